/*
 * Completion tick on the home screen. It is visible only while the preference keyed by the current
 * level number equals 1, and it is checked every frame so it follows the arrow buttons.
 */
using UnityEngine;

public class TickHome : MonoBehaviour {
    int tick;
    ContadorNivel contadorNivel;
    // Use this for initialization
    void Start () {
        SpriteRenderer sprite = this.GetComponent<SpriteRenderer>();
        // Hidden until the first Update decides.
        sprite.color = new Color(1, 1, 1, 0);

        contadorNivel = GameObject.Find("Contador").GetComponent<ContadorNivel>();
    }
	
	// Update is called once per frame
	void Update () {
        tick = PlayerPrefs.GetInt(contadorNivel.contadorNivel.ToString());
        if (tick == 1)
        {
            SpriteRenderer sprite = this.GetComponent<SpriteRenderer>();
            sprite.color = new Color(1, 1, 1, 1);
        }
        else
        {
            SpriteRenderer sprite = this.GetComponent<SpriteRenderer>();
            sprite.color = new Color(1, 1, 1, 0);
        }
    }
}
