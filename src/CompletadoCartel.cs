/*
 * Completion banner on the home screen. Start hides it, reads the twenty per-level preferences
 * keyed "0" to "19", and shows it again only if every one equals 1. A key never written reads as
 * 0, so one missing level keeps the banner hidden. The check runs once, and ManagerHome.Cerrar can
 * hide the banner afterwards.
 */
using UnityEngine;

public class CompletadoCartel : MonoBehaviour {

    int c0;
    int c1;
    int c2;
    int c3;
    int c4;
    int c5;
    int c6;
    int c7;
    int c8;
    int c9;
    int c10;
    int c11;
    int c12;
    int c13;
    int c14;
    int c15;
    int c16;
    int c17;
    int c18;
    int c19;
    // Use this for initialization
    void Start () {
        // Hiding first leaves the banner hidden on every path except the all-complete one below;
        // the rest of Start still runs.
        this.gameObject.SetActive(false);

        c0 = PlayerPrefs.GetInt("0");
        c1 = PlayerPrefs.GetInt("1");
        c2 = PlayerPrefs.GetInt("2");
        c3 = PlayerPrefs.GetInt("3");
        c4 = PlayerPrefs.GetInt("4");
        c5 = PlayerPrefs.GetInt("5");
        c6 = PlayerPrefs.GetInt("6");
        c7 = PlayerPrefs.GetInt("7");
        c8 = PlayerPrefs.GetInt("8");
        c9 = PlayerPrefs.GetInt("9");
        c10 = PlayerPrefs.GetInt("10");
        c11 = PlayerPrefs.GetInt("11");
        c12 = PlayerPrefs.GetInt("12");
        c13 = PlayerPrefs.GetInt("13");
        c14 = PlayerPrefs.GetInt("14");
        c15 = PlayerPrefs.GetInt("15");
        c16 = PlayerPrefs.GetInt("16");
        c17 = PlayerPrefs.GetInt("17");
        c18 = PlayerPrefs.GetInt("18");
        c19 = PlayerPrefs.GetInt("19");
        if (c0 == 1 && c1 == 1 && c2 == 1 && c3 == 1 && c4 == 1 && c5 == 1 && c6 == 1 && c7 == 1 && c8 == 1 && c9 == 1 
            && c10 == 1 && c11 == 1 && c12 == 1 && c13 == 1 && c14 == 1 && c15 == 1 && c16 == 1 && c17 == 1 && c18 == 1 && c19 == 1)
        {
            this.gameObject.SetActive(true);
        }

    }
	
	// Update is called once per frame
	void Update () {
	}
}
