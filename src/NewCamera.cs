/*
 * Follows the player in perspective, leading it by a smoothed share of its velocity and easing the
 * camera's z toward -(DistCameraPerspective + speed zoom), or toward -80 while
 * MainProp.CamcolZoomBool is set. Start reads the distance from MainProp.DistCam, which
 * CamDistInLev can change at run time.
 */
using UnityEngine;

public class NewCamera : MonoBehaviour
{
    private Rigidbody2D AirPl;
    public float DistCamera = 10f;
    public float DistCameraPerspective = 30f;
    
    

    public float CamSize;
    public float Damping = 0.8f;
    public float Damping2 = 0.8f;
    public float KfZoom = 0.5f;
    public float ZoomSize = 35f;

    private float V;
    

    public float Kf1 = 1f;
    public float Kf2 = 1f;

    public float Damping3 = 0.8f;

    private Transform airPL;

    public float SmeshX;
    public float SmeshY;

    public Camera Cam;
    public float CurVel;

    public float Damping4;
    private float CamSizeClamp;

    private float Xx;
    private float Yy;


    public float CurVel2;
    public float CurVel3;       
    private float CamColSmooth;


    public float CurVelel;

    //Для плавности при побелении от движущегося объекта
    public float NewCamcolSmoothFalse;    
    public float CurVelle;
    public float Damping5;

    void Start()
    {
        airPL = GameObject.FindGameObjectWithTag("Player").GetComponent<Transform>();
        AirPl = GameObject.FindGameObjectWithTag("Player").GetComponent<Rigidbody2D>();
        // MainProp's static flag outlives scene loads, so it is reset when this camera starts.
        MainProp.CamcolZoomBool = false;
        DistCameraPerspective = MainProp.DistCam;

    }

    void Update()
    {
        V = AirPl.velocity.magnitude;

        // With KfZoom 0.5, speed 40 targets 20, and the clamp below caps it at ZoomSize 35.
        CamSize = Mathf.SmoothDamp(CamSize, V * KfZoom, ref CurVel, Damping);

        //Обработка значений зума
        CamSizeClamp = Mathf.Clamp(CamSize, 0, ZoomSize);

        //Добавление смещения по координатам от скорости
        Xx = Mathf.SmoothDamp(Xx, AirPl.velocity.x / Kf1, ref CurVel2, Damping2);
        Yy = Mathf.SmoothDamp(Yy, AirPl.velocity.y / Kf2, ref CurVel3, Damping3);

        //только когда CamcolZoomBool == True
        if (MainProp.CamcolZoomBool)
        {
            // Both branches start from the camera's current z and keep separate velocity refs, so
            // switching between them eases instead of jumping.
            CamColSmooth = Mathf.SmoothDamp(Cam.transform.position.z, -80, ref CurVelel, Damping4);
            Cam.transform.position = new Vector3(airPL.position.x + SmeshX + Xx, airPL.position.y + SmeshY + Yy, CamColSmooth);
        }
        else
        {            
            // For example, distance 30 plus zoom 20 targets z = -50, settling in roughly Damping5
            // seconds.
            NewCamcolSmoothFalse = Mathf.SmoothDamp(Cam.transform.position.z, -DistCameraPerspective - CamSizeClamp, ref CurVelle, Damping5);
            Cam.transform.position = new Vector3(airPL.position.x + SmeshX + Xx, airPL.position.y + SmeshY + Yy, NewCamcolSmoothFalse);
        }
    }
}
