/*
 * Sets this camera's viewport once, at start, so the picture keeps a 16:9 shape centred in the
 * window with bars filling the rest.
 */
using UnityEngine;

public class ControllingCameraAspect : MonoBehaviour
{
	void Start () 
    {
        float targetaspect = 16f / 9f;
 
        float windowaspect = (float)Screen.width / (float)Screen.height;
 
        float scaleheight = windowaspect / targetaspect;
 
        Camera camera = GetComponent<Camera>();
 
        // With a narrower window, for example 4:3, scaleheight is 0.75. That gives height 0.75 and
        // y 0.125, so the bars above and below are equal.
        if (scaleheight < 1.0f)  
        {
            Rect rect = camera.rect;
 
            rect.width = 1.0f;
            rect.height = scaleheight;
            rect.x = 0;
            rect.y = (1.0f - scaleheight) / 2.0f;
 
            camera.rect = rect;
        }
        else 
        {
            // With a wider window, for example 2:1, scaleheight is 1.125. That gives width 0.889
            // and x 0.056 per side.
            float scalewidth = 1.0f / scaleheight;
 
            Rect rect = camera.rect;
 
            rect.width = scalewidth;
            rect.height = 1.0f;
            rect.x = (1.0f - scalewidth) / 2.0f;
            rect.y = 0;
 
            camera.rect = rect;
        }
    }
}
