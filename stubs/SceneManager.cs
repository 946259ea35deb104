/*
 * Stand-in for Unity's scene loading (UnityEngine.SceneManagement). No scene files exist: the
 * player's table builds each scene, at the end of the frame, as Unity does.
 */
namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Engine.LoadAtEndOfFrame(sceneName);
        }
    }
}
