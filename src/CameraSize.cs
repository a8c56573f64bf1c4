/*
 * Sets the main camera's orthographic half-height from the screen aspect, larger for narrower
 * screens: 16:9 (1.78) gives 5, 16:10 (1.6) gives 5.5, 3:2 (1.5) gives 6, and 4:3 (1.33) gives
 * 6.8.
 */
using UnityEngine;

public class CameraSize : MonoBehaviour {

	// Use this for initialization
	void Start () {
        if (Camera.main.aspect >= 1.7f)
        {
            Camera.main.orthographicSize = 5;
        }
        else if (Camera.main.aspect >= 1.6f)
        {
            Camera.main.orthographicSize = 5.5f;
        }
        else if (Camera.main.aspect >= 1.5f)
        {
            Camera.main.orthographicSize = 6;
        }
        else
        {
            Camera.main.orthographicSize = 6.8f;
        }
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
