// Stands in for the Unity engine: the host's part (frames, scene loads, taps, keys, the text view
// of the screen) and the static services that the game's scripts call. Not the engine's own code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    /// <summary>The host: runs frames over the objects of the loaded scene.</summary>
    public static class Engine
    {
        internal static List<GameObject> objetos = new List<GameObject>();
        internal static string escenaPendiente;

        /// <summary>Scene builders by name, filled by the program that hosts the scripts.</summary>
        public static Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested;

        internal static IEnumerable<GameObject> Live()
        {
            return objetos.Where(Vivo);
        }

        /// <summary>A new run of the program: nothing is loaded yet, PlayerPrefs is read again.</summary>
        public static void Boot(string scene)
        {
            objetos.Clear();
            escenaPendiente = null;
            QuitRequested = false;
            Input.down = null;
            PlayerPrefs.cargado = null;
            Load(scene);
        }

        /// <summary>Every object not kept by DontDestroyOnLoad goes, then the scene is built and woken.</summary>
        public static void Load(string scene)
        {
            foreach (GameObject g in objetos.Where(g => !g.persistente))
            {
                g.destruido = true;
            }
            objetos.RemoveAll(g => g.destruido);
            int desde = objetos.Count;
            Console.WriteLine("scene: " + scene);
            Scenes[scene]();
            foreach (GameObject g in objetos.Skip(desde).ToList())
            {
                Send(g, "Awake");
            }
        }

        /// <summary>
        /// One frame: Start on the scripts that have not started, the input, Update, then the end
        /// of the frame, where a scene that Application.LoadLevel asked for is loaded.
        /// </summary>
        public static void Frame(Action input = null)
        {
            foreach (MonoBehaviour s in Scripts().Where(s => !s.iniciado))
            {
                if (Vivo(s.gameObject))
                {
                    s.iniciado = true;
                    Call(s, "Start");
                }
            }
            if (input != null)
            {
                input();
            }
            foreach (MonoBehaviour s in Scripts().Where(s => s.iniciado))
            {
                if (Vivo(s.gameObject))
                {
                    Call(s, "Update");
                }
            }
            Input.down = null;
            objetos.RemoveAll(g => g.destruido);
            if (escenaPendiente != null)
            {
                string escena = escenaPendiente;
                escenaPendiente = null;
                Load(escena);
            }
        }

        /// <summary>Takes a built object out of the scene, to be only cloned (a prefab).</summary>
        public static void Prefab(GameObject prefab)
        {
            objetos.Remove(prefab);
        }

        /// <summary>A touch on the object at a screen pixel: OnMouseDown, a frame, OnMouseUp, a frame.</summary>
        public static void Tap(GameObject target, Vector3 screenPoint)
        {
            Input.mousePosition = screenPoint;
            Frame(() => Send(target, "OnMouseDown"));
            Frame(() => Send(target, "OnMouseUp"));
        }

        /// <summary>The key is down for one frame.</summary>
        public static void Key(KeyCode key)
        {
            Input.down = key;
            Frame();
        }

        /// <summary>The text view of the screen: each active object and what it shows.</summary>
        public static string View()
        {
            StringBuilder texto = new StringBuilder();
            foreach (GameObject g in Live())
            {
                texto.Append(g.name + " at " + g.transform.position + " scale " + g.transform.localScale);
                foreach (string v in g.componentes.Select(c => c.View()).Where(v => v != null))
                {
                    texto.Append(", " + v);
                }
                texto.AppendLine();
            }
            return texto.ToString();
        }

        static bool Vivo(GameObject g)
        {
            return !g.destruido && g.activeSelf;
        }

        static List<MonoBehaviour> Scripts()
        {
            return Live().SelectMany(g => g.componentes.OfType<MonoBehaviour>()).ToList();
        }

        internal static void Send(GameObject target, string message)
        {
            foreach (MonoBehaviour s in target.componentes.OfType<MonoBehaviour>().ToList())
            {
                Call(s, message);
            }
        }

        /// <summary>Calls a script's method by name; like the engine, an error is printed and the frame goes on.</summary>
        public static void Call(MonoBehaviour script, string message)
        {
            MethodInfo m = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                if (m != null)
                {
                    m.Invoke(script, null);
                }
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine("error: " + script.GetType().Name + "." + message + ": " + e.InnerException.Message);
            }
        }
    }

    public static class Screen
    {
        public static int width = 1920;
        public static int height = 1080;
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        internal static KeyCode? down;
        public static Vector3 mousePosition;

        public static bool GetKeyDown(KeyCode key)
        {
            return down == key;
        }
    }

    /// <summary>One fixed step a frame, so a run repeats exactly.</summary>
    public static class Time
    {
        public static float deltaTime
        {
            get { return 1f / 60; }
        }
    }

    /// <summary>Lasts across runs of the program, in a plain key=value text file.</summary>
    public static class PlayerPrefs
    {
        public static string FilePath = "PlayerPrefs.txt";
        internal static string cargado;
        static Dictionary<string, int> valores;

        static Dictionary<string, int> Valores()
        {
            if (cargado != FilePath)
            {
                valores = new Dictionary<string, int>();
                if (File.Exists(FilePath))
                {
                    foreach (string[] par in File.ReadAllLines(FilePath).Select(l => l.Split('=')).Where(p => p.Length == 2))
                    {
                        valores[par[0]] = int.Parse(par[1]);
                    }
                }
                cargado = FilePath;
            }
            return valores;
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            int valor;
            return Valores().TryGetValue(key, out valor) ? valor : defaultValue;
        }

        /// <summary>Writes the file only when the value changes: heGanado sets its key on every frame of the slide.</summary>
        public static void SetInt(string key, int value)
        {
            int actual;
            if (Valores().TryGetValue(key, out actual) && actual == value)
            {
                return;
            }
            Valores()[key] = value;
            File.WriteAllLines(FilePath, valores.Select(p => p.Key + "=" + p.Value));
        }
    }

    /// <summary>There is no browser here: a link that opens prints one line, and so does quitting.</summary>
    public static class Application
    {
        /// <summary>Takes effect at the end of the frame, so the code after the call still runs.</summary>
        public static void LoadLevel(string name)
        {
            Engine.escenaPendiente = name;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("open: " + url);
        }

        public static void Quit()
        {
            Console.WriteLine("quit");
            Engine.QuitRequested = true;
        }
    }
}

namespace UnityEngine.Advertisements
{
    /// <summary>Stands in for the ad service: there is no ad network here, a shown ad prints one line.</summary>
    public static class Advertisement
    {
        public static void Show()
        {
            Console.WriteLine("ad shown");
        }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>Four scripts import this namespace; none calls into it.</summary>
    public static class SceneManager
    {
    }
}
