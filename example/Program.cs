// The start: builds Home from the game's scripts, then plays it from commands typed on standard
// input, one a line. An argument WIDTHxHEIGHT sets the screen size; any other argument names the
// PlayerPrefs file (PlayerPrefs.txt by default).
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Comandos
{
    public static void Main(string[] args)
    {
        string prefs = "PlayerPrefs.txt";
        foreach (string arg in args)
        {
            // "1280x720" splits into two integers and sets the screen; "1280x" or "x720" fail
            // TryParse and become the prefs file name, and the last such name wins.
            string[] tam = arg.Split('x');
            int ancho, alto;
            if (tam.Length == 2 && int.TryParse(tam[0], out ancho) && int.TryParse(tam[1], out alto))
            {
                Screen.width = ancho;
                Screen.height = alto;
            }
            else
            {
                prefs = arg;
            }
        }
        // The screen size is set before the scene is built.
        Escenas.Empezar(prefs);
        string linea;
        // Stops at the end of input or after Application.Quit sets QuitRequested.
        while (!Engine.QuitRequested && (linea = Console.ReadLine()) != null)
        {
            Ejecutar(linea);
        }
    }

    /// <summary>tap NAME [X Y], click NAME METHOD, key escape, wait N, show.</summary>
    public static void Ejecutar(string linea)
    {
        // Empty entries are dropped, so repeated spaces between words do no harm.
        string[] p = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // A tap with no point lands at the centre of the screen: 960, 540 on the default
        // 1920x1080.
        float x = Screen.width / 2f, y = Screen.height / 2f;
        int n;
        if (p.Length == 0)
        {
            return;
        }
        // && binds tighter than ||: a tap with three words or unreadable numbers falls through to
        // unknown command.
        if (p[0] == "tap" && (p.Length == 2 || p.Length == 4 && Numero(p[2], out x) && Numero(p[3], out y)))
        {
            GameObject objeto = Buscar(p[1]);
            if (objeto != null)
            {
                Engine.Tap(objeto, new Vector3(x, y));
            }
        }
        else if (p[0] == "click" && p.Length == 3)
        {
            GameObject objeto = Buscar(p[1]);
            if (objeto == null)
            {
                return;
            }
            // Only public methods declared on the script's own class count, not inherited ones,
            // and the first script in adding order that has one is used.
            MonoBehaviour script = objeto.GetComponents<MonoBehaviour>().FirstOrDefault(s =>
                s.GetType().GetMethod(p[2], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) != null);
            if (script == null)
            {
                Console.WriteLine(p[1] + " has no button " + p[2]);
                return;
            }
            // The call runs as the input step of one frame, after Start and before Update.
            Engine.Frame(() => Engine.Call(script, p[2]));
        }
        else if (linea.Trim() == "key escape")
        {
            Engine.Key(KeyCode.Escape);
        }
        else if (p[0] == "wait" && p.Length == 2 && int.TryParse(p[1], out n))
        {
            // Zero or a negative count runs no frames.
            for (int i = 0; i < n; i++)
            {
                Engine.Frame();
            }
        }
        else if (linea.Trim() == "show")
        {
            Console.Write(Engine.View());
        }
        else
        {
            Console.WriteLine("unknown command: " + linea);
        }
    }

    static bool Numero(string texto, out float valor)
    {
        // Parsing with the invariant culture reads 1.5 with a point whatever the system's locale.
        return float.TryParse(texto, NumberStyles.Float, CultureInfo.InvariantCulture, out valor);
    }

    static GameObject Buscar(string nombre)
    {
        // Find sees only active objects that are not destroyed, so a hidden object gets the
        // message and the command does nothing.
        GameObject objeto = GameObject.Find(nombre);
        if (objeto == null)
        {
            Console.WriteLine("no active object: " + nombre);
        }
        return objeto;
    }
}
