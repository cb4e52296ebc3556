// Stand-in for the Unity engine, a host that is not rebuilt here: only the members that the
// MoveModifier scripts and Program.cs call. A GameObject holds its components; SendMessage calls
// a method of each by name, as Unity calls Start and Update. Children are not modelled, so
// GetComponentInChildren searches the object itself, as Unity does first.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
    }

    public class MonoBehaviour : Component { }

    public class CanvasGroup : Component { public float alpha = 1; }

    public class GameObject
    {
        readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T GetComponentInChildren<T>() => GetComponent<T>();

        public void SendMessage(string methodName)
        {
            foreach (var component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        UnityAction calls;
        public void AddListener(UnityAction call) => calls += call;
        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Dropdown : Component
    {
        public List<OptionData> options = new List<OptionData>();
        /// <summary>
        /// Any value, such as -1, stays as set in this stub, whereas Unity's Dropdown clamps it
        /// into the options range.
        /// </summary>
        public int value;
        public class OptionData { public string text; }
    }

    public class InputField : Component { public string text = ""; }

    public class Button : Component { public UnityEvent onClick = new UnityEvent(); }
}
