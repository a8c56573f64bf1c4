// Builds the two scenes, "Home" and "inGame", from the game's own scripts, with their public
// fields wired as a scene wires them; the start and the tests use it. The art is missing: each
// sprite is a blank placeholder named for what it stands for. Sounds have no clip.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each scene only through Engine's table of builders: every GameObject made while a builder
/// runs joins Engine's object list in its constructor, and Engine.Load sends Awake to those objects
/// afterwards, so a builder only creates and wires objects.
/// </summary>
public static class Escenas
{
    /// <summary>A new run of the game, with PlayerPrefs in the given file: Home is built first.</summary>
    public static void Empezar(string archivoPrefs)
    {
        // This is set before Boot, which clears the cached PlayerPrefs, so the first read after it
        // loads this file.
        PlayerPrefs.FilePath = archivoPrefs;
        // Load looks builders up by these exact names; a name that is not registered makes the
        // dictionary indexer throw.
        Engine.Scenes["Home"] = Home;
        Engine.Scenes["inGame"] = InGame;
        // Boot empties the object list, builds Home and sends Awake; Start only runs on the first
        // Frame.
        Engine.Boot("Home");
    }

    static void Home()
    {
        // The tests read and set contadorNivel through the name Contador, and GameObject.Find
        // matches names exactly.
        new GameObject("Contador").AddComponent<ContadorNivel>();
        GameObject camara = Objeto("Main Camera", 0, 0, -10);
        camara.AddComponent<Camera>();
        camara.AddComponent<CameraSize>();

        // A null sprite name gives a renderer with no sprite; the list holds 20 placeholders named
        // nivel 1 to nivel 20, since the side suffix is empty.
        Pieza<CuadroHome>("CuadroHome", null, 0, 0.5f).lista = Niveles("");
        Pieza<TickHome>("TickHome", "tick", 3, -2, -1);
        GameObject numero = Objeto("textoNumero", 0, -3.2f);
        numero.AddComponent<Text>();
        numero.AddComponent<TextoNumero>();
        Flecha_atras atras = Pieza<Flecha_atras>("Flecha_atras", "flecha atras", -5, 0.5f);
        // Sonido puts the AudioSource on the script's own object, so a played sound prints that
        // object's name.
        atras.sound = Sonido(atras);
        Flecha_alante alante = Pieza<Flecha_alante>("Flecha_alante", "flecha alante", 5, 0.5f);
        alante.sound = Sonido(alante);

        // The play button carries ManagerHome, whose buttons are clicked on it.
        Sprite[] sonido = { new Sprite("sonido si"), new Sprite("sonido no") };
        // One array serves ManagerHome.sprite and, copied into a list, Volumen.lista; index 0 is
        // the picture the button starts with.
        GameObject volumen = Objeto("btn_volumen", 7, 4);
        volumen.AddComponent<Image>().sprite = sonido[0];
        ManagerHome manager = Pieza<ManagerHome>("btn_play", "play", 0, -4.2f);
        // btn_play shares the object with ManagerHome, which is added first, so a click command on
        // btn_play looks for the method in ManagerHome before btn_play.
        manager.gameObject.AddComponent<btn_play>();
        manager.sound = Sonido(manager);
        manager.volumen = volumen;
        manager.sprite = sonido;
        manager.completadoCartel = Pieza<CompletadoCartel>("CompletadoCartel", "completado", 0, 0, -5);

        // Volumen sits on its own object; btn_volumen holds only the Image that the manager is
        // given.
        Volumen icono = Pieza<Volumen>("Volumen", null, -7, 4);
        icono.lista = sonido.ToList();
        icono.managerHome = manager;
        icono.sound = Sonido(icono);
        Pieza<publi1>("publi1", "publi 1", -7, -4);
        Pieza<Publi2>("Publi2", "publi 2", 7, -4);
        new GameObject("Salir").AddComponent<Salir>();
        new GameObject("Start2").AddComponent<Start2>();
    }

