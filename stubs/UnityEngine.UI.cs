// Stand-in for Unity's UI package (UnityEngine.UI): an Image shows a sprite and a Text a string.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite;
	}

	public class Text : Behaviour
	{
		public string text = "";
		public Color color = new Color(1, 1, 1, 1);
	}
}
