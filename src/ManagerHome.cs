/*
 * Home screen UI callbacks: start the game, open external pages, toggle the sound and close the
 * completion banner. The sound setting is the volumen preference, where 0 plays clicks and 1
 * silences them. Update rereads it each frame, so haySonido follows changes made by other objects.
 */
using UnityEngine;
using UnityEngine.UI;

public class ManagerHome : MonoBehaviour {

    bool escala;
    ContadorNivel contadorNivel;
    public int haySonido;
    public AudioSource sound;
    public int contador_imagen;

    public CompletadoCartel completadoCartel;

    public GameObject volumen;
    public Sprite[] sprite;

    float timer = 6f;
    // Use this for initialization
    void Start () {
        contadorNivel = GameObject.Find("Contador").GetComponent<ContadorNivel>();
        haySonido = PlayerPrefs.GetInt("volumen");
    }

    // Update is called once per frame
    void Update () {
        haySonido = PlayerPrefs.GetInt("volumen");
    }
    public void AJugar()
    {
        // Pressed look; loading inGame then replaces this screen.
        this.transform.localScale = new Vector3(0.8f, 0.8f, 1);
        haySonido = PlayerPrefs.GetInt("volumen");
        if (haySonido == 0)
        {
            sound.Play();
        }
        Application.LoadLevel("inGame");

    }
    public void Rate()
    {
        this.transform.localScale = new Vector3(0.6f, 0.6f, 1);
        haySonido = PlayerPrefs.GetInt("volumen");
        if (haySonido == 0)
        {
            sound.Play();
        }
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.rallevo.diferencias2");
        this.transform.localScale = new Vector3(0.7f, 0.7f, 1f);
    }
    /// <summary>
    /// Flips contador_imagen between 0 and 1, then saves it as the preference and shows the
    /// matching icon. The click uses the setting from before the flip, so turning sound on is
    /// silent and turning it off still clicks.
    /// </summary>
    public void Volumen()
    {
        this.transform.localScale = new Vector3(0.6f, 0.6f, 1);
        if (haySonido == 0)
        {
            sound.Play();
        }
        haySonido = PlayerPrefs.GetInt("volumen");
        this.transform.localScale = new Vector3(0.7f, 0.7f, 1f);
        // contador_imagen starts at its Inspector value, not at the saved preference, so the first
        // press sets the state after that value: from 0 it writes 1.
        contador_imagen++;
        if (contador_imagen > 1)
        {
            contador_imagen = 0;
        }

        if (contador_imagen == 0)
        {

            volumen.gameObject.GetComponent<Image>().sprite = sprite[0];
            PlayerPrefs.SetInt("volumen", 0);
        }
        if (contador_imagen == 1)
        {

            volumen.gameObject.GetComponent<Image>().sprite = sprite[1];
            PlayerPrefs.SetInt("volumen", 1);
        }

    }
    public void Cerrar()
    {
        completadoCartel.gameObject.SetActive(false);
    }
    public void publi1()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.rallevo.diferencias1");
    }
    public void publi2()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.rallevo.diferencias3");
    }
    public void publi3()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.rallevo.diferencias4");
    }

}