    static void InGame()
    {
        GameObject camara = Objeto("Main Camera", -1.5f, 0, -10);
        camara.AddComponent<Camera>();
        camara.AddComponent<ControllingCameraAspect>();
        // PosicionCirculos has no renderer; it gets the fields circulo1 to circulo5 below.
        PosicionCirculos posicion = new GameObject("PosicionCirculos").AddComponent<PosicionCirculos>();

        Cuadro1 cuadro1 = Pieza<Cuadro1>("Cuadro1", null, -6, 0);
        Cuadro2 cuadro2 = Pieza<Cuadro2>("Cuadro2", null, 3, 0);
        ErrorIngame marca = Pieza<ErrorIngame>("ErrorIngame", "error", 0, 0, -6);
        // Removed from the list right after it is built, so Load never sends it Awake, frames
        // never update it and Find never sees it; both Cuadro scripts get it as errorIngame.
        Engine.Prefab(marca.gameObject);
        Error error = Pieza<Error>("Error", "vidas", -3.5f, 6.2f);
        error.transform.localScale = new Vector3(1.2f, 1.2f, 1);
        // Etiqueta gives a Text and no SpriteRenderer.
        Text_aciertos aciertos = Etiqueta<Text_aciertos>("Text_aciertos", -0.5f, 6.2f);
        texto_vidas vidas = Etiqueta<texto_vidas>("Text_vidas", -2.5f, 6.2f);

        // The banners start above the view, at y 600, and slide in.
        heGanado ganado = Pieza<heGanado>("heGanado", "he ganado", 0, 600, -4);
        Insignia insignia = Pieza<Insignia>("Insignia", "insignia", 0, 9, -6);
        Tick tick = Pieza<Tick>("Tick", "tick", 0, 9, -7);
        // The particle system starts paused, and the view shows it that way until Play is called.
        tick.particulas = tick.gameObject.AddComponent<ParticleSystem>();
        btn_heperdido perdido = Pieza<btn_heperdido>("btn_heperdido", "he perdido", 0, 600, -4);
        Cartel_anuncio cartel = Pieza<Cartel_anuncio>("Cartel_anuncio", "cartel anuncio", -1.5f, 0, -8);
        BotonesManager botones = Pieza<BotonesManager>("BotonesManager", "botones", -1.5f, -6.2f);
        Ayuda ayuda = Pieza<Ayuda>("Ayuda", "ayuda", 7, 6.2f);
        btn_next_level next = Pieza<btn_next_level>("btn_next_level", "next level", 2, -3, -5);
        Siguiente_nivel siguiente = Pieza<Siguiente_nivel>("Siguiente_nivel", "siguiente nivel", -2, -3, -5);
        new GameObject("Salir2").AddComponent<Salir2>();

        // Five circles on the left picture, and their twins 9 to the right.
        Circulo[] circulos = new Circulo[10];
        // All ten start at the origin, named circulo1 to circulo10 from i + 1.
        for (int i = 0; i < 10; i++)
        {
            circulos[i] = Pieza<Circulo>("circulo" + (i + 1), "circulo", 0, 0, -5);
        }
        for (int i = 0; i < 10; i++)
        {
            Circulo c = circulos[i];
            // (i + 5) % 10 pairs each circle with its twin both ways: circulo1 (i 0) gets circulo6
            // (i 5), and circulo6 gets (5 + 5) % 10 = 0, which is circulo1.
            c.circulo2 = circulos[(i + 5) % 10];
            c.CirculoUnido = c.circulo2.gameObject;
            c.cuadro1 = cuadro1;
            c.botonesManager = botones;
            c.cartel = cartel;
            c.aciertos = aciertos;
            c.sound = Sonido(c);
            // Only circulo6 to circulo10 carry CirculoSegundo, given the same partner object.
            if (i >= 5)
            {
                c.gameObject.AddComponent<CirculoSegundo>().CirculoUnido = c.CirculoUnido;
            }
        }
        // Counting from 1, the five left circles fill the fields circulo1 to circulo5.
        Circulos(posicion, circulos.Take(5), 1);
        Circulos(ganado, circulos.Take(5), 1);
        // Counting from 0, circulo1 fills the field circulo and circulo10 fills circulo9, so the
        // field names run one behind the object names.
        Circulos(botones, circulos, 0);
        Circulos(ayuda, circulos, 0);

        // Each name gets the side suffix: " izquierda" gives nivel 1 izquierda to nivel 20
        // izquierda.
        cuadro1.lista = Niveles(" izquierda");
        cuadro1.sound = Sonido(cuadro1);
        cuadro1.cartel = cartel;
        // Both pictures get the prefab object taken out of the scene above.
        cuadro1.errorIngame = marca.gameObject;
        cuadro1.error = error;
        cuadro1.heGanado = ganado;
        cuadro1.cuadro2 = cuadro2;
        cuadro1.botonesManager = botones;
        cuadro2.lista = Niveles(" derecha");
        cuadro2.sound = Sonido(cuadro2);
        cuadro2.cartel = cartel;
        cuadro2.cuadro1 = cuadro1;
        cuadro2.errorIngame = marca.gameObject;
        cuadro2.heGanado = ganado;
        cuadro2.error = error;
        marca.cuadro1 = cuadro1;
        vidas.cuadro1 = cuadro1;

        ganado.sound = Sonido(ganado);
        ganado.botonesManager = botones;
        insignia.heganado = ganado;
        tick.heganado = ganado;
        perdido.cuadro1 = cuadro1;
        perdido.botonesManager = botones;
        perdido.sound = Sonido(perdido);
        cartel.cuadro1 = cuadro1;
        botones.sound1 = Sonido(botones);
        botones.cartel = cartel;
        botones.cuadro1 = cuadro1;
        botones.heGanado = ganado;
        ayuda.sound = Sonido(ayuda);
        ayuda.cartel = cartel;
        ayuda.cuadro1 = cuadro1;
        ayuda.heGanado = ganado;
        next.sound = Sonido(next);
        siguiente.sound = Sonido(siguiente);
    }

