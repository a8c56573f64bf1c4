using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

/// <summary>
/// Shows a full-screen ad only on the first of each three launches counted in anuncio.
/// </summary>
public class Start2 : MonoBehaviour {

	private bool fullScreenMostrado;
	private ContadorNivel contadorNivel;
	public int contadorAd;

	// Use this for initialization
	void Start () {

		contadorAd = PlayerPrefs.GetInt ("anuncio", 0);
		if (contadorAd == 0) {
			Advertisement.Show ();
		}
		// Count is stored before Update resets it after 2: launches show ad at 0, then 1, 2, reset.
		PlayerPrefs.SetInt("anuncio", contadorAd + 1);
		contadorNivel = GameObject.Find ("Contador").GetComponent<ContadorNivel> ();
	}

	// Update is called once per frame
	void Update () {
		if (contadorAd >= 2) {
			contadorAd = 0;
			PlayerPrefs.SetInt ("anuncio", 0);
		}
	}
}
