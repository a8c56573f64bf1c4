using UnityEngine;

public class publi1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnMouseDown()
    {
        // Shrinks while pressed. The link opens on release.
        this.transform.localScale = new Vector3(0.65f, 0.65f, 1);
    }
    void OnMouseUp()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.rallevo.diferencias1");
        // The resting scale is 0.7, not 1.
        this.transform.localScale = new Vector3(0.7f, 0.7f, 1f);

    }
}
