using System;
using System.IO;
using System.Linq;
using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests {

	// Each test opens a scene through the host, from empty prefs, and plays the host's commands on it.
	public abstract class HostTest : IDisposable {
		readonly StringWriter output = new StringWriter();
		readonly TextWriter console = Console.Out;

		protected HostTest() {
			Console.SetOut(output);
			Engine.Reset();
			Loading_RS.levelName = null;
		}

		// Saved progress: key, value, key, value...
		protected static void Prefs(params object[] pairs) {
			for (int i = 0; i < pairs.Length; i += 2)
				if (pairs[i + 1] is int n) PlayerPrefs.SetInt((string)pairs[i], n);
				else PlayerPrefs.SetString((string)pairs[i], (string)pairs[i + 1]);
		}

		protected void Open(string scene, params string[] commands) {
			Host.Open(scene);
			Run(commands);
		}

		protected void Run(params string[] commands) {
			foreach (string command in commands) Host.Run(command);
			Assert.Empty(Engine.errors);
		}

		// What the game printed since the last call.
		protected string Said() {
			string said = output.ToString();
			output.GetStringBuilder().Clear();
			return said;
		}

		protected static GameObject Obj(string name) {
			return Engine.objects.First(o => o.name == name);
		}

		protected static T Get<T>(string name) {
			return Obj(name).GetComponent<T>();
		}

		protected static Vector3 Pos(string name) {
			return Obj(name).transform.position;
		}

		public void Dispose() {
			Console.SetOut(console);
		}
	}
}
