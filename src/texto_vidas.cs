using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps the "Text_vidas" label in step with cuadro1.vidas by rewriting it every frame.
/// </summary>
public class texto_vidas : MonoBehaviour
{
    private GameObject myTextgameObject;
    private Text ourComponent;
    public Cuadro1 cuadro1;

    // Start is called before the first frame update
    void Start()
    {
        // Looked up by name once; Start fails if no active object is called "Text_vidas" or it has
        // no Text.
        myTextgameObject = GameObject.Find("Text_vidas");
        ourComponent = myTextgameObject.GetComponent<Text>();

        ourComponent.text = cuadro1.vidas.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        // Rewritten every frame, so any change to vidas shows on the next frame without a
        // notification.
        ourComponent.text = cuadro1.vidas.ToString();
    }
}
