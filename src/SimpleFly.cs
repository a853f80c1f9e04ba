/*
 * Applies simplified aerodynamics each frame: the angle from the velocity to the nose sets a lift
 * factor Kf5 and a drag factor Kf4, lift acts perpendicular to velocity and drag against it, both
 * growing with speed squared, and above SpeedlimBack a corrective torque is chosen. FixedUpdate
 * applies them; ResetBackRotate halts the body and freezes rotation for 0.2 seconds.
 */
using UnityEngine;

public class SimpleFly : MonoBehaviour
{
    
    public GameObject AirPl;

    public float KfBackRotate;
    public float FBackRotate;
    public float Frot;
    public float SpeedlimBack;
    public float KfFsopr = 1f;
    public float KfFpod = 1f;
    public float AaBackSpin = 120;
    public float AbBacSpin = 240;


    public Rigidbody2D AirPlRb;
    
    public Vector2 V;
    public Vector2 FSopr;
    public Vector2 Fpod;
    public Vector3 Aaa;
    public Vector3 PerpV;
    public Vector2 PerpV2;
    public Vector2 PerpV3;

    public float AaaCos;
    public float AaaSin;
    public float Aaaaaa;
    public float Kf5;
    public float Kf4;

    public Vector3 ForAaaaaa;
    
 
	
	void Start ()
    {
		
	}
	
	
	void Update ()
    {
        V = AirPlRb.velocity;
        
        Aaa = AirPl.transform.eulerAngles;
 
        AaaCos = Mathf.Cos(Aaa.z * Mathf.Deg2Rad);    
        AaaSin = Mathf.Sin(Aaa.z * Mathf.Deg2Rad);        
        // Vector2.Angle is unsigned; the cross-product sign below turns it into a counterclockwise
        // angle in 0 to 360, so a nose 30° clockwise of the velocity gives 330.
        Aaaaaa = Vector2.Angle(V, new Vector2(AaaCos, AaaSin));
        ForAaaaaa = Vector3.Cross(V, new Vector2(AaaCos, AaaSin));

        if (ForAaaaaa.z < 0)
        {
            Aaaaaa = 360 - Aaaaaa;
        } 

        // The cross product equals (-vy, vx, 0), the velocity turned 90° counterclockwise; at rest
        // it normalizes to zero.
        PerpV = Vector3.Cross(new Vector3(V.x, V.y, 1), new Vector3(V.x, V.y));
        PerpV3 = new Vector2(PerpV.x, PerpV.y);
        PerpV2 = PerpV3.normalized;


        // Kf5 peaks at 1 for 45° and 225° and at -1 for 135° and 315°; exactly 0° matches no range
        // and keeps the last value.
        if (Aaaaaa > 0 && Aaaaaa <= 45)
        {
            Kf5 = Mathf.Lerp(0, 1, Aaaaaa / 45);
        }

        if (Aaaaaa > 45 && Aaaaaa <= 90)
        {
            Kf5 = Mathf.Lerp(1, 0, (Aaaaaa - 45) / 45);
        }
        if (Aaaaaa > 90 && Aaaaaa <= 135)
        {
            Kf5 = Mathf.Lerp(0, -1, (Aaaaaa - 90) / 45);
        }
        if (Aaaaaa > 135 && Aaaaaa <= 180)
        {
            Kf5 = Mathf.Lerp(-1, 0, (Aaaaaa - 135) / 45);
        }
        if (Aaaaaa > 180 && Aaaaaa <= 225)
        {
            Kf5 = Mathf.Lerp(0, 1, (Aaaaaa - 180) / 45);
        }
        if (Aaaaaa > 225 && Aaaaaa <= 270)
        {
            Kf5 = Mathf.Lerp(1, 0, (Aaaaaa - 225) / 45);
        }
        if (Aaaaaa > 270 && Aaaaaa <= 315)
        {
            Kf5 = Mathf.Lerp(0, -1, (Aaaaaa - 270) / 45);
        }
        if (Aaaaaa > 315 && Aaaaaa <= 360)
        {
            Kf5 = Mathf.Lerp(-1, 0, (Aaaaaa - 315) / 45);
        }

        //f4 смягчение силы сопротивления воздуха
        if (Aaaaaa > 0 && Aaaaaa <= 90)
        {
            Kf4 = Mathf.Lerp(0, 1, Aaaaaa / 90);
        }
        if (Aaaaaa > 90 && Aaaaaa <= 180)
        {
            Kf4 = Mathf.Lerp(1, 0, (Aaaaaa - 90) / 90);
        }
        if (Aaaaaa > 180 && Aaaaaa <= 270)
        {
            Kf4 = Mathf.Lerp(0, 1, (Aaaaaa - 180) / 90);

        }
        if (Aaaaaa > 270 && Aaaaaa <= 360)
        {
            Kf4 = Mathf.Lerp(1, 0, (Aaaaaa - 270) / 90);
        }

        

        // Below SpeedlimBack, KfBackRotate keeps its last value.
        if (V.magnitude > SpeedlimBack)
        {
            if (Aaaaaa > AaBackSpin && Aaaaaa <= AbBacSpin)
            {
                KfBackRotate = 1;
            }
            else
            {
                KfBackRotate = 0;
            }
        }
                 
       
        // Kf5 * |Kf5| squares the factor but keeps its sign: speed 20, KfFpod 1 and 45° give
        // 20*20/100 = 4.
        Fpod = (PerpV2 * V.magnitude * V.magnitude * KfFpod / 100) * Kf5 * Mathf.Abs(Kf5);        
        // Kf4 is 0 along the motion and 1 across it; velocity (20, 0) at 90° with KfFsopr 1 gives
        // (-4, 0).
        FSopr = -KfFsopr / 100 * V * V.magnitude * Kf4 * Kf4;
             
        FBackRotate = KfBackRotate * Frot;

    }


    void FixedUpdate()
    {
        AirPlRb.AddTorque(FBackRotate);

        AirPlRb.AddForce(FSopr);
        AirPlRb.AddForce(Fpod);
    }

    public void ResetBackRotate()
    {

        KfBackRotate = 0;

        AirPlRb.angularVelocity = 0;
        AirPlRb.velocity = Vector2.zero;
        AirPlRb.freezeRotation = true;
        Invoke("FrRot", 0.2f);
    }

    void FrRot()
    {
        KfBackRotate = 0;
        AirPlRb.angularVelocity = 0;
        
        AirPlRb.freezeRotation = false;
    }
}
