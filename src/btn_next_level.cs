/*
 * Next-level button. The press shrinks it and plays the click when the volumen preference is 0;
 * the release sets next_level, advances the shared level index held by ContadorNivel and reloads
 * inGame.
 */
using UnityEngine;

public class btn_next_level : MonoBehaviour {


    public bool next_level;
    public AudioSource sound;
    ContadorNivel contadorNivel;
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
        next_level = true;
        contadorNivel.contadorNivel++;
        Application.LoadLevel("inGame");
        this.transform.localScale = new Vector3(1, 1, 1);
        // The wrap runs in the same call as the load request: 19 becomes 20, then 0.
        if (contadorNivel.contadorNivel > 19)
        {
            contadorNivel.contadorNivel = 0;
        }

    }
}
