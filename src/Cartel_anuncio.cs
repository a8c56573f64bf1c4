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
        // After losing, the ad is for the solution: no hint, so no pair turns green and wins the
        // lost level. solucion2 is only set then, so the reveal never appears mid-game.
        hayAnuncio = cuadro1.hePerdido == false;
        if (cuadro1.hePerdido == true) 
        {
            solucion2 = true;
        }
    }
    public void Atras()
    {
		gameObject.SetActive (false);
	}
}
