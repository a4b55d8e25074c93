// Stand-in for the iTween tweening library: a small working replacement written from its callers.
// A tween is a component on its object, advanced by the frame loop on scaled time.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour {

	public enum EaseType { linear, spring, easeInOutSine, easeInOutExpo, easeOutSine }

	string kind;
	Hashtable args;
	float time, delay, elapsed;
	bool running, pingpong;
	EaseType ease;
	Vector3 from, to;

	public static Hashtable Hash(params object[] args) {
		Hashtable h = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) h[((string)args[i]).ToLowerInvariant()] = args[i + 1];
		return h;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args); }
	public static void FadeTo(GameObject target, Hashtable args) { Launch(target, "fade", args); }
	public static void PunchScale(GameObject target, Hashtable args) { Launch(target, "punch", args); }

	static void Launch(GameObject target, string kind, Hashtable args) {
		iTween t = target.AddComponent<iTween>();
		t.kind = kind;
		t.args = args;
		t.time = Number(args, "time", 1);
		t.delay = Number(args, "delay", 0);
		object e = args["easetype"];
		t.ease = e is EaseType et ? et : e is string s ? (EaseType)Enum.Parse(typeof(EaseType), s) : EaseType.linear;
		t.pingpong = "pingpong".Equals(args["looptype"]);
		if (t.delay <= 0) t.Begin();
	}

	static float Number(Hashtable args, string key, float otherwise) {
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
	}

	void Begin() {
		running = true;
		foreach (iTween other in gameObject.components.OfType<iTween>().ToArray().Where(o => o != this && o.running && o.kind == kind)) DestroyImmediate(other);
		if (kind == "move") {
			from = transform.position;
			to = new Vector3(Number(args, "x", from.x), Number(args, "y", from.y), Number(args, "z", from.z));
		} else if (kind == "fade") {
			from = new Vector3(Alpha, 0, 0);
			to = new Vector3(Number(args, "alpha", 0), 0, 0);
		} else {
			from = transform.localScale;
			to = new Vector3(Number(args, "x", 0), Number(args, "y", 0), Number(args, "z", 0));
		}
		if (time <= 0) Finish();
	}

	void Update() {
		if (!running) {
			delay -= Time.deltaTime;
			if (delay > 0) return;
			Begin();
			if (!running) return;
		}
		elapsed += Time.deltaTime;
		if (elapsed < time) { Apply(elapsed / time); return; }
		// Ping-pong jumps back to the start and replays forward, unlike iTween, which plays the
		// tween back in reverse.
		if (pingpong) { elapsed = 0; Apply(0); return; }
		Finish();
	}

	void Finish() {
		Apply(1);
		running = false;
		DestroyImmediate(this);
		object target = args["oncompletetarget"];
		if (args["oncomplete"] is string method) (target as GameObject ?? gameObject).SendMessage(method);
	}

	void Apply(float t) {
		if (kind == "punch") {
			transform.localScale = from + to * (float)(Math.Sin(t * Math.PI * 4) * (1 - t));
			return;
		}
		Vector3 v = from + (to - from) * Ease(t);
		if (kind == "move") transform.position = v;
		else Alpha = v.x;
	}

	/// <summary>
	/// Fades reach only GUITexture and GUIText. On an object with neither, the start alpha is 0 and
	/// nothing changes, whereas iTween also fades renderers and lights.
	/// </summary>
	float Alpha {
		get {
			GUITexture g = GetComponent<GUITexture>();
			GUIText txt = GetComponent<GUIText>();
			return g ? g.color.a : txt ? txt.color.a : 0;
		}
		set {
			GUITexture g = GetComponent<GUITexture>();
			GUIText txt = GetComponent<GUIText>();
			if (g) g.color = new Color(g.color.r, g.color.g, g.color.b, value);
			if (txt) txt.color = new Color(txt.color.r, txt.color.g, txt.color.b, value);
		}
	}

	float Ease(float t) {
		switch (ease) {
			case EaseType.spring: return (float)(1 - Math.Pow(1 - t, 2) * Math.Cos(t * Math.PI * 3));
			case EaseType.easeInOutSine: return (float)(0.5 - Math.Cos(t * Math.PI) / 2);
			case EaseType.easeOutSine: return (float)Math.Sin(t * Math.PI / 2);
			case EaseType.easeInOutExpo:
				if (t <= 0 || t >= 1) return t <= 0 ? 0 : 1;
				return (float)(t < 0.5 ? Math.Pow(2, 20 * t - 10) / 2 : 1 - Math.Pow(2, 10 - 20 * t) / 2);
			default: return t;
		}
	}
}
