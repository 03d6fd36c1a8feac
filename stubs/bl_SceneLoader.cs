// Replacement for the scene loader: no loading screen, the name goes straight to the engine.
using UnityEngine.SceneManagement;

public static class bl_SceneLoaderUtils {

	public static bl_SceneLoader GetLoader => new bl_SceneLoader();

}

public class bl_SceneLoader {

	public void LoadLevel(string sceneName) {
		SceneManager.LoadScene(sceneName);
	}

}
