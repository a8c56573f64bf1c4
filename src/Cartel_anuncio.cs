using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Popup offering the solution after an ad; starts hidden and records in solucion2 whether the ad
/// was watched after losing.
/// </summary>
public class Cartel_anuncio : MonoBehaviour
{
    public bool hayAnuncio;
    public Cuadro1 cuadro1;
    public bool solucion2 = false;

    void Start()
    {
        gameObject.SetActive (false);
        solucion2 = false;
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Anuncio()
    {
        Advertisement.Show ();
        gameObject.SetActive (false);
        // solucion2 is only set when the ad is watched after losing, so the reveal never appears
        // mid-game. hayAnuncio only before that: after losing, no hint pair turns green to win the
        // lost level.
        if (cuadro1.hePerdido == true) 
        {
            solucion2 = true;
        }
        else
        {
            hayAnuncio = true;
        }
    }
    public void Atras()
    {
		gameObject.SetActive (false);
	}
}
