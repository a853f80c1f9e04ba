/*
 * Keeps a slider and the shared MainProp.DistCam in step: Start loads the stored value into the
 * slider, and OnChangeVAL writes slider changes back.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class DistCAMERA : MonoBehaviour
{
    public Slider CamSlider;
    public float DistCAM;

    private void Start()
    {
        CamSlider.value = MainProp.DistCam;
    }



    public void OnChangeVAL()
    {
        DistCAM = CamSlider.value;
        MainProp.DistCam = DistCAM;
    }
}
