/*
 * Acts as the next-level button. On press it plays the click when volumen is 0 and shrinks to 0.9.
 * On release it advances the shared level index, wraps it and loads the inGame scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Siguiente_nivel : MonoBehaviour {

	private ContadorNivel contadorNivel;
    public AudioSource sound;
    private int haySonido;

	void Start()
	{

		contadorNivel = GameObject.Find ("Contador").GetComponent<ContadorNivel> ();
        haySonido = PlayerPrefs.GetInt("volumen");
	}
	// Update is called once per frame
	void Update () {
		
	}

	void OnMouseDown()
	{
        haySonido = PlayerPrefs.GetInt("volumen");
        if (haySonido == 0)
        {
            sound.Play();
        }
        transform.localScale = new Vector3 (0.9f, 0.9f, 1);
	}
	void OnMouseUp()
	{
		contadorNivel.contadorNivel++;
		Application.LoadLevel("inGame");

		// The wrap keeps the index in 0 to 19: level 19 plus 1 gives 20, which becomes 0.
		if (contadorNivel.contadorNivel > 19) {
			contadorNivel.contadorNivel = 0;
		}
	}
}
