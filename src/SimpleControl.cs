/*
 * Steers the plane with torque: Update derives a speed-dependent torque and an input torque, and
 * FixedUpdate applies both to the Rigidbody2D on each physics step.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class SimpleControl : MonoBehaviour
{
    public GameObject AirPl;

    public float FRotate = 5f;
    private float FRot;
    

    public Rigidbody2D AirPlRb;
   
    public Vector2 V;

    public float VelRot;
    private float FVelRot;
    public float VlimRot;
    public float F1Rot;
    public float F2Rot;
    public float F3Rot;
    public float F4Rot;
    public float KfRot;
	


    void Update()
    {
        V = AirPlRb.velocity;
        if (V.magnitude < VlimRot)
        {
            FVelRot = Mathf.Lerp(F1Rot, F2Rot, V.magnitude / VlimRot);
        }
        // At or above VlimRot, the speed torque is negated and blends over the next 1000 units;
        // for example, VlimRot 100 and speed 600 give t = 0.5, and Lerp clamps t at 1.
        if (V.magnitude >= VlimRot)
        {
            FVelRot = -Mathf.Lerp(F3Rot, F4Rot, (V.magnitude - VlimRot) / 1000);
        }


        VelRot = FVelRot * KfRot;
        FRot = -CrossPlatformInputManager.GetAxis("Horizontal") * FRotate;
    }

    void FixedUpdate()
    {
        AirPlRb.AddTorque(VelRot);
        AirPlRb.AddTorque(FRot);
    }

}
