// Stand-in for Unity's uGUI (UnityEngine.UI): the text and image elements that the scripts fill.
namespace UnityEngine.UI {

	public class Text : Behaviour {
		public string text = string.Empty;
	}

	public class Image : Behaviour {
		public Sprite sprite;
	}
}
