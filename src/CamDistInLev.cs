/*
 * Links a UI slider to the perspective camera distance: Start loads the stored MainProp.DistCam
 * into the slider, and OnChangeVAL copies the slider value to MainProp.DistCam and NewCamera.
 */
using UnityEngine.UI;
using UnityEngine;

public class CamDistInLev : MonoBehaviour
{
    public Slider CamSlider;
    public float DistCAM;
    private NewCamera newCamera;
    public GameObject Cam;
    
    void Start ()
    {
        newCamera = Cam.GetComponent<NewCamera>();
        CamSlider.value = MainProp.DistCam;
    }

    /// <summary>
    /// Relies on Start having fetched newCamera first.
    /// </summary>
    public void OnChangeVAL()
    {
        DistCAM = CamSlider.value;

        MainProp.DistCam = DistCAM;
        newCamera.DistCameraPerspective = DistCAM;
    }


}
