/*
 * Places the five Circulo markers for the current level on every frame. It reads the level index
 * from the ContadorNivel on the object named "Contador" and copies that level's fixed local
 * positions onto circulo1 to circulo5. Twenty blocks cover indexes 0 to 19, the range
 * Siguiente_nivel keeps by wrapping past 19 to 0. Every entry uses z -5 and a negative x. Across
 * the table, x runs from -11.69 to -0.56 and y runs from -6.42 to 4.79.
 */
using UnityEngine;

public class PosicionCirculos : MonoBehaviour {

	/// <summary>
	/// Every block writes the five fields in the same order. Swapping the wiring of two fields
	/// therefore swaps their positions in all twenty levels.
	/// </summary>
	public Circulo circulo1;
	public Circulo circulo2;
	public Circulo circulo3;
	public Circulo circulo4;
	public Circulo circulo5;
	/// <summary>
	/// Found by name in Start, so the scene needs an active object named "Contador" that carries a
	/// ContadorNivel.
	/// </summary>
	private ContadorNivel contadorNivel;

	// Use this for initialization
	void Start () {
		contadorNivel = GameObject.Find ("Contador").GetComponent<ContadorNivel> ();

	}

	// Update is called once per frame
	void Update () {
	// This runs every frame, so these positions win over any other change to the circles' local
	// positions, and a new index takes effect on the next frame. The comparisons are separate ifs,
	// but the index holds one value, so at most one block writes.
	if (contadorNivel.contadorNivel == 0)
		{
			// The positions are local, so moving the parent moves a whole level's set together.
			circulo1.transform.localPosition = new Vector3 (-10.96f,1.4f,-5);
			circulo2.transform.localPosition = new Vector3 (-7.34f,-5.49f,-5);
			circulo3.transform.localPosition = new Vector3 (-6.23f, -0.69f,-5);
			circulo4.transform.localPosition = new Vector3 (-4.10f, 0.23f,-5);
			circulo5.transform.localPosition = new Vector3 (-2.13f,0.67f,-5);
		}
		// An index outside 0 to 19, such as 20, matches no block, and the circles keep their last
		// positions.
		if (contadorNivel.contadorNivel == 1)
		{
			circulo1.transform.localPosition = new Vector3 (-6.41f,2.68f,-5);
			circulo2.transform.localPosition = new Vector3 (-5.77f,0.74f,-5);
			// circulo3 and circulo4 nearly share a column here: x differs by 0.03 and y by 2.22.
			circulo3.transform.localPosition = new Vector3 (-2.97f,-4.47f,-5);
			circulo4.transform.localPosition = new Vector3 (-3.00f, -2.25f,-5);
			circulo5.transform.localPosition = new Vector3 (-0.96f, 1.09f,-5);
		}
		// circulo3 and circulo5 sit 0.10 apart in x (-10.04 and -10.14) but 7.33 apart in y.
		if (contadorNivel.contadorNivel == 2)
		{
			circulo1.transform.localPosition = new Vector3 (-3.30f,-0.92f,-5);
			circulo2.transform.localPosition = new Vector3 (-0.70f,1.37f,-5);
			circulo3.transform.localPosition = new Vector3 (-10.04f,-6.29f,-5);
			circulo4.transform.localPosition = new Vector3 (-0.64f, -3.53f,-5);
			circulo5.transform.localPosition = new Vector3 (-10.14f, 1.04f,-5);
		}
		if (contadorNivel.contadorNivel == 3)
		{
			circulo1.transform.localPosition = new Vector3 (-3.23f,0.84f,-5);
			circulo2.transform.localPosition = new Vector3 (-10.35f,-0.72f,-5);
			circulo3.transform.localPosition = new Vector3 (-6.38f,-1.86f,-5);
			circulo4.transform.localPosition = new Vector3 (-4.03f, -2.24f,-5);
			circulo5.transform.localPosition = new Vector3 (-1.01f, -0.72f,-5);
		}
		// circulo4 at x -11.64 is second lowest in the table; only level 8's -11.69 is lower.
		if (contadorNivel.contadorNivel == 4)
		{
			circulo1.transform.localPosition = new Vector3 (-5.03f,-2.48f,-5);
			circulo2.transform.localPosition = new Vector3 (-8.30f,-4.07f,-5);
			circulo3.transform.localPosition = new Vector3 (-2.14f,-4.58f,-5);
			circulo4.transform.localPosition = new Vector3 (-11.64f, -1.98f,-5);
			circulo5.transform.localPosition = new Vector3 (-9.80f, 3.23f,-5);
		}
		if (contadorNivel.contadorNivel == 5)
		{
			circulo1.transform.localPosition = new Vector3 (-4.08f,0.34f,-5);
			circulo2.transform.localPosition = new Vector3 (-3.32f,2.88f,-5);
			circulo3.transform.localPosition = new Vector3 (-9.39f,-1.88f,-5);
			circulo4.transform.localPosition = new Vector3 (-6.72f, -5.82f,-5);
			circulo5.transform.localPosition = new Vector3 (-6.69f, -1.63f,-5);
		}
		// circulo3 and circulo4 are 1.02 apart in x and 0.60 in y, about 1.18 in all.
		if (contadorNivel.contadorNivel == 6)
		{
			circulo1.transform.localPosition = new Vector3 (-7.40f,4.62f,-5);
			circulo2.transform.localPosition = new Vector3 (-6.96f,0.94f,-5);
			circulo3.transform.localPosition = new Vector3 (-5.05f,-3.22f,-5);
			circulo4.transform.localPosition = new Vector3 (-6.07f, -2.62f,-5);
			circulo5.transform.localPosition = new Vector3 (-5.15f, 2.53f,-5);
		}
		if (contadorNivel.contadorNivel == 7)
		{
			circulo1.transform.localPosition = new Vector3 (-8.47f,-3.44f,-5);
			circulo2.transform.localPosition = new Vector3 (-1.48f,3.74f,-5);
			circulo3.transform.localPosition = new Vector3 (-5.07f,-4.74f,-5);
			circulo4.transform.localPosition = new Vector3 (-11.33f, -6.42f,-5);
			circulo5.transform.localPosition = new Vector3 (-0.72f, -1.50f,-5);
		}
		// circulo1 has the table's lowest x, -11.69. circulo3's y of -6.42 ties level 7's circulo4
		// for the lowest y.
		if (contadorNivel.contadorNivel == 8)
		{
			circulo1.transform.localPosition = new Vector3 (-11.69f,-2.23f,-5);
			circulo2.transform.localPosition = new Vector3 (-9.28f,-4.45f,-5);
			circulo3.transform.localPosition = new Vector3 (-5.15f,-6.42f,-5);
			circulo4.transform.localPosition = new Vector3 (-1.78f, -4.36f,-5);
			circulo5.transform.localPosition = new Vector3 (-1.75f, 2.38f,-5);
		}
		if (contadorNivel.contadorNivel == 9)
		{
			// circulo2 and circulo5 differ by only 0.01 in x and by 3.77 in y.
			circulo1.transform.localPosition = new Vector3 (-2.4f,-0.45f,-5);
			circulo2.transform.localPosition = new Vector3 (-5.99f,-4.66f,-5);
			circulo3.transform.localPosition = new Vector3 (-9.36f,-4.72f,-5);
			circulo4.transform.localPosition = new Vector3 (-10.82f, 0.17f,-5);
			circulo5.transform.localPosition = new Vector3 (-5.98f, -0.89f,-5);
		}
		if (contadorNivel.contadorNivel == 10)
		{
			circulo1.transform.localPosition = new Vector3 (-11.11f,-1.48f,-5);
			circulo2.transform.localPosition = new Vector3 (-5.93f,2.74f,-5);
			circulo3.transform.localPosition = new Vector3 (-6.09f,-3.17f,-5);
			circulo4.transform.localPosition = new Vector3 (-9.36f, -4.79f,-5);
			circulo5.transform.localPosition = new Vector3 (-0.91f, 4.36f,-5);
		}
		if (contadorNivel.contadorNivel == 11)
		{
			circulo1.transform.localPosition = new Vector3 (-3.18f,-2.99f,-5);
			circulo2.transform.localPosition = new Vector3 (-10.61f,-4.42f,-5);
			circulo3.transform.localPosition = new Vector3 (-10.07f,-0.96f,-5);
			circulo4.transform.localPosition = new Vector3 (-7.37f, 0.50f,-5);
			circulo5.transform.localPosition = new Vector3 (-1.40f, 0.34f,-5);
		}
		// circulo2 at y 4.79 is the table's highest y. circulo3 and circulo4 are 1.43 apart in x
		// and 0.22 in y.
		if (contadorNivel.contadorNivel == 12)
		{
			circulo1.transform.localPosition = new Vector3 (-6.29f,0.53f,-5);
			circulo2.transform.localPosition = new Vector3 (-8.96f,4.79f,-5);
			circulo3.transform.localPosition = new Vector3 (-3.24f,3.33f,-5);
			circulo4.transform.localPosition = new Vector3 (-1.81f, 3.55f,-5);
			circulo5.transform.localPosition = new Vector3 (-9.34f, -1.15f,-5);
		}
		if (contadorNivel.contadorNivel == 13)
		{
			circulo1.transform.localPosition = new Vector3 (-5.08f,-4.71f,-5);
			circulo2.transform.localPosition = new Vector3 (-2.41f,-2.71f,-5);
			circulo3.transform.localPosition = new Vector3 (-7.27f,-5.09f,-5);
			circulo4.transform.localPosition = new Vector3 (-0.98f, -0.39f,-5);
			circulo5.transform.localPosition = new Vector3 (-8.67f, 4.37f,-5);
		}
		if (contadorNivel.contadorNivel == 14)
		{
			circulo1.transform.localPosition = new Vector3 (-5.72f,-0.30f,-5);
			circulo2.transform.localPosition = new Vector3 (-3.15f,-1.22f,-5);
			circulo3.transform.localPosition = new Vector3 (-2.13f,-3.09f,-5);
			circulo4.transform.localPosition = new Vector3 (-10.10f, -2.04f,-5);
			circulo5.transform.localPosition = new Vector3 (-2.86f, 1.42f,-5);
		}
		if (contadorNivel.contadorNivel == 15)
		{
			circulo1.transform.localPosition = new Vector3 (-7.24f,-5.12f,-5);
			circulo2.transform.localPosition = new Vector3 (-5.68f,2.44f,-5);
			circulo3.transform.localPosition = new Vector3 (-9.21f,-1.50f,-5);
			circulo4.transform.localPosition = new Vector3 (-10.00f, -5.44f,-5);
			circulo5.transform.localPosition = new Vector3 (-3.13f, -1.86f,-5);
		}
		// circulo1 and circulo4 share y -4.44 and are 2.83 apart in x.
		if (contadorNivel.contadorNivel == 16)
		{
			circulo1.transform.localPosition = new Vector3 (-1.04f,-4.44f,-5);
			circulo2.transform.localPosition = new Vector3 (-4.60f,0.47f,-5);
			circulo3.transform.localPosition = new Vector3 (-6.63f,-4.92f,-5);
			circulo4.transform.localPosition = new Vector3 (-3.87f, -4.44f,-5);
			circulo5.transform.localPosition = new Vector3 (-10.13f, -0.63f,-5);
		}
		// circulo4 has the table's highest x, -0.56.
		if (contadorNivel.contadorNivel == 17)
		{
			circulo1.transform.localPosition = new Vector3 (-11.46f,-1.33f,-5);
			circulo2.transform.localPosition = new Vector3 (-7.90f,-2.28f,-5);
			circulo3.transform.localPosition = new Vector3 (-8.60f,-4.82f,-5);
			circulo4.transform.localPosition = new Vector3 (-0.56f, -1.10f,-5);
			circulo5.transform.localPosition = new Vector3 (-4.09f, 0.27f,-5);
		}
		if (contadorNivel.contadorNivel == 18)
		{
			circulo1.transform.localPosition = new Vector3 (-7.71f,-1.22f,-5);
			circulo2.transform.localPosition = new Vector3 (-9.43f,-2.40f,-5);
			circulo3.transform.localPosition = new Vector3 (-0.73f,1.76f,-5);
			circulo4.transform.localPosition = new Vector3 (-5.15f, -5.32f,-5);
			circulo5.transform.localPosition = new Vector3 (-3.78f, 3.42f,-5);
		}
		// This is the last block. Siguiente_nivel turns 20 back into 0, so the next level uses
		// level 0's positions again.
		if (contadorNivel.contadorNivel == 19)
		{
			circulo1.transform.localPosition = new Vector3 (-4.07f,-2.72f,-5);
			circulo2.transform.localPosition = new Vector3 (-1.98f,-5.23f,-5);
			circulo3.transform.localPosition = new Vector3 (-8.20f,0.46f,-5);
			circulo4.transform.localPosition = new Vector3 (-11.57f, -5.96f,-5);
			circulo5.transform.localPosition = new Vector3 (-1.15f, -3.85f,-5);
		}
	}
}