    static GameObject Objeto(string nombre, float x, float y, float z = 0)
    {
        GameObject objeto = new GameObject(nombre);
        // Objects have no parent, so the world position set here is also the local one.
        objeto.transform.position = new Vector3(x, y, z);
        return objeto;
    }

    /// <summary>An object with a SpriteRenderer and the script.</summary>
    static T Pieza<T>(string nombre, string sprite, float x, float y, float z = 0) where T : Component, new()
    {
        GameObject objeto = Objeto(nombre, x, y, z);
        // The new() constraint is needed because AddComponent creates the script with new T().
        objeto.AddComponent<SpriteRenderer>().sprite = sprite == null ? null : new Sprite(sprite);
        // The script is added after the Transform and SpriteRenderer and is returned, so callers
        // wire its fields directly.
        return objeto.AddComponent<T>();
    }

    /// <summary>A UI Text and the script that writes it.</summary>
    static T Etiqueta<T>(string nombre, float x, float y) where T : Component, new()
    {
        GameObject objeto = Objeto(nombre, x, y);
        objeto.AddComponent<Text>();
        return objeto.AddComponent<T>();
    }

    static AudioSource Sonido(Component script)
    {
        return script.gameObject.AddComponent<AudioSource>();
    }

    static List<Sprite> Niveles(string lado)
    {
        // Enumerable.Range(1, 20) yields 1 to 20, so with " derecha" the last sprite is nivel 20
        // derecha.
        return Enumerable.Range(1, 20).Select(n => new Sprite("nivel " + n + lado)).ToList();
    }

    /// <summary>Fills the fields circulo (for 0), circulo1, circulo2 and so on, from the first number given.</summary>
    static void Circulos(object script, IEnumerable<Circulo> circulos, int desde)
    {
        foreach (Circulo c in circulos)
        {
            // GetField finds public instance fields; if the script lacks the name, GetField
            // returns null and SetValue throws NullReferenceException.
            script.GetType().GetField(desde == 0 ? "circulo" : "circulo" + desde).SetValue(script, c);
            // desde is a copy of the argument, so the caller's number is unchanged.
            desde++;
        }
    }
}
