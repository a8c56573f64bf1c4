// Stands in for the Unity engine: its objects, components and scripts, written from what the
// game's scripts call. Not the engine's own code.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>A destroyed object gets no Start or Update and is found no more.</summary>
        public static void Destroy(Object obj)
        {
            ((GameObject)obj).destruido = true;
        }

        /// <summary>Keeps the object (or the component's object) across scene loads.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? ((Component)target).gameObject;
            go.persistente = true;
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            return Engine.Live().SelectMany(g => g.componentes).Where(type.IsInstanceOfType).ToArray();
        }

        /// <summary>Clones the prefab with its components and their field values, as a new live object.</summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copia = new GameObject(original.name + "(Clone)");
            copia.componentes.Clear();
            foreach (Component c in original.componentes)
            {
                Component clon = (Component)c.MemberwiseClone();
                clon.gameObject = copia;
                copia.componentes.Add(clon);
            }
            copia.transform.position = position;
            copia.transform.eulerAngles = rotation.euler;
            Engine.Send(copia, "Awake");
            return copia;
        }
    }

    public class GameObject : Object
    {
        internal List<Component> componentes = new List<Component>();
        internal bool destruido;
        internal bool persistente;
        bool activo = true;

        /// <summary>A new object enters the scene that is being built.</summary>
        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.objetos.Add(this);
        }

        public Transform transform { get { return (Transform)componentes[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return activo; } }

        public void SetActive(bool value)
        {
            activo = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            componentes.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            return componentes.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>() where T : Component
        {
            return componentes.OfType<T>().ToArray();
        }

        /// <summary>Active, live objects only.</summary>
        public static GameObject Find(string name)
        {
            return Engine.Live().FirstOrDefault(g => g.name == name);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        /// <summary>What this component shows in the text view of the screen, if anything.</summary>
        internal virtual string View()
        {
            return null;
        }
    }

    /// <summary>Scripts: Awake, Start, Update, OnMouseDown and OnMouseUp are found by name.</summary>
    public class MonoBehaviour : Component
    {
        internal bool iniciado;
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        /// <summary>No object here has a parent, so local and world positions are the same.</summary>
        public Vector3 localPosition { get { return position; } set { position = value; } }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
        public Vector3 eulerAngles { get; set; }

        public void Rotate(Vector3 eulers)
        {
            eulerAngles = eulerAngles + eulers;
        }
    }
}
