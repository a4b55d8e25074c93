// Stand-in for Unity's built-in components and assets (UnityEngine): legacy GUI elements, camera,
// audio (no device: it prints what it would play), animator, collider, and the Android bridge
// (a device: it prints each call and returns the default value).
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class Texture : Object { }
	public class Sprite : Object { }
	public class AudioClip : Object { }
	public class TextAsset : Object {
		public string text;
	}

	public class GUITexture : Behaviour {
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Texture texture;
		public Rect pixelInset;
		public Rect GetScreenRect() { return GetScreenRect(new Rect(0, 0, Screen.width, Screen.height)); }
		public Rect GetScreenRect(Camera camera) { return GetScreenRect(camera.pixelRect); }
		/// <summary>
		/// In this stub the rect is position times the screen plus pixelInset, and the transform's
		/// scale is ignored; in Unity the scale also adds to the rect's size.
		/// </summary>
		Rect GetScreenRect(Rect r) {
			Vector3 p = transform.position;
			return new Rect(r.x + p.x * r.width + pixelInset.x, r.y + p.y * r.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}
	}

	public class GUIText : Behaviour {
		public string text = string.Empty;
		public int fontSize;
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Camera : Behaviour {
		public float fieldOfView = 60;
		public Rect rect = new Rect(0, 0, 1, 1);
		public float[] layerCullDistances = new float[32];
		public static Camera main {
			get {
				GameObject o = GameObject.FindWithTag("MainCamera");
				return o ? o.GetComponent<Camera>() : null;
			}
		}
		public Rect pixelRect { get { return new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height); } }

		float Tan { get { return (float)Math.Tan(fieldOfView * Math.PI / 360); } }
		float Aspect { get { return pixelRect.width / pixelRect.height; } }

		public Vector3 WorldToViewportPoint(Vector3 p) {
			Vector3 l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			return new Vector3(0.5f + l.x / (l.z * Tan * Aspect) / 2, 0.5f + l.y / (l.z * Tan) / 2, l.z);
		}
		public Vector3 ViewportToScreenPoint(Vector3 v) {
			Rect r = pixelRect;
			return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z);
		}
		public Ray ScreenPointToRay(Vector3 s) {
			Rect r = pixelRect;
			Vector3 d = new Vector3(((s.x - r.x) / r.width * 2 - 1) * Tan * Aspect, ((s.y - r.y) / r.height * 2 - 1) * Tan, 1);
			d = transform.rotation * d;
			return new Ray(transform.position, d * (1 / d.magnitude));
		}
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public void Play() { Debug.Log("[audio] play " + (clip ? clip.name : name)); }
		public void PlayOneShot(AudioClip c) { Debug.Log("[audio] play one shot " + (c ? c.name : "nothing")); }
		public static void PlayClipAtPoint(AudioClip c, Vector3 position) { Debug.Log("[audio] play " + (c ? c.name : "nothing") + " at " + position); }
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public class Animator : Behaviour {
		public readonly Dictionary<string, int> integers = new Dictionary<string, int>();
		public string state = string.Empty;
		public void SetInteger(string id, int value) { integers[id] = value; }
		public void Play(string stateName) { state = stateName; }
	}

	public class Collider : Component { }

	public class AndroidJavaObject : IDisposable {
		readonly string className;
		public AndroidJavaObject(string className) { this.className = className; }
		public T GetStatic<T>(string field) {
			Debug.Log("[android] " + className + "." + field);
			return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(field) : default(T);
		}
		public void Call(string method, params object[] args) { Log(method, args); }
		public T Call<T>(string method, params object[] args) { Log(method, args); return default(T); }
		void Log(string method, object[] args) { Debug.Log("[android] " + className + "." + method + "(" + string.Join(", ", args) + ")"); }
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass(string className) : base(className) { }
	}
}
