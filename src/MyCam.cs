/*
 * Follows the player's Rigidbody2D, leading it by a smoothed share of its velocity and widening
 * the view with speed, as orthographic size or, with Perspective set, as distance back in z; while
 * MainProp.CamcolZoomBool is set, it eases z toward -200 instead.
 */
using UnityEngine;

public class MyCam : MonoBehaviour
{

    private Rigidbody2D AirPl;
    public float DistCamera = 10f;
    public int DistCameraPerspective = 30;
    public bool Perspective;

    public float CamSize;
    public float Damping = 0.8f;
    public float Damping2 = 0.8f;
    public float KfZoom = 0.5f;
    public float ZoomSize = 35f;

    public float V;
    public float VOld;
    public float Proverka;

    public float Kf1 = 1f;
    public float Kf2 = 1f;

    public float Damping3 = 0.8f;

    private Transform airPL;

    public float SmeshX;
    public float SmeshY;

    public Camera Cam;
    public float CurVel;

    public float Damping4;
    public float CamSizeClamp;

    public float Xx;
    public float Yy;
    

    public float CurVel2;
    public float CurVel3;
    private float CamColSmooth;


    public float CurVelel;
    void Start()
    {
        AirPl = GameObject.FindGameObjectWithTag("Player").GetComponent<Rigidbody2D>();
        airPL = GameObject.FindGameObjectWithTag("Player").GetComponent<Transform>();
    }

    void Update()
    {
        // Uses the Xx and Yy left by the previous frame, since they are updated at the end of
        // Update.
        Cam.transform.position = new Vector3(airPL.position.x + SmeshX + Xx, airPL.position.y + SmeshY + Yy, Cam.transform.position.z);
        V = AirPl.velocity.magnitude;

        // For example, speed 40 with KfZoom 0.5 eases toward 20; the clamp below caps it at
        // ZoomSize.
        CamSize = Mathf.SmoothDamp(CamSize, V * KfZoom, ref CurVel, Damping);

        CamSizeClamp = Mathf.Clamp(CamSize, 0, ZoomSize);

        Cam.orthographicSize = CamSizeClamp + DistCamera;

        
        if (Perspective)
        {            
            // For example, DistCameraPerspective 30 and zoom 20 put the camera at z = -50.
            Cam.transform.position = new Vector3(airPL.position.x + SmeshX + Xx, airPL.position.y + SmeshY + Yy, -DistCameraPerspective - CamSizeClamp);
        }
            
        
        if (MainProp.CamcolZoomBool)
        {
            // Runs after the placement above and overrides its z.
            CamColSmooth = Mathf.SmoothDamp(Cam.transform.position.z, -200, ref CurVelel, Damping4);
            Cam.transform.position = new Vector3(airPL.position.x + SmeshX + Xx, airPL.position.y + SmeshY + Yy, CamColSmooth);
        } 

        Xx = Mathf.SmoothDamp(Xx, AirPl.velocity.x / Kf1, ref CurVel2, Damping2);
        Yy = Mathf.SmoothDamp(Yy, AirPl.velocity.y / Kf2, ref CurVel3, Damping3);
    }
}
