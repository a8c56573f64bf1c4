/*
 * Pulses the object's scale once each time mover is set. The scale grows by 0.012 per frame until
 * it reaches 1.4, then shrinks until it drops under 1.2, then snaps back to 1.2 and stops.
 */
using UnityEngine;

public class Error : MonoBehaviour {

	public bool mover;
	private bool escala;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (mover == true) {
			if (gameObject.transform.localScale.x >= 1.4f) {
				escala = true;
			}
			// This check runs before the growth step, so the start scale of 1.2 still grows. Going
			// from 1.2 to 1.4 takes about 17 frames.
			if (gameObject.transform.localScale.x < 1.2f) {
				mover = false;
				escala = false;
				gameObject.transform.localScale = new Vector3 (1.2f, 1.2f, 1);
			}
			if (escala == false) {
				gameObject.transform.localScale = gameObject.transform.localScale + new Vector3 (0.012f, 0.012f, 0);

			}
			if (escala == true) {
				gameObject.transform.localScale = gameObject.transform.localScale + new Vector3 (-0.012f, -0.012f, 0);
			}
		}
	}
}
