// Stand-in for the ad plug-in's manager: no ad network can be reached here, so it shows nothing
// and logs each request.
using UnityEngine;

public enum GameState { MENU, LEVEL_COMPLETE, OTHERS }

public class PromiseAdsManager
{
    static PromiseAdsManager instance;

    public static PromiseAdsManager Instance { get { return instance ??= new PromiseAdsManager(); } }

    public void ShowAd(GameState state) { Debug.Log("Ad asked for: " + state); }

    public void ShowMoreGamesNew() { Debug.Log("More games asked for"); }
}
