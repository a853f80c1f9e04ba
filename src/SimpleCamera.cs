/*
 * Places the camera at the tracked transform plus velocity divided by SpeedTransCamera, at z -10,
 * and sets the main camera's orthographic size to DistCam's x position plus DistCamera.
 */
using UnityEngine;

public class SimpleCamera : MonoBehaviour
{
    public Transform trans;
    public Vector3 tr;
    public float DistCamera = 10f;
    public GameObject Cam;

    

    public float Kfcamera;
    public Rigidbody2D obj;
    public float CameraSize;
    public float V;
    public float Vmin;
    public float Kf1;
    public float KfTime;

    public float SpeedTransCamera = 3f;

    public float Vmax = 1000f;

    public Transform DistCam;

    public Transform BodyX;
    public Transform BodyY;
    

    public float Xx;
    public float Yy;


    void Start()
    {

    }


    void Update()
    {
        // For example, velocity (30, -6) with SpeedTransCamera 3 shifts the view by (10, -2).
        Xx = obj.velocity.x/ SpeedTransCamera;
        Yy = obj.velocity.y / SpeedTransCamera;

        tr = new Vector3(trans.position.x + Xx, trans.position.y + Yy, -10f);
        Cam.transform.position = tr;
        Camera.main.orthographicSize = CameraSize + DistCamera;

        V = obj.velocity.magnitude;
        // Read after the size was applied, so the size lags DistCam by one frame.
        CameraSize = DistCam.position.x;
    }


}
