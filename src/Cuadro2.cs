/*
 * Acts as the second clickable picture and mirrors Cuadro1. A wrong tap removes one of Cuadro1's
 * lives, plays the sound, spawns the error marker and starts the Error pulse. Update copies the
 * level index each frame and shows the matching sprite from lista.
 */
using System.Collections.Generic;
using UnityEngine;

public class Cuadro2 : MonoBehaviour {

    private int haySonido;
    public AudioSource sound;
    public Cartel_anuncio cartel;
    public Cuadro1 cuadro1;
	public GameObject errorIngame;
	private Vector3 mousePosition;
	public List<Sprite> lista;

	private SpriteRenderer spriteRenderer;
	private ContadorNivel contadorNivel;
	public int contador_imagen;
	public heGanado heGanado;
	public Error error;

	// Use this for initialization
	void Start () {

        // Read once at start. A value of 0 means the tap sound plays.
        haySonido = PlayerPrefs.GetInt("volumen");

        contadorNivel = GameObject.Find ("Contador").GetComponent<ContadorNivel> ();

		spriteRenderer = GetComponent<SpriteRenderer>();
		// This is a fallback for an unassigned sprite; Update sets the level's sprite on every
		// frame anyway.
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = lista [0];
		}
	}
	
	// Update is called once per frame
	void Update () {
		contador_imagen = contadorNivel.contadorNivel;

		spriteRenderer.sprite = lista [contador_imagen];

	}

	void OnMouseDown()
	{
		// These guards match Cuadro1, so both pictures stop taking taps after a loss, after a win
		// or while the ad prompt is open.
		if (cuadro1.hePerdido == false && heGanado.he_Ganado == false && cartel.gameObject.activeSelf == false) {
			// It writes Cuadro1's counter, so both pictures spend one shared pool of lives.
			cuadro1.vidas = cuadro1.vidas - 1;
			mousePosition = Camera.main.ScreenToWorldPoint (Input.mousePosition);
            if (haySonido == 0)
            {
                sound.Play();
            }
            Instantiate (errorIngame, new Vector2 (mousePosition.x, mousePosition.y), Quaternion.Euler (0, 0, 0));
			error.mover = true;
		}
	
	}
}
