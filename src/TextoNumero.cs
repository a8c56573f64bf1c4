/*
 * Shows the current level as a 1-based number in the Text on the object named textoNumero,
 * refreshed every frame; index 0 shows "1" and 19 shows "20".
 */
using UnityEngine;
using UnityEngine.UI;

public class TextoNumero : MonoBehaviour {

    GameObject myTextgameObject;
    Text ourComponent;
    ContadorNivel contadorNivel;

    int numeroNivel;
	// Use this for initialization
	void Start () {
        contadorNivel = GameObject.Find("Contador").GetComponent<ContadorNivel>();

        // Found by name; if no such object exists, Start throws.
        myTextgameObject = GameObject.Find("textoNumero");
        ourComponent = myTextgameObject.GetComponent<Text>();
        numeroNivel = contadorNivel.contadorNivel+1;
        ourComponent.text = numeroNivel.ToString();
    }
	
	// Update is called once per frame
	void Update () {
        numeroNivel = contadorNivel.contadorNivel+1;
        ourComponent.text = numeroNivel.ToString();
    }
}
