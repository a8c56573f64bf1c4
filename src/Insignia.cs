/*
 * Starts hidden above view, at y 9 with alpha 0 and scale 2, and spins every frame. Once heGanado
 * reports a win, it jumps to y 1.5, fades in by 0.05 per frame (about 20 frames) and shrinks to
 * scale 1.
 */
using UnityEngine;

public class Insignia : MonoBehaviour {

	public heGanado heganado;
	private float alpha;

	// Use this for initialization
	void Start () {
		transform.position = new Vector3 (0, 9, -6);
		SpriteRenderer sprite = GetComponent<SpriteRenderer>();
		sprite.color = new Color (1, 1, 1, 0);
		transform.localScale = new Vector3 (2, 2, 1);
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate (new Vector3 (0, 0, -0.3f));
		if (heganado.he_Ganado == true) {
			if (alpha < 1)
				alpha += 0.05f;
			transform.position = new Vector3 (0, 1.5f, -6);
			// The shrink takes 0.05 per frame, so going from 2 to 1 takes about 20 frames.
			if (transform.localScale.x > 1) {
				transform.localScale -= new Vector3 (0.05f, 0.05f, 0);
			}
			SpriteRenderer sprite = GetComponent<SpriteRenderer>();
			sprite.color = new Color (1, 1, 1, alpha);
		}
	}
}
