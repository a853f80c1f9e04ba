/*
 * Holds the shared MainProp.CamcolZoomBool flag true while a "CameraZoomCllider"-tagged trigger
 * overlaps this object; NewCamera and MyCam read it to zoom out.
 */
using UnityEngine;

public class CamColZoom : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D ColCam)
    {
        if (ColCam.CompareTag("CameraZoomCllider"))
        {
            MainProp.CamcolZoomBool = true;
        }
    }

    void OnTriggerExit2D(Collider2D ColCam)
    {
        if (ColCam.CompareTag("CameraZoomCllider"))
        {
            MainProp.CamcolZoomBool = false;
        }

    }
}
