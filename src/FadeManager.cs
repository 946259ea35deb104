/*
 * Changes scenes behind a black full-screen image: LoadLevel fades it in over the interval, loads
 * the scene, then fades it out over the same interval. It is kept across scene loads, image and all.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    public Image FadeImage;

    private string nextScene;
    private float interval;
    private float time;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        DontDestroyOnLoad(FadeImage.gameObject);
        FadeImage.enabled = false;
    }

    public void LoadLevel(string scene, float interval)
    {
        nextScene = scene;
        this.interval = interval;
        time = 0f;
        FadeImage.enabled = true;
    }

    void Update()
    {
        if (!FadeImage.enabled)
        {
            return;
        }
        time += Time.deltaTime;
        float alpha = Mathf.Clamp01(time / interval);
        if (nextScene != null)
        {
            FadeImage.color = new Color(0f, 0f, 0f, alpha);
            if (time >= interval)
            {
                SceneManager.LoadScene(nextScene);
                nextScene = null;
                time = 0f;
            }
        }
        else
        {
            FadeImage.color = new Color(0f, 0f, 0f, 1f - alpha);
            if (time >= interval)
            {
                FadeImage.enabled = false;
            }
        }
    }
}
