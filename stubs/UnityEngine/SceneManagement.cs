// Stand-in for Unity's scene manager: a scene is only its name; loading one destroys the objects
// of the last (see Engine.LoadScene). Scenes' contents are not built.
namespace UnityEngine.SceneManagement {

	public struct Scene {
		public string name { get; internal set; }
	}

	public static class SceneManager {
		internal static string activeScene = "";

		public static void LoadScene(string sceneName) {
			Engine.LoadScene(sceneName);
		}

		public static Scene GetActiveScene() {
			return new Scene { name = activeScene };
		}
	}
}
