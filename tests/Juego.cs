// Drives the scenes that the start builds, with the start's own commands, and reads the scripts'
// fields, the texts and the PlayerPrefs file. The engine's state is static: tests run one at a time.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Juego
{
    public static string Prefs;
    public static readonly Color Verde = new Color(0, 255, 0, 1);
    public static readonly Color Azul = new Color(0, 0, 255, 1);

    /// <summary>A new run of the program on a 1920x1080 screen, with a fresh PlayerPrefs file unless one is given; returns what it printed.</summary>
    public static string Empezar(string prefs = null, int ancho = 1920, int alto = 1080)
    {
        Prefs = prefs ?? Path.GetTempFileName();
        Screen.width = ancho;
        Screen.height = alto;
        return Salida(() => Escenas.Empezar(Prefs), "wait 1");
    }

    /// <summary>Starts and plays the level chosen with the arrows.</summary>
    public static void Jugar(params string[] enHome)
    {
        Empezar();
        Hacer(enHome);
        Hacer("click btn_play AJugar", "wait 1");
    }

    public static string Hacer(params string[] comandos)
    {
        return Salida(() => { }, comandos);
    }

    static string Salida(Action antes, params string[] comandos)
    {
        StringWriter salida = new StringWriter();
        Console.SetOut(salida);
        antes();
        foreach (string c in comandos)
        {
            Comandos.Ejecutar(c);
        }
        return salida.ToString();
    }

    public static T Script<T>(string nombre) where T : Component
    {
        return GameObject.Find(nombre).GetComponent<T>();
    }

    public static string Texto(string nombre)
    {
        return Script<Text>(nombre).text;
    }

    public static Color Color(string nombre)
    {
        return Script<SpriteRenderer>(nombre).color;
    }

    public static string Sprite(string nombre)
    {
        return Script<SpriteRenderer>(nombre).sprite.name;
    }

    public static int Nivel
    {
        get { return Script<ContadorNivel>("Contador").contadorNivel; }
        set { Script<ContadorNivel>("Contador").contadorNivel = value; }
    }

    /// <summary>A value from the PlayerPrefs file itself; -1 when the key is not there.</summary>
    public static int Guardado(string clave)
    {
        string linea = File.ReadAllLines(Prefs).FirstOrDefault(l => l.StartsWith(clave + "="));
        return linea == null ? -1 : int.Parse(linea.Substring(clave.Length + 1));
    }

    public static Color[] Circulos()
    {
        return Enumerable.Range(1, 10).Select(i => Color("circulo" + i)).ToArray();
    }
}
