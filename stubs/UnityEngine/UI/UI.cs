// Stand-in for Unity's UI (UnityEngine.UI.dll): texts, images and buttons hold what they show.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = string.Empty;
	}

	public class Image : Behaviour
	{
		public float fillAmount = 1f;
		public Color color = Color.white;
	}

	public class Button : Behaviour
	{
	}
}
