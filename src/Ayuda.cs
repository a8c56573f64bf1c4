/*
 * Help button on a game screen. A press shrinks the button and, while help is unused, shows the
 * cartel object and, if it reports an ad, paints one circle pair green. The release dims the
 * button, plays the click and sets ayuda, so later presses stop at the shrink. OnMouseDown runs
 * before OnMouseUp, so the first press still sees ayuda false. The release is ignored while
 * cuadro1 reports a loss or heGanado a win, so ayuda then stays false and the next press can mark
 * again.
 */
using UnityEngine;

public class Ayuda : MonoBehaviour {

    /// <summary>
    /// Set true by the first release during play; once set, presses no longer show the cartel or
    /// mark circles.
    /// </summary>
    public bool ayuda;
    public AudioSource sound;
    public Cuadro1 cuadro1;
    public heGanado heGanado;

    public Circulo circulo;
    public Circulo circulo1;
    public Circulo circulo2;
    public Circulo circulo3;
    public Circulo circulo4;
    public Circulo circulo5;
    public Circulo circulo6;
    public Circulo circulo7;
    public Circulo circulo8;
    public Circulo circulo9;
    /// <summary>
    /// Which circle pair a press checks next: 0 to 4 stand for the pairs (circulo, circulo5) to
    /// (circulo4, circulo9), and 5, set after marking any pair but the first, stops all further
    /// checks.
    /// </summary>
    int contador;

    /// <summary>
    /// Read once in Start from the volumen preference; 0 means the click sound plays.
    /// </summary>
    int haySonido;

    public Cartel_anuncio cartel;

    // Use this for initialization
    void Start () {
        contador = 0;
        SpriteRenderer sprite = this.GetComponent<SpriteRenderer>();
        sprite.color = new Color(1, 1, 1, 1);

        haySonido = PlayerPrefs.GetInt("volumen");
    }
	
	// Update is called once per frame
	void Update () {
        

    }
    void OnMouseDown()
    {


        // Pressed look; OnMouseUp restores scale 1.
        this.transform.localScale = new Vector3(0.9f, 0.9f, 1);


        if (ayuda == false)
        {
            cartel.gameObject.SetActive(true);
            if (cartel.hayAnuncio)
            {
                // Each block either marks its pair green and stops, or advances contador so the
                // next block in the same call checks the following pair. Example: with the first
                // two pairs already green, one press goes 0 to 1 to 2 and marks (circulo2,
                // circulo7).
                if (contador == 0)
                {
                    SpriteRenderer circ = circulo.GetComponent<SpriteRenderer>();
                    SpriteRenderer circ5 = circulo5.GetComponent<SpriteRenderer>();
                    if (circ.color != new Color(0, 255, 0, 1))
                    {
                        circ5.color = new Color(0, 255, 0, 1);
                        circ.color = new Color(0, 255, 0, 1);
                    }
                    else
                    {
                        contador = 1;
                    }
                }
                if (contador == 1)
                {

                    SpriteRenderer circ = circulo1.GetComponent<SpriteRenderer>();
                    SpriteRenderer circ6 = circulo6.GetComponent<SpriteRenderer>();
                    if (circ.color != new Color(0, 255, 0, 1))
                    {
                        contador = 5;
                        circ6.color = new Color(0, 255, 0, 1);
                        circ.color = new Color(0, 255, 0, 1);
                    }
                    else
                    {
                        contador = 2;
                    }
                }
                if (contador == 2)
                {
                    SpriteRenderer circ = circulo2.GetComponent<SpriteRenderer>();
                    SpriteRenderer circ7 = circulo7.GetComponent<SpriteRenderer>();
                    if (circ.color != new Color(0, 255, 0, 1))
                    {
                        contador = 5;
                        circ7.color = new Color(0, 255, 0, 1);
                        circ.color = new Color(0, 255, 0, 1);
                    }
                    else
                    {
                        contador = 3;
                    }
                }
                if (contador == 3)
                {
                    // Set before the check, so contador only moves on to 4 when circulo3 is
                    // already green.
                    contador = 5;
                    SpriteRenderer circ = circulo3.GetComponent<SpriteRenderer>();
                    SpriteRenderer circ8 = circulo8.GetComponent<SpriteRenderer>();
                    if (circ.color != new Color(0, 255, 0, 1))
                    {
                        contador = 5;
                        circ8.color = new Color(0, 255, 0, 1);
                        circ.color = new Color(0, 255, 0, 1);
                    }
                    else
                    {
                        contador = 4;
                    }
                }
                if (contador == 4)
                {
                    SpriteRenderer circ = circulo4.GetComponent<SpriteRenderer>();
                    SpriteRenderer circ9 = circulo9.GetComponent<SpriteRenderer>();
                    // If circulo4 is green too, contador stays 4 and nothing is marked.
                    if (circ.color != new Color(0, 255, 0, 1))
                    {
                        contador = 5;
                        circ9.color = new Color(0, 255, 0, 1);
                        circ.color = new Color(0, 255, 0, 1);
                    }
                }
            }
        }

    }
    void OnMouseUp()
    {

        if (cuadro1.hePerdido == false && heGanado.he_Ganado == false)
        {
            SpriteRenderer sprite = this.GetComponent<SpriteRenderer>();
            // Dimmed to 40% alpha to show that help is used.
            sprite.color = new Color(1, 1, 1, 0.4f);

            if (ayuda == false)
            {

                if(haySonido == 0)
                {
                    sound.Play();
                }

            }

            ayuda = true;
        }

        this.transform.localScale = new Vector3(1f, 1f, 1);

    }

   
}
