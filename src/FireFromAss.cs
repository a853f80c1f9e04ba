/*
 * Runs a fuel-limited thruster: on each physics step with Jump held and fuel left, it pushes the
 * body along its local x axis by F and burns one unit, mirrors the level into tagged UI and the
 * flame animator, refills to FuelMax on "Fuel" pickups, and lets the press sound start only on the
 * first step of a press, fading it after release.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class FireFromAss : MonoBehaviour
{
        public Rigidbody2D Ass;
        public float F;
        public float KfFPower;

        public float t;

        public int Fuel = 100;
        public int FuelMax = 200;

        private Text FuelText;

        private Slider FuelSlider;

        private Animator animator;

        public bool FuelBool;

        public AudioSource FuelSound;

        public AudioSource FuelPress;

        public float Smooth = 0.2f;

        public float SmoothRef;

        public bool FuelBoolSound;


    // Use this for initialization
    void Start()
        {

        
        FuelText = GameObject.FindGameObjectWithTag("FuelText").GetComponent<Text>();
        FuelSlider = GameObject.FindGameObjectWithTag("FuelSlider").GetComponent<Slider>();
        FuelSlider.maxValue = FuelMax;

        // Overrides the field's initial 100; at a 0.02 s fixed step, FuelMax 200 gives 4 seconds
        // of thrust.
        Fuel = FuelMax;

        animator = GameObject.FindGameObjectWithTag("FireAnim").GetComponent<Animator>();

        FuelSound.volume = MainProp.VolumeFx;
        FuelPress.volume = MainProp.VolumeFx;

    }

    void FixedUpdate()
        {
        // Refreshed before this step's burn, so the UI and animator show the previous step's
        // state.
        FuelText.text = Fuel.ToString() + "/" + FuelMax.ToString();
        FuelSlider.value = Fuel;

        animator.SetBool("FuelBool", FuelBool);

        // Fuel drops at most once per step and only while positive, so it stops at 0 and never
        // goes negative.
        if (Fuel > 0)
        { 
            // Both Input and CrossPlatformInputManager are checked; the touch button counts only
            // while the key is up, so one held Jump pushes and burns fuel once a step.
            if (Input.GetButton("Jump"))
            {
                Ass.AddRelativeForce(new Vector2(F, 0));
                Fuel -= 1;
                FuelBool = true;

            if (FuelBoolSound)
                {
                    FuelPress.volume = MainProp.VolumeFx;

                    FuelSoundFunction();
                }
            }
            else
            {
                FuelBool = false;
            }

            if (CrossPlatformInputManager.GetButton("Jump") && !Input.GetButton("Jump"))
            {
                Ass.AddRelativeForce(new Vector2(F, 0));
                Fuel -= 1;
                FuelBool = true;

                if (FuelBoolSound)
                {
                    FuelPress.volume = MainProp.VolumeFx;
                    FuelSoundFunction();
                }
            }
            else if (!Input.GetButton("Jump"))
            {
                FuelBool = false;
            }
            // Disarms the press sound every step and re-arms it only while the cross-platform Jump
            // is up, so holding the button never restarts the clip.
            FuelBoolSound = false;
            if (!CrossPlatformInputManager.GetButton("Jump"))
            {
                FuelBoolSound = true;
                // SmoothRef carries the fade's velocity between steps, and each play resets the
                // volume to MainProp.VolumeFx first.
                FuelPress.volume = Mathf.SmoothDamp(FuelPress.volume, 0, ref SmoothRef, Smooth);
            }

        }
        else
        {
            FuelBool = false;

            FuelPress.volume = Mathf.SmoothDamp(FuelPress.volume, 0, ref SmoothRef, Smooth);
        }

        if (CrossPlatformInputManager.GetButton("Jump") && Fuel > 0 && FuelBoolSound)
        {
            FuelPress.volume = MainProp.VolumeFx;

            FuelSoundFunction();
        }


    }

        void OnTriggerEnter2D(Collider2D Fuel1)
        {
            if (Fuel1.gameObject.CompareTag("Fuel"))
            {
            FuelSound.volume = MainProp.VolumeFx;
            FuelSound.Play();

            // Re-armed so that, if Jump is still held after the refill, the press sound starts
            // again on the next thrusting step.
            FuelBoolSound = true;
            
            Destroy(Fuel1.gameObject);
                Fuel = FuelMax;
            }
        }


    void FuelSoundFunction()
    {
        FuelBoolSound = false;
        FuelPress.Play();
    }

}
