/*
 * Tests each small script on its own, on bare objects from the scene. Statics such as
 * bikemove.brake and tireCamSwitch.changeCamAngle are set first, because NewScene leaves them as
 * they were. One Player.Frame is enough where a script works from Start: Frame sends Start, before
 * Update, to each script on an active object that has not started yet.
 */
using UnityEngine;
using Xunit;

// The small scripts: sound, mute and brake buttons, camera trigger and wheels.
public class PartsTests : Host
{
    [Fact]
    public void MuteButtonSwitchesTheVolumeAndItsTexture()
    {
        mute button = scene.Button("mute").gameObject.AddComponent<mute>();
        button.muteTex = new Texture2D();
        button.unMuteTex = new Texture2D();
        Tap("mute");
        Assert.Equal(0, AudioListener.volume);
        Assert.Same(button.unMuteTex, button.guiTexture.texture);
        Tap("mute");
        Assert.Equal(1, AudioListener.volume);
        Assert.Same(button.muteTex, button.guiTexture.texture);
    }

    [Fact]
    public void MusicPlaysItsClipInALoop()
    {
        sounds music = scene.Object("music").AddComponent<sounds>();
        music.SoundClip = new AudioClip();
        Player.Frame(Scene.FrameTime);
        Assert.Same(music.SoundClip, sounds.SoundSource.clip);
        Assert.True(sounds.SoundSource.loop);
        Assert.True(sounds.SoundSource.isPlaying);
    }

    [Fact]
    public void BikeSelSoundPlaysEachClip()
    {
        GameObject speaker = scene.Object("bikeSelSound");
        speaker.AddComponent<AudioSource>();
        bikeSelSound sound = speaker.AddComponent<bikeSelSound>();
        sound.nextBikeSound = new AudioClip();
        sound.nextLevelSound = new AudioClip();
        Player.Frame(Scene.FrameTime);
        // mee is used only after a frame has given the script its Start.
        bikeSelSound.mee.playBikeSound();
        Assert.Same(sound.nextBikeSound, speaker.audio.clip);
        Assert.True(speaker.audio.isPlaying);
        bikeSelSound.mee.playLevelSound();
        Assert.Same(sound.nextLevelSound, speaker.audio.clip);
    }

    [Fact]
    public void BrakeIsHeldWhileTheButtonIsDown()
    {
        bikemove.brake = false;
        GUITexture button = scene.Button("brake");
        button.gameObject.AddComponent<stop>();
        Vector2 centre = Scene.Centre(button.GetScreenRect());
        // Press makes the next frame send OnMouseDown to active objects whose GUITexture hit-tests
        // the point. Release sends OnMouseUp to that same list, so the brake holds only between
        // the two frames.
        Player.Press(centre.x, centre.y);
        Player.Frame(Scene.FrameTime);
        Assert.True(bikemove.brake);
        Player.Release();
        Player.Frame(Scene.FrameTime);
        Assert.False(bikemove.brake);
    }

    [Fact]
    public void OnlyCamTriggerChangesTheCameraAngle()
    {
        tireCamSwitch.changeCamAngle = false;
        GameObject tire = scene.Object("tire");
        tire.AddComponent<tireCamSwitch>();
        // Messages are sent directly with no frame, and only the collision's object differs: road
        // leaves the flag false, camTrigger sets it.
        tire.SendMessage("OnCollisionEnter", new Collision { gameObject = scene.Object("road") });
        Assert.False(tireCamSwitch.changeCamAngle);
        tire.SendMessage("OnCollisionEnter", new Collision { gameObject = scene.Object("camTrigger") });
        Assert.True(tireCamSwitch.changeCamAngle);
    }

    [Fact]
    public void WheelRestsOnTheGroundOrHangsInTheAirAndTurnsByRpm()
    {
        WheelCollider collider = scene.Object("collider").AddComponent<WheelCollider>();
        collider.radius = 0.5f;
        collider.suspensionDistance = 0.5f;
        collider.rpm = 100;
        collider.transform.position = new Vector3(0, 0.8f, 0);
        wheelalignment wheel = scene.Object("wheel").AddComponent<wheelalignment>();
        wheel.corresponding = collider;
        // The collider sits 0.8 above the flat ground, within the 1.0 of radius plus suspension,
        // and the wheel settles at its 0.5 radius. At 3 high, beyond that reach, it hangs at 3 -
        // 0.5 = 2.5 and counts as in the air. The -60 matches 100 rpm, which is 600 degrees a
        // second, over the 0.1 s frame at time scale 1.
        Player.Frame(0.1f);
        Assert.Equal(0.5f, wheel.transform.position.y, 4);
        Assert.False(wheelalignment.isair);
        Quaternion turned = Quaternion.Euler(0, -90, -60);
        Assert.Equal(new[] { turned.x, turned.y, turned.z, turned.w }, new[] { wheel.transform.rotation.x, wheel.transform.rotation.y, wheel.transform.rotation.z, wheel.transform.rotation.w });
        collider.transform.position = new Vector3(0, 3, 0);
        Player.Frame(0.1f);
        Assert.Equal(2.5f, wheel.transform.position.y, 4);
        Assert.True(wheelalignment.isair);
    }
}
