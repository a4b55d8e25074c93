/*
 * Checks scene loading: the menu puts Btn_Play on a 1280 by 800 screen, Loading opens the scene
 * named in Loading_RS.levelName, and an unknown scene name is reported and leaves no objects. The
 * last test opens a scene named after each concrete MonoBehaviour type in the game assembly and
 * passes if none throws.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests {

	public class SceneTests : HostTest {

		[Fact]
		public void MenuStartsWithItsButtonsOnScreen() {
			Open("Menu", "wait 1", "show Btn_Play");
			Assert.Equal("Menu", Application.loadedLevelName);
			Assert.Contains("Btn_Play  pos", Said());
			Assert.True(new Rect(0, 0, 1280, 800).Contains(Get<GUITexture>("Btn_Play").GetScreenRect().center));
		}

		[Fact]
		public void LoadingOpensTheSceneItIsGiven() {
			Loading_RS.levelName = "Snow_Final";
			Open("Loading", "wait 0.5");
			Assert.Equal("Snow_Final", Application.loadedLevelName);
			Assert.NotNull(GameObject.Find("PlayArea"));
		}

		[Fact]
		public void SceneOutsideTheTableOpensEmpty() {
			Open("Menu", "click MenuHandler.Play_btns");
			Assert.Contains("nothing to click", Said());
			Open("CrocSelection", "wait 0.1");
			Assert.Contains("there is no scene CrocSelection", Said());
			Assert.Empty(Engine.objects);
		}

		[Fact]
		public void EachComponentStartsInAScene() {
			// Loading_RS is left out of the loop because the test above opens it with a set
			// levelName.
			foreach (Type t in typeof(MenuScript).Assembly.GetTypes().Where(t => typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract && t != typeof(Loading_RS))) {
				Engine.Reset();
				Open(t.Name, "wait 1");
			}
		}
	}
}
