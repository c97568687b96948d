/*
 * Fits the attached camera's viewport to a fixed aspect ratio once, in Start, and centres the
 * viewport so bars fill the leftover space on one axis.
 */
using UnityEngine;


public class CameraResizingMonoScript : MonoBehaviour
{
    void Start()
    {
        float targetaspect = 0.5625f;
        float windowaspect = (float)Screen.width / (float)Screen.height;
        float scaleheight = windowaspect / targetaspect;
        Camera tempCam = GetComponent<Camera>();

        // A window narrower than the target gives a scaleheight below 1, so the camera keeps full
        // width and a shorter, vertically centred height: a window aspect of 0.5 gives height
        // ≈0.889 and y ≈0.056.
        if (scaleheight < 1.0f)
        {
            Rect tempRect = tempCam.rect;

            tempRect.width = 1.0f;
            tempRect.height = scaleheight;
            tempRect.x = 0f;
            tempRect.y = (1.0f - scaleheight) / 2.0f;

            tempCam.rect = tempRect;
        }
        else // add pillarbox
        {
            float scalewidth = 1.0f / scaleheight;

            Rect tempRect = tempCam.rect;

            tempRect.width = scalewidth;
            tempRect.height = 1.0f;
            tempRect.x = (1.0f - scalewidth) / 2.0f;
            tempRect.y = 0f;

            tempCam.rect = tempRect;
        }
    }
}
