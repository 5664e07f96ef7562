// Stand-in of the Unity engine (not the engine): the objects of the loaded scene, their components
// and their transforms in a parent/child hierarchy. No rendering, physics or animation.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string _name;

		public virtual string name { get { return _name; } set { _name = value; } }

		/// <summary>The components of that type on the active objects of the scene.</summary>
		public static Object[] FindObjectsOfType(Type type)
		{
			return GameObject.escena.Where(go => go.activeInHierarchy)
				.SelectMany(go => go.componentes).Where(type.IsInstanceOfType).ToArray();
		}
	}

	public class GameObject : Object
	{
		/// <summary>Every object of the loaded scene, in the order it was made.</summary>
		internal static readonly List<GameObject> escena = new List<GameObject>();

		internal readonly List<Component> componentes = new List<Component>();
		bool _activo = true;

		public GameObject(string name)
		{
			this.name = name;
			escena.Add(this);
			AddComponent<Transform>();
		}

		public string tag { get; set; }
		public Transform transform { get { return (Transform)componentes[0]; } }
		public bool activeSelf { get { return _activo; } }
		internal bool activeInHierarchy { get { return _activo && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive(bool value) { _activo = value; }

		public T AddComponent<T>() where T : Component
		{
			// The engine makes a script itself, whatever its constructor's access.
			T c = (T)Activator.CreateInstance(typeof(T), true);
			c.gameObject = this;
			componentes.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component { return componentes.OfType<T>().FirstOrDefault(); }

		/// <summary>The active object with that name, or null.</summary>
		public static GameObject Find(string name)
		{
			return escena.FirstOrDefault(go => go.activeInHierarchy && go.name == name);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return escena.Where(go => go.activeInHierarchy && go.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	/// <summary>Base of the scripts; the player calls their own Start, Update and OnGUI.</summary>
	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		readonly List<Transform> _hijos = new List<Transform>();

		internal Transform parent { get; private set; }
		public Vector3 localPosition { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.Euler(0, 0, 0);

		public Vector3 position
		{
			get { return parent == null ? localPosition : Vector3.De(parent.position.ANumerics() + Rotar(parent.rotation, localPosition)); }
			set { localPosition = parent == null ? value : Vector3.De(System.Numerics.Vector3.Transform(value.ANumerics() - parent.position.ANumerics(), System.Numerics.Quaternion.Inverse(parent.rotation.ANumerics()))); }
		}

		public Quaternion rotation
		{
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Quaternion.De(System.Numerics.Quaternion.Inverse(parent.rotation.ANumerics()) * value.ANumerics()); }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } }

		public Transform root { get { return parent == null ? this : parent.root; } }

		public Transform GetChild(int index) { return _hijos[index]; }

		/// <summary>Hangs this transform under parent as its last child; worldPositionStays keeps its
		/// world position and rotation, else its local ones stay.</summary>
		public void SetParent(Transform parent, bool worldPositionStays)
		{
			Vector3 p = position;
			Quaternion r = rotation;
			this.parent = parent;
			parent._hijos.Add(this);
			if (worldPositionStays)
			{
				position = p;
				rotation = r;
			}
		}

		public void Rotate(Vector3 eulers) { Rotate(eulers, Space.Self); }

		public void Rotate(Vector3 eulers, Space relativeTo) { localRotation = localRotation * Quaternion.Euler(eulers); }

		public void Translate(Vector3 translation) { position = position + TransformDirection(translation); }

		public Vector3 TransformDirection(Vector3 direction) { return Vector3.De(Rotar(rotation, direction)); }

		static System.Numerics.Vector3 Rotar(Quaternion q, Vector3 v) { return System.Numerics.Vector3.Transform(v.ANumerics(), q.ANumerics()); }
	}
}
