/*
 * Level preview on the home screen. Each frame it shows the sprite at the current level index from
 * the persistent ContadorNivel and greys it when that level's preference is 1, so the arrow
 * buttons' changes show on the next frame.
 */
using System.Collections.Generic;
using UnityEngine;

public class CuadroHome : MonoBehaviour {

    public List<Sprite> lista;
    ContadorNivel contadorNivel;

    int tick;
    SpriteRenderer spriteRenderer;
    public int contador_imagen;
    // Use this for initialization
    void Start () {
        contadorNivel = GameObject.Find("Contador").GetComponent<ContadorNivel>();
        spriteRenderer = this.GetComponent<SpriteRenderer>();
    }
	
	// Update is called once per frame
	void Update () {

        contador_imagen = contadorNivel.contadorNivel;

        // lista needs an entry for every index from 0 to 19 that the arrows can reach.
        spriteRenderer.sprite = lista[contador_imagen];

        tick = PlayerPrefs.GetInt(contadorNivel.contadorNivel.ToString());
        if (tick == 1)
        {
            SpriteRenderer sprite = this.GetComponent<SpriteRenderer>();
            sprite.color = new Color(0.5f, 0.5f, 0.5f, 1);
        }
        else
        {
            SpriteRenderer sprite = this.GetComponent<SpriteRenderer>();
            sprite.color = new Color(1, 1, 1, 1);
        }

    }
}
