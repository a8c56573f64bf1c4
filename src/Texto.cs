using UnityEngine;

/// <summary>
/// Shows remaining lives as text each frame.
/// </summary>
public class Texto : MonoBehaviour {

	public Cuadro1 cuadro1;
	private GUIText texto;

	// Use this for initialization
	void Start () {
		texto = GetComponent<GUIText>();
	}
	
	// Update is called once per frame
	void Update () {
		texto.text = cuadro1.vidas.ToString ();
	}
}
