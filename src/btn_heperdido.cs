/*
 * Button that slides down once cuadro1 reports a loss, playing the lose sound once as the drop
 * starts. Once BotonesManager.solucion is set, it jumps to a fixed spot instead.
 */
using UnityEngine;

public class btn_heperdido : MonoBehaviour {


    public Cuadro1 cuadro1;
    public BotonesManager botonesManager;
    public AudioSource sound;
    int haySonido;
    bool sonido;

    // Use this for initialization
    void Start () {
        haySonido = PlayerPrefs.GetInt("volumen");
        sonido = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (cuadro1.hePerdido == true)
        {
            if (this.transform.localPosition.y > 0)

            {
               // Moves 6 world units per frame while the local y is above 0, so it stops on the
               // first frame at or below 0.
               this.transform.position += new Vector3(0, -6, 0);
                if(sonido == false)
                {
                    haySonido = PlayerPrefs.GetInt("volumen");
                    if (haySonido == 0)
                    {
                        sound.Play();
                    }
                    sonido = true;
                }

                    
                }
            }
        // Runs after the drop, so when both flags are set this position wins every frame.
        if (botonesManager.solucion == true)
        {
            this.transform.localPosition =new Vector3(0, 377, 0);
        }


        
    }

}
