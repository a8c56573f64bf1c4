/*
 * Detects the win once all five circles' contadorVerdes flags are set. It raises he_Ganado, slides
 * this object down by 6 per frame, records the level as cleared in PlayerPrefs and plays the win
 * sound once. next_level moves it back above view.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class heGanado : MonoBehaviour {

	public Circulo circulo1;
	public Circulo circulo2;
	public Circulo circulo3;
	public Circulo circulo4;
	public Circulo circulo5;
	private bool cargarAd;
    public AudioSource sound;
    private int haySonido;
    public bool he_Ganado = false;
	public BotonesManager botonesManager;
	private ContadorNivel contadorNivel;
	private bool sonido;

	// Use this for initialization
	void Start () {
		cargarAd = false;
        haySonido = PlayerPrefs.GetInt("volumen");
		contadorNivel = GameObject.Find ("Contador").GetComponent<ContadorNivel> ();

		sonido = false;
	}

	// Update is called once per frame
	void Update () {
		if (circulo1.contadorVerdes == true && circulo2.contadorVerdes == true && circulo3.contadorVerdes == true && circulo4.contadorVerdes == true && circulo5.contadorVerdes == true) {
			he_Ganado = true;
			// The slide stops once local y is -80 or less.
			if (transform.localPosition.y > -80 ) {
				transform.position = transform.position + new Vector3 (0, -6);
				if (transform.localPosition.y > 8.5f)
				{
					if (cargarAd == false) {
						cargarAd = true;
					}
					// The key is the level index as text, so finishing level 3 sets "3" to 1. It
					// is rewritten each frame while local y is above 8.5.
					PlayerPrefs.SetInt (contadorNivel.contadorNivel.ToString(), 1);
				}
			}

			// sonido limits the win sound to one play, since the win condition stays true on every
			// later frame.
			if (sonido == false) {
                haySonido = PlayerPrefs.GetInt("volumen");
                if (haySonido == 0)
                {
                    sound.Play();
                }
                sonido = true;
			}
		}
		// If the five flags are still set, the slide starts again on the next frame.
		if (botonesManager.next_level == true) {
			transform.position = new Vector3 (0, 9, -4);
		}
	}
}
