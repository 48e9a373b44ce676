// Stand-in for Unity's UI module: the text, image and canvas scaler the scripts set.
namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Image : Graphic
	{
		public Sprite sprite;
	}

	public class CanvasScaler : Behaviour
	{
		public float scaleFactor = 1;
	}
}
