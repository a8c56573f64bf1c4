using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Level index kept across scene loads, in the range 0 to 19, which the arrow and next-level
/// buttons keep it within.
/// </summary>
public class ContadorNivel : MonoBehaviour {

    public int contadorNivel;
    public int contadrAd;

    void Awake()
    {
        // Marked persistent before the duplicate check. A copy that arrives with a reloaded scene
        // finds two instances and removes itself, so the first one keeps the index.
        DontDestroyOnLoad(this);
        if(FindObjectsOfType(GetType()).Length > 1)
        {
            Destroy(gameObject);
        }
    }
    // Use this for initialization
    void Start () {
   
        // Start runs only on the surviving instance, so it resets to the first level only once per
        // app run.
        contadorNivel = 0;

    }
	
	// Update is called once per frame
	void Update () {
        
    }
}
