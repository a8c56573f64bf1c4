/*
 * Acts as the first clickable picture. A tap on it costs one of the lives in vidas, plays a sound,
 * spawns an error marker at the tap point and starts the Error pulse. Cuadro2 spends the same
 * counter. Update runs every frame: it declares the loss, dims both pictures on a loss or a win,
 * and sets the level's sprite.
 */
using System.Collections.Generic;
using UnityEngine;

public class Cuadro1 : MonoBehaviour {

	public AudioSource sound;
    private int haySonido;
    public Cartel_anuncio cartel;
	public GameObject errorIngame;
	private Vector3 mousePosition;
	public bool hePerdido = false;
	/// <summary>
	/// These lives are shared with Cuadro2, so four wrong taps on either picture bring this to 0.
	/// </summary>
	public int vidas = 4;
	public Error error;
	public heGanado heGanado;
	public Cuadro2 cuadro2;
	public BotonesManager botonesManager;

	public List<Sprite> lista;

	private SpriteRenderer spriteRenderer;
	private ContadorNivel contadorNivel;
	public int contador_imagen;

	// Use this for initialization
	void Start () {

        // Read once at start. A value of 0 means the tap sound plays.
        haySonido = PlayerPrefs.GetInt("volumen");

        contadorNivel = GameObject.Find ("Contador").GetComponent<ContadorNivel> ();

		spriteRenderer = GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		// Nothing here sets hePerdido back to false, so the loss and the dimming persist.
		if (vidas <= 0) {
			hePerdido = true;
			spriteRenderer.color = new Color (1, 1, 1, 0.5f);
			cuadro2.GetComponent<SpriteRenderer>().color = new Color (1, 1, 1, 0.5f);

			// The solution view restores full alpha so the revealed markers stand out.
			if (botonesManager.solucion == true) 
			{
				spriteRenderer.color = new Color (1, 1, 1, 1);
				cuadro2.GetComponent<SpriteRenderer>().color = new Color (1, 1, 1, 1);
			}

		}
		if (heGanado.he_Ganado == true) 
		{
			spriteRenderer.color = new Color (1, 1, 1, 0.5f);
			cuadro2.GetComponent<SpriteRenderer>().color = new Color (1, 1, 1, 0.5f);
            
		}
        contador_imagen = contadorNivel.contadorNivel;

        // lista needs an entry for every level index the counter can hold, 0 to 19.
        spriteRenderer.sprite = lista[contador_imagen];
    }

	void OnMouseDown()
	{
		// Taps are ignored while the ad prompt is open.
		if (hePerdido == false && heGanado.he_Ganado == false && cartel.gameObject.activeSelf == false) {
			mousePosition = Camera.main.ScreenToWorldPoint (Input.mousePosition);

			vidas--;
            if (haySonido == 0)
            {
                sound.Play();
            }
            Instantiate (errorIngame, new Vector2 (mousePosition.x, mousePosition.y), Quaternion.Euler (0, 0, 0));
			error.mover = true;
		}
	
	}
}
