/*
 * Forward arrow on the home screen. The press shrinks it and plays the click when the volumen
 * preference is 0; the release restores its size and advances the shared level index, wrapping
 * past 19 back to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Flecha_alante : MonoBehaviour {

    ContadorNivel contadorNivel;
    public AudioSource sound;
    int haySonido;

	// Use this for initialization
	void Start () {
        contadorNivel = GameObject.Find("Contador").GetComponent<ContadorNivel>();
        haySonido = PlayerPrefs.GetInt("volumen");

    }
	
	// Update is called once per frame
	void Update () {
		

       

	}
    void OnMouseDown()
    {
        this.transform.localScale = new Vector3(0.9f, 0.9f, 1);
        haySonido = PlayerPrefs.GetInt("volumen");
        if (haySonido == 0)
        {
            sound.Play();
        }

    }
    void OnMouseUp()
    {

        contadorNivel.contadorNivel++;
        this.transform.localScale = new Vector3(1, 1, 1);
        // Example: 19 becomes 20, then 0.
        if (contadorNivel.contadorNivel > 19)
        {
            contadorNivel.contadorNivel = 0;
        }
        
    }
}
