// Stand-in for Unity's scene manager (UnityEngine.SceneManagement): the load happens after the
// call that asked for it returns, as in Unity.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) { Engine.pendingScene = sceneName; }
	}
}
