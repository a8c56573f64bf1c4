/*
 * Button handlers for the game screen, called as UI callbacks, plus a per-frame check that marks
 * one circle pair green whenever cartel reports an ad. Home, TryAgain and the level buttons load
 * scenes; the level buttons change the level index on the object named Contador, which
 * ContadorNivel keeps across scene loads, so the next scene reads the new level. Solucion and
 * Ayuda show the cartel, and Update then does the marking and clears cartel.hayAnuncio so one ad
 * marks one pair. The click sound plays only when the volumen preference is 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class BotonesManager : MonoBehaviour {

    public AudioSource sound1;
       
    /// <summary>
    /// Set by Solucion; btn_heperdido reads it each frame to move its button into place.
    /// </summary>
    public bool solucion;
    public Cartel_anuncio cartel;

    /// <summary>
    /// Found in Start by the object name Contador; if the scene lacks that object, Start throws.
    /// </summary>
    ContadorNivel contadorNivel;
    /// <summary>
    /// Set by the first Ayuda call made during play; later calls no longer open the cartel.
    /// </summary>
    public bool ayuda;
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
    
    int contador;

    /// <summary>
    /// Last value read from the volumen preference; 0 means play the click.
    /// </summary>
    int haySonido;
    /// <summary>
    /// Set by NextLevel just before the scene load.
    /// </summary>
    public bool next_level;

    // Use this for initialization
    void Start () {

        contadorNivel = GameObject.Find("Contador").GetComponent<ContadorNivel>();
        haySonido = PlayerPrefs.GetInt("volumen");

        contador = 0;


    }
	
	// Update is called once per frame
	void Update () {
        // Checked every frame, so the marking happens on the first frame after cartel sets the
        // flag.
        if (cartel.hayAnuncio)
        {
            // contador goes 0 to 4 through the pairs (circulo, circulo5) to (circulo4, circulo9).
            // A pair whose first circle is already green is skipped, and a marked pair sets 0 so the
            // next ad walks again from the first pair.
            if (contador == 0)
            {
                SpriteRenderer circ = circulo.GetComponent<SpriteRenderer>();
                SpriteRenderer circ5 = circulo5.GetComponent<SpriteRenderer>();
                if (circ.color != new Color(0, 255, 0, 1))
                {
                    circ5.color = new Color(0, 255, 0, 1);
                    circ.color = new Color(0, 255, 0, 1);
                    // Clearing the flag stops later frames from marking more pairs for the same
                    // ad.
                    cartel.hayAnuncio = false;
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
                    contador = 0;
                    circ6.color = new Color(0, 255, 0, 1);
                    circ.color = new Color(0, 255, 0, 1);
                    cartel.hayAnuncio = false;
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
                    contador = 0;
                    circ7.color = new Color(0, 255, 0, 1);
                    circ.color = new Color(0, 255, 0, 1);
                    cartel.hayAnuncio = false;
                }
                else
                {
                    contador = 3;
                }
            }
            if (contador == 3)
            {
                // Reset before the check; only a green circulo3 moves contador on to 4.
                contador = 0;
                SpriteRenderer circ = circulo3.GetComponent<SpriteRenderer>();
                SpriteRenderer circ8 = circulo8.GetComponent<SpriteRenderer>();
                if (circ.color != new Color(0, 255, 0, 1))
                {
                    contador = 0;
                    circ8.color = new Color(0, 255, 0, 1);
                    circ.color = new Color(0, 255, 0, 1);
                    cartel.hayAnuncio = false;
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
                // If all five first circles are already green, contador stays 4 and hayAnuncio
                // stays set, so each later frame rechecks only this pair.
                if (circ.color != new Color(0, 255, 0, 1))
                {
                    contador = 0;
                    circ9.color = new Color(0, 255, 0, 1);
                    circ.color = new Color(0, 255, 0, 1);
                    cartel.hayAnuncio = false;
                }
            }
        }
    }

    public void Home()//home
    {
        // The lines after the load request still run in this call; the scale left at the end is
        // 0.9.
        Application.LoadLevel("Home");
        this.transform.localScale = new Vector3(1f, 1f, 1);
        haySonido = PlayerPrefs.GetInt("volumen");
        if (haySonido == 0)
        {
            sound1.Play();
        }
        this.transform.localScale = new Vector3(0.9f, 0.9f, 1);
    }
    /// <summary>
    /// Shows the cartel and raises solucion. Both scale writes happen in one call, so only scale 1
    /// is left when the frame is drawn.
    /// </summary>
    public void Solucion()
    {
        haySonido = PlayerPrefs.GetInt("volumen");
        if (haySonido == 0)
        {
            sound1.Play();
        }
        this.transform.localScale = new Vector3(0.9f, 0.9f, 1);
        cartel.gameObject.SetActive(true);
        solucion = true;

        this.transform.localScale = new Vector3(1f, 1f, 1);
    }
    public void TryAgain()
    {
        haySonido = PlayerPrefs.GetInt("volumen");
        if (haySonido == 0)
        {
            sound1.Play();
        }
        this.transform.localScale = new Vector3(0.9f, 0.9f, 1);
        Application.LoadLevel("inGame");
    }
    /// <summary>
    /// Hides all ten circles by making them transparent white, then advances the level the same way
    /// as NextLevel but without setting next_level.
    /// </summary>
    public void SiguienteNivel()
    {
        SpriteRenderer circ1 = circulo1.GetComponent<SpriteRenderer>();
        SpriteRenderer circ2 = circulo2.GetComponent<SpriteRenderer>();
        SpriteRenderer circ3 = circulo3.GetComponent<SpriteRenderer>();
        SpriteRenderer circ4 = circulo4.GetComponent<SpriteRenderer>();
        SpriteRenderer circ5 = circulo5.GetComponent<SpriteRenderer>();
        SpriteRenderer circ6 = circulo6.GetComponent<SpriteRenderer>();
        SpriteRenderer circ7 = circulo7.GetComponent<SpriteRenderer>();
        SpriteRenderer circ8 = circulo8.GetComponent<SpriteRenderer>();
        SpriteRenderer circ9 = circulo9.GetComponent<SpriteRenderer>();
        SpriteRenderer circ = circulo.GetComponent<SpriteRenderer>();
        circ1.color = new Color(1, 1, 1, 0);
        circ2.color = new Color(1, 1, 1, 0);
        circ3.color = new Color(1, 1, 1, 0);
        circ4.color = new Color(1, 1, 1, 0);
        circ5.color = new Color(1, 1, 1, 0);
        circ6.color = new Color(1, 1, 1, 0);
        circ7.color = new Color(1, 1, 1, 0);
        circ8.color = new Color(1, 1, 1, 0);
        circ9.color = new Color(1, 1, 1, 0);
        circ.color = new Color(1, 1, 1, 0);

        haySonido = PlayerPrefs.GetInt("volumen");
        if (haySonido == 0)
        {
            sound1.Play();
        }
        this.transform.localScale = new Vector3(0.9f, 0.9f, 1);
        // Levels run 0 to 19; the wrap below runs in this same call, so 19 becomes 20 and then 0
        // before the method returns.
        contadorNivel.contadorNivel++;
        Application.LoadLevel("inGame");
        if (contadorNivel.contadorNivel > 19)
        {
            contadorNivel.contadorNivel = 0;
        }
    }

    /// <summary>
    /// Unlike the Ayuda component, this marks nothing itself; opening the cartel leaves the marking
    /// to Update. haySonido is not reread here, so it holds the value from Start or from the last
    /// button that read the preference.
    /// </summary>
    public void Ayuda()
    {


        this.transform.localScale = new Vector3(0.9f, 0.9f, 1);

        // After a loss or a win only the scale changes, and ayuda stays false.
        if (cuadro1.hePerdido == false && heGanado.he_Ganado == false)
        {
            if (ayuda == false)
            {
                cartel.gameObject.SetActive(true);
            }
            SpriteRenderer sprite = this.GetComponent<SpriteRenderer>();
            sprite.color = new Color(1, 1, 1, 0.4f);

            if (ayuda == false)
            {

                if (haySonido == 0)
                {
                    sound1.Play();
                }

            }

            ayuda = true;
        }

        this.transform.localScale = new Vector3(1, 1, 1);

    }
    /// <summary>
    /// Same level advance as SiguienteNivel, but it leaves the circles untouched and sets
    /// next_level.
    /// </summary>
    public void NextLevel()
    {

        this.transform.localScale = new Vector3(0.9f, 0.9f, 1);
        
        haySonido = PlayerPrefs.GetInt("volumen");
        if (haySonido == 0)
        {
            sound1.Play();
        }
        next_level = true;
        contadorNivel.contadorNivel++;
        Application.LoadLevel("inGame");
        this.transform.localScale = new Vector3(1, 1, 1);
        if (contadorNivel.contadorNivel > 19)
        {
            contadorNivel.contadorNivel = 0;
        }

    }
}
