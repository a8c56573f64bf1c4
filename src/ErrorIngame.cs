using UnityEngine;

/// <summary>
/// Miss marker grows 0.04 per frame and destroys itself after 0.4 s.
/// </summary>
public class ErrorIngame : MonoBehaviour {

	public float time = 0.4f;
	public Cuadro1 cuadro1;


	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Only animates while inside the bounds x >= -9 and y >= -5.
		if (transform.position.x >= -9) {
			if (transform.position.y >= -5) {
				transform.localScale += new Vector3 (0.04f, 0.04f, 0);
				time -= Time.deltaTime;
				if (time <= 0)
					Destroy (gameObject);
			}
		}
	}
}
