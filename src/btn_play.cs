/*
 * Pulses the button's scale after a 6-second delay. It grows by 0.003 per frame until x reaches
 * 1.08, then shrinks to 0.92 and repeats. The step is per frame, so each sweep takes about 54
 * frames and its speed depends on the frame rate.
 */
using UnityEngine;

public class btn_play : MonoBehaviour {

    bool escala;

    float timer = 6f;
	// Use this for initialization
	void Start () {

        


	}
	
	// Update is called once per frame
	void Update () {
        timer -= Time.deltaTime;
        if (timer <= 0)
        {
            if (this.gameObject.transform.localScale.x >= 1.08f)
            {
                escala = true;
            }
            if (this.gameObject.transform.localScale.x <= 0.92f)
            {
                escala = false;
            }
            if (escala == false)
            {
                this.gameObject.transform.localScale += new Vector3(0.003f, 0.003f, 0);
            }
            if (escala == true)
            {
                this.gameObject.transform.localScale += new Vector3(-0.003f, -0.003f, 0);
            }
        }
		
	}
}
