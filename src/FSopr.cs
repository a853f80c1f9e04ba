/*
 * Each frame, computes two 2D forces from the Rigidbody2D's velocity and the object's z rotation,
 * and FixedUpdate applies them. F opposes velocity. PerpNew pushes at right angles to the smoothed
 * velocity.
 */
using UnityEngine;

public class FSopr : MonoBehaviour
{
    public GameObject AirPl;
    public Rigidbody2D AirPlRb;
    public float PerpMag = 10f;
    public float Kf1;
    public float S;
    public Vector2 V;
    public Vector2 VLerp;
    public Vector2 VSmooth;
    public Vector2 F;
    public float CurVel;
    public float CurVel2;
    public float Damp1;
    public Vector3 Aaa;
    public float Aa;
    public float Bbb;
    public float Bb;
    public float BbnewRad;
    public float Cos;
    public float proverka;
    public float F2;
    public float Kf2;
    public Vector2 Perp;
    public float Ccc;
    public Vector2 PerpNew;

    // Start is called before the first frame update
    void Start()
    {
        // Read only once, so later scale changes are ignored.
        S = AirPl.transform.lossyScale.x;
    }

    // Update is called once per frame
    void Update()
    {
        Aaa = AirPl.transform.eulerAngles;
        Aa = Aaa.z * Mathf.Deg2Rad; 
        V = AirPlRb.velocity;
        VLerp.x = Mathf.SmoothDamp(VLerp.x, V.x, ref CurVel, Damp1);
        VLerp.y = Mathf.SmoothDamp(VLerp.y, V.y, ref CurVel2, Damp1);
        VSmooth = new Vector2(VLerp.x, VLerp.y);
        Bb = Mathf.Atan2(VSmooth.y, VSmooth.x); 
        Bbb = Bb * Mathf.Rad2Deg; 
        // Maps Atan2's negative angles into eulerAngles' 0–360 range; for example, -90 becomes
        // 270.
        if (Bbb < 0)
        {
            Bbb = 360 + Bbb;
        }
        BbnewRad = (Aaa.z - Bbb) * Mathf.Deg2Rad;
        // Magnitude is S·|cos|·speed²/Kf1, so drag peaks when heading and smoothed velocity align.
        F = -1 * (V / Kf1) * S * Mathf.Abs(Mathf.Cos(BbnewRad)) * V.magnitude;
        Cos = Mathf.Cos(BbnewRad);
        proverka = Bbb - Aaa.z;
        // Equals |sin(2·Aa)|: zero at 0° or 90° rotation, maximal at 45°.
        F2 = Kf2 * Mathf.Abs(Mathf.Sin(2 * (Aa - Mathf.PI/2))) * S * V.magnitude;
        Ccc = Mathf.Atan2(VLerp.y, VLerp.x) + Mathf.PI/2;
        Perp.x = PerpMag * Mathf.Cos(Ccc);
        Perp.y = PerpMag * Mathf.Sin(Ccc);
        // Normalizing cancels PerpMag, leaving length F2.
        PerpNew = Perp.normalized * F2;
    }

    private void FixedUpdate()
    {
        // Values from the latest Update are reused for every physics step until the next frame.
        AirPlRb.AddForce(F); 
        AirPlRb.AddForce(PerpNew); 
    }
}
