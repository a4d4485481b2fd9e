// Stand-in for Unity's UI package (UnityEngine.UI): the members the scripts use of Toggle, Text and Image.
namespace UnityEngine.UI
{
	public class Toggle : MonoBehaviour
	{
		public bool isOn;
	}

	public class Text : MonoBehaviour
	{
		public string text;
		public Color color;
	}

	public class Image : MonoBehaviour
	{
		public float fillAmount = 1;
		public Color color;
	}
}
