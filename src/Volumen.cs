/*
 * Sound toggle drawn with a SpriteRenderer. Each release flips contador_imagen between 0 and 1 and
 * saves it as the volumen preference, and Update draws lista at that index every frame, so lista
 * needs at least two sprites.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Volumen : MonoBehaviour {

    public List<Sprite> lista;

    SpriteRenderer spriteRenderer;
    public int contador_imagen;

    public ManagerHome managerHome;

    public int haySonido;
    public AudioSource sound;

    // Use this for initialization
    void Start () {
        spriteRenderer = this.GetComponent<SpriteRenderer>();
        spriteRenderer.sprite = lista[contador_imagen];
    }

    // Update is called once per frame
    void Update () {
        spriteRenderer.sprite = lista[contador_imagen];

    }

    void OnMouseDown()
    {
        this.transform.localScale = new Vector3(0.6f, 0.6f, 1);
        // haySonido is only reread on release, so this click follows the setting from the previous
        // release, or the Inspector value before the first one.
        if (haySonido == 0)
        {
            sound.Play();
        }

    }
    void OnMouseUp()
    {
        haySonido = PlayerPrefs.GetInt("volumen");
        spriteRenderer.sprite = lista[contador_imagen];
        this.transform.localScale = new Vector3(0.7f, 0.7f, 1f);
        contador_imagen++;
        if (contador_imagen > 1)
        {
            contador_imagen = 0;
        }
        if (contador_imagen == 0)
        {
            PlayerPrefs.SetInt("volumen", 0);
        }
        if (contador_imagen == 1)
        {

            PlayerPrefs.SetInt("volumen", 1);
        }


    }
}
