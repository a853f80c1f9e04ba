/*
 * Sets the body's angular velocity from horizontal input each frame; full right input with
 * AngleRotate 5 gives -5 degrees per second, clockwise.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class ControlRotate : MonoBehaviour
{

    public GameObject AirPlane;

    public float AngleRotate = 5f;
    private float AngRot;

    public Rigidbody2D Airpl;



    void Update()
    {
        AngRot = -CrossPlatformInputManager.GetAxis("Horizontal") * AngleRotate;
        Airpl.angularVelocity = AngRot;
       
    }
}
