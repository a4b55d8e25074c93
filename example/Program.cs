using System;
using UnityEngine;

namespace Example {

	// dotnet run --project example -- [SCENE | COMPONENT...], then the host's commands on standard input.
	public static class Program {

		const string Prefs = "playerprefs.txt";

		public static void Main(string[] args) {
			PlayerPrefs.Load(Prefs);
			Host.Open(args.Length == 0 ? "Menu" : string.Join(" ", args));
			string line;
			while (!Engine.quit && (line = Console.ReadLine()) != null) {
				Console.WriteLine("> " + line);
				Host.Run(line);
			}
			PlayerPrefs.Save(Prefs);
		}
	}
}
