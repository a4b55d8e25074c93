using UnityEngine;
using Xunit;

namespace Game.Tests {

	public class SceneTests : HostTest {

		[Fact]
		public void MenuStarts() {
			Open("Menu", "wait 1");
			Assert.Equal("Menu", Application.loadedLevelName);
			Assert.NotNull(GameObject.Find("Btn_Play"));
		}
	}
}
