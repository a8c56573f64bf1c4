/*
 * Shows the number of found differences as "n/5", reading contadorAciertos, which Circulo raises
 * by one per new find.
 */
using UnityEngine;
using UnityEngine.UI;

public class Text_aciertos : MonoBehaviour {

	GameObject myTextgameObject;
	Text ourComponent;
	public int contadorAciertos;

	// Use this for initialization
	void Start () {
		contadorAciertos = 0;
		myTextgameObject = GameObject.Find("Text_aciertos");
		ourComponent = myTextgameObject.GetComponent<Text>();
		ourComponent.text = contadorAciertos.ToString () + "/5";
	}

	// Update is called once per frame
	void Update () {
		// Past 5, the text stays at its last value, "5/5".
		if (contadorAciertos <= 5)
		{
			ourComponent.text = contadorAciertos.ToString () + "/5";
		}
	}
}
