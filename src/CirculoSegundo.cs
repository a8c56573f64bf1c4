using UnityEngine;
using UnityEngine.UI;

public class CirculoSegundo : MonoBehaviour {

	public GameObject CirculoUnido;
	// Use this for initialization
	void Start () {
		// Keeps this copy 9 units to the right, matching the second picture's offset.
		transform.position = new Vector3 (CirculoUnido.transform.position.x + 9, CirculoUnido.transform.position.y, transform.position.z);
	}
	
	// Update is called once per frame
	void Update () {
		transform.position = new Vector3 (CirculoUnido.transform.position.x + 9, CirculoUnido.transform.position.y, transform.position.z);
	}
}
