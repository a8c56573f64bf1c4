/*
 * Keeps a sprite invisible until heganado.he_Ganado becomes true. It then fades the sprite in,
 * shrinks it from scale 2 toward 1 while timer counts down, and afterwards plays the particles and
 * pulses the scale between about 0.9 and 1.1.
 */
using UnityEngine;

public class Tick : MonoBehaviour
{

    public heGanado heganado;
    float alpha;

    bool escala; //si es true escala disminuye, else aumenta
    public ParticleSystem particulas;

    public float timer = 2f;

    // Start is called before the first frame update
    void Start()
    {
        particulas.Pause();


        transform.position = new Vector3(0, 9, -7);

        var colorsprite = GetComponent<SpriteRenderer>();
        colorsprite.color = new Color(1, 1, 1, 0);

        transform.localScale = new Vector3(2, 2, 1);
    }

    // Update is called once per frame
    void Update()
    {
        if (heganado.he_Ganado)
        {
            // Alpha rises by 0.05 per frame rather than per second, so full opacity takes about 20
            // frames.
            if (alpha < 1)
                alpha += 0.05f;

            transform.position = new Vector3(0, 1.5f, -7);
            if (timer > 0)
            {
                // Shrinking by 0.01 per frame from 2 stops once x reaches 1, and only while the
                // timer is still positive.
                if (transform.localScale.x > 1)
                    transform.localScale -= new Vector3(0.01f, 0.01f, 0);
            }

            var colorsprite = GetComponent<SpriteRenderer>();
            colorsprite.color = new Color(1, 1, 1, alpha);




            timer -= Time.deltaTime;
            if (timer <= 0)
            {
                // Play is called on every frame after the timer expires, not just once.
                particulas.Play();

                // For example, starting near 1.0 with escala false, the scale grows 0.003 per
                // frame, reaches 1.1 after about 34 frames, and then reverses.
                if (this.gameObject.transform.localScale.x >= 1.1f)
                {
                    escala = true;

                }
                if (this.gameObject.transform.localScale.x <= 0.9f)
                {
                    escala = false;

                }

                if (!escala)
                {
                    this.gameObject.transform.localScale += new Vector3(0.003f, 0.003f, 0);
                }
                if (escala)
                {
                    this.gameObject.transform.localScale += new Vector3(-0.003f, -0.003f, 0);
                }
            }
        }
    }


}
