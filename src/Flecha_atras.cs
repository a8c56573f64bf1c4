/*
 * Back arrow, the mirror of the forward one. The press shrinks it and plays the click when the
 * volumen preference is 0; the release restores its size and steps the shared level index back,
 * wrapping below 0 to 19.
 */
using UnityEngine;
using UnityEngine.UI;

public class Flecha_atras: MonoBehaviour {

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

        contadorNivel.contadorNivel--;
        this.transform.localScale = new Vector3(1, 1, 1);
        // Example: 0 becomes -1, then 19.
        if (contadorNivel.contadorNivel < 0)
        {
            contadorNivel.contadorNivel = 19;
        }
        
    }
}
