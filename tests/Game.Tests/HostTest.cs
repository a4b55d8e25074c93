using System;
using System.IO;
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
			LanguageHandler.currentLanguageIndex = 0;
		}

		protected void Open(string scene, params string[] commands) {
			Host.Open(scene);
			Run(commands);
		}

		protected void Run(params string[] commands) {
			foreach (string command in commands) Host.Run(command);
			Assert.Empty(Engine.errors);
		}

		// The output since the last call.
		protected string Said() {
			string said = output.ToString();
			output.GetStringBuilder().Clear();
			return said;
		}

		protected static T Find<T>(string name) {
			return GameObject.Find(name).GetComponent<T>();
		}

		public void Dispose() {
			Console.SetOut(console);
		}
	}
}
