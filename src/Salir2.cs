using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Back key returns to the Home scene from anywhere this sits.
/// </summary>
public class Salir2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("Home");
		}
	}
}
