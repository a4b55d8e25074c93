// Stand-in for Unity's scene objects (UnityEngine): game objects, components and behaviours.
// Destroyed objects compare equal to null, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b) {
			if (!a || !b) return !a && !b;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			// Only a GameObject can be cloned here, and passing a component throws
			// InvalidCastException, whereas Unity clones the component's whole object. The other
			// components are shallow MemberwiseClone copies.
			GameObject source = (GameObject)original;
			bool building = Engine.building;
			Engine.building = true;
			GameObject copy = new GameObject(source.name + "(Clone)");
			Engine.building = building;
			copy.tag = source.tag;
			copy.active = source.active;
			foreach (Component c in source.components)
				if (c is Transform t) {
					copy.transform.localScale = t.localScale;
					copy.transform.position = position;
					copy.transform.rotation = rotation;
				} else {
					Component clone = c.Copy();
					clone.gameObject = copy;
					if (clone is Behaviour b) b.awoken = b.started = false;
					copy.components.Add(clone);
				}
			if (copy.active && !Engine.building) Engine.Wake(copy);
			return copy;
		}

		public static void Destroy(Object obj, float t = 0) { Engine.Destroy(obj, t); }
		public static void DestroyImmediate(Object obj) { Engine.Remove(obj); }

		public static T[] FindObjectsOfType<T>() where T : Object {
			return Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).ToArray();
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		internal bool active = true;
		internal bool awoken;
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; private set; }

		public GameObject(string name = "New Game Object") {
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Engine.objects.Add(this);
			if (!Engine.building) awoken = true;
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && !destroyed; } }

		public void SetActive(bool value) {
			if (active == value) return;
			// Turning an object off only clears the flag here, whereas Unity also calls OnDisable
			// on its behaviours.
			active = value;
			if (value && !Engine.building) Engine.Wake(this);
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
		public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }
		public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type) {
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (awoken && active && c is MonoBehaviour m) Engine.Wake(m);
			return c;
		}

		public static GameObject Find(string name) { return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy); }
		public static GameObject FindWithTag(string tag) { return Engine.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy); }

		public void SendMessage(string methodName, object value = null) {
			foreach (MonoBehaviour m in components.OfType<MonoBehaviour>().ToArray())
				Engine.Call(m, methodName, value);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		internal Component Copy() { return (Component)MemberwiseClone(); }
	}

	public class Behaviour : Component {
		bool isEnabled = true;
		internal bool awoken, started;
		public bool enabled {
			get { return isEnabled; }
			set {
				if (isEnabled == value) return;
				isEnabled = value;
				// Disabling calls nothing here, whereas Unity calls OnDisable.
				if (value && awoken && this is MonoBehaviour m) Engine.Call(m, "OnEnable");
			}
		}
		public bool isActiveAndEnabled { get { return isEnabled && !destroyed && gameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour {
		public void Invoke(string methodName, float time) { Engine.invokes.Add(new Engine.Timer { target = this, method = methodName, time = time }); }
		public void CancelInvoke(string methodName) { Engine.invokes.RemoveAll(t => t.target == this && t.method == methodName); }
		public Coroutine StartCoroutine(IEnumerator routine) {
			Engine.Step(new Engine.Timer { target = this, routine = routine });
			// The returned handle is not linked to the routine, unlike Unity's, which can be
			// passed to StopCoroutine or yielded on.
			return new Coroutine();
		}
		public static void print(object message) { Debug.Log(message); }
	}

	public class Coroutine { }

	public class WaitForSeconds {
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	// No parents: local and world values are the same.
	public class Transform : Component {
		Vector3 euler;
		public Vector3 position { get; set; }
		public Vector3 localPosition { get { return position; } set { position = value; } }
		public Vector3 localScale { get; set; } = Vector3.one;
		public Vector3 eulerAngles {
			get { return euler; }
			// Keeps the triple as given, wrapped to [0, 360), so setting (100, 0, 0) reads back
			// (100, 0, 0). Unity keeps a quaternion and returns an equivalent triple such as (80,
			// 180, 180).
			set { euler = new Vector3(Mathf.Repeat360(value.x * Math.PI / 180), Mathf.Repeat360(value.y * Math.PI / 180), Mathf.Repeat360(value.z * Math.PI / 180)); }
		}
		public Vector3 localEulerAngles { get { return eulerAngles; } set { eulerAngles = value; } }
		public Quaternion rotation { get { return Quaternion.Euler(euler); } set { euler = value.eulerAngles; } }

		public void LookAt(Transform target) {
			Vector3 d = target.position - position;
			if (d.magnitude == 0) return;
			euler = new Vector3(Mathf.Repeat360(-Math.Asin(d.y / d.magnitude)), Mathf.Repeat360(Math.Atan2(d.x, d.z)), 0);
		}
	}

	public class AddComponentMenu : Attribute {
		public AddComponentMenu(string menuName) { }
	}
}
