/*
 * Each frame, places this visual wheel where its WheelCollider touches the ground, spins and
 * steers it, and updates the static isair.
 */
using UnityEngine;

public class wheelalignment : MonoBehaviour 
{

    private float rotationvalue = 0;
    public WheelCollider corresponding;
    WheelHit groundHit;
    public static bool isair = false;

	// Use this for initialization
	void Start () 
    {
        

	}
	
	// Update is called once per frame
	void Update () 
    {
            RaycastHit hit;   //New RayHit object
            Vector3 ColliderCenterPoint = corresponding.transform.TransformPoint(corresponding.center);

            // The ray goes down from the collider's center as far as the suspension travel plus
            // the radius. On a hit, the wheel sits one radius above the hit point; on a miss, it
            // hangs at full extension.
            if (Physics.Raycast(ColliderCenterPoint, -corresponding.transform.up, out hit, corresponding.suspensionDistance + corresponding.radius)) 
            {
                transform.position = hit.point + (corresponding.transform.up * corresponding.radius);
            }
            else 
            {
                transform.position = ColliderCenterPoint - (corresponding.transform.up * corresponding.suspensionDistance);
            }

            // rpm*6 is degrees per second, since 360/60 is 6; at 100 rpm the wheel turns 600
            // degrees each second.
            rotationvalue += corresponding.rpm * 6 * Time.deltaTime;
 
            transform.rotation = corresponding.transform.rotation * Quaternion.Euler(0, corresponding.steerAngle - 90, -rotationvalue);

            // isair is static and shared, so with several wheels it holds the result of whichever
            // wheel updated last.
            if (corresponding.GetGroundHit(out groundHit))
            {
                isair = false;
            }
            else
            {
                isair = true;
            }
	}







}
