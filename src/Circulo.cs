using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One difference marker; tapping it marks it and its pair on the other picture green.
/// </summary>
public class Circulo : MonoBehaviour {

	public Cuadro1 cuadro1;
	public GameObject CirculoUnido;
	public bool esVerde = false;
	public bool contadorVerdes = false;
	public Circulo circulo2;
	public BotonesManager botonesManager;
	public Cartel_anuncio cartel;
	public Text_aciertos aciertos;

    public AudioSource sound;
    private int haySonido;


    // Use this for initialization
    void Start () {

		this.gameObject.transform.localScale = new Vector3(1.2f,1.2f,1);
		SpriteRenderer sprite = GetComponent<SpriteRenderer>();
		// Starts fully transparent so the difference stays hidden until tapped or revealed.
		sprite.color = new Color (1,1,1,0);
        haySonido = PlayerPrefs.GetInt("volumen");
	}
	
	// Update is called once per frame
	void Update () {

		SpriteRenderer sprite = GetComponent<SpriteRenderer>();
		// The green set on tap, here or on the twin, is this exact Color, so the match catches a pair
		// marked from the other picture.
		if (sprite.color == new Color (0, 255, 0, 1)){
			esVerde = true;
			contadorVerdes = true;
		}
		// Reveal needs both the solution button and a watched ad, and skips circles already found.
		if(botonesManager.solucion == true && cartel.solucion2 == true && esVerde == false)
		{
			this.gameObject.transform.localScale = new Vector3(1.0f,1.0f,0);
			sprite.color = new Color (0, 0, 255, 1);
		}
		if (esVerde == true ) {
			// Shrinks about 0.008 per frame from 1.2 to 0.8, roughly 50 frames.
			if (this.gameObject.transform.localScale.x >= 0.8f) {
			this.gameObject.transform.localScale += new Vector3 (-0.008f, -0.008f);
				}
			}
	}

	void OnMouseDown()
	{
		if (cuadro1.hePerdido == false) 
		{
			SpriteRenderer sprite = GetComponent<SpriteRenderer>();
			sprite.color = new Color (0, 255, 0, 1);
			esVerde = true;
			contadorVerdes = true;
			// The twin is marked below, so its flag still tells whether this difference was found
			// before: it counts once, on either picture.
			if (this.circulo2.esVerde == false)
			{
				aciertos.contadorAciertos = aciertos.contadorAciertos +1;
			}
			SpriteRenderer spriteUnido = CirculoUnido.GetComponent<SpriteRenderer>();
			spriteUnido.color = new Color (0, 255, 0, 1);
			this.circulo2.esVerde = true;
			this.circulo2.contadorVerdes = true;

            haySonido = PlayerPrefs.GetInt("volumen");
            // Stored volume 0 means sound is on.
            if (haySonido == 0)
            {
                sound.Play();
            }
        }
	}
}
