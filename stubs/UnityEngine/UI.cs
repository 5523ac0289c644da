// Stand-in for Unity's UI graphics: Text and Image hold what the game sets; nothing is drawn.
namespace UnityEngine.UI {

	public class Text : MonoBehaviour {
		public string text = "";
		public Color color = Color.white;
	}

	public class Image : MonoBehaviour {
		public Sprite sprite;
		public float fillAmount = 1f;
		public Color color = Color.white;
	}
}
