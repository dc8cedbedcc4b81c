// Stand-in for the Unity engine's object model: Object, GameObject, Component, Behaviour, MonoBehaviour (Awake/Start/Update message loop), Transform.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static void Destroy(Object obj)
		{
			if (obj == null) return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				foreach (Component c in go.components) c.destroyed = true;
				go.components.Clear();
				GameObject.live.Remove(go);
			}
			Component comp = obj as Component;
			if (comp != null && comp.gameObject != null) comp.gameObject.components.Remove(comp);
			obj.destroyed = true;
		}

		/// <summary>Every live object of the type: GameObjects and their components.</summary>
		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in GameObject.live)
			{
				if (type.IsInstanceOfType(go)) found.Add(go);
				foreach (Component c in go.components)
					if (type.IsInstanceOfType(c)) found.Add(c);
			}
			return found.ToArray();
		}

		// Like Unity's: a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool a_null = ReferenceEquals(a, null) || a.destroyed;
			bool b_null = ReferenceEquals(b, null) || b.destroyed;
			if (a_null || b_null) return a_null && b_null;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override bool Equals(object o) { return o is Object && this == (Object)o; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }
	}

	public sealed class GameObject : Object
	{
		// Live objects in creation order (what Find and the message loop walk).
		internal static readonly List<GameObject> live = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();

		public int layer;
		public bool activeSelf { get; private set; }
		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = (Transform)AddComponent(typeof(Transform));
			live.Add(this);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			if (c is MonoBehaviour) MonoBehaviour.Send(c, "Awake");
			return c;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in live)
				if (go.activeSelf && go.name == name) return go;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject == null ? null : gameObject.transform; } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public T GetComponent<T>() where T : Component { return gameObject == null ? null : gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		private bool started;
		private static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();

		// Calls the parameterless method `message` (any access modifier, declared on the
		// behaviour's class or a base of it) if the class has one.
		internal static void Send(Component c, string message)
		{
			Type type = c.GetType();
			string key = type.AssemblyQualifiedName + ":" + message;
			MethodInfo m;
			if (!messages.TryGetValue(key, out m))
			{
				for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				messages[key] = m;
			}
			if (m != null) m.Invoke(c, null);
		}

		/// <summary>What the engine tells when the application ends: OnApplicationQuit on every
		/// live behaviour.</summary>
		public static void QuitAll()
		{
			foreach (GameObject go in GameObject.live.ToArray())
				foreach (Component c in go.components.ToArray())
					if (c is MonoBehaviour mb && !mb.destroyed) Send(mb, "OnApplicationQuit");
		}

		/// <summary>One frame of the engine: Start (once) then Update on every live, enabled
		/// behaviour of every live, active GameObject, in creation order.</summary>
		public static void UpdateAll()
		{
			foreach (GameObject go in GameObject.live.ToArray())
			{
				if (go.destroyed || !go.activeSelf) continue;
				foreach (Component c in go.components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb == null || mb.destroyed || !mb.enabled || go.destroyed || !go.activeSelf) continue;
					if (!mb.started)
					{
						mb.started = true;
						Send(mb, "Start");
					}
					if (!mb.destroyed && mb.enabled) Send(mb, "Update");
				}
			}
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = Vector3.one;
		public Quaternion rotation = Quaternion.identity;
	}
}
