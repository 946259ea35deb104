/*
 * Runs the ending screen. On start it plays or stops the ending music depending on flags[149] and
 * removes Cover1 after six seconds; after that, every frame it mirrors network reachability into
 * NetworkWindow and flags[0].
 */
using UnityEngine;
using DG.Tweening;

public class MoveEnd : MonoBehaviour
{
	public GameObject Cover1;
	public GameObject NetworkWindow;
	public AudioSource EndBGM;

	void Start ()
	{
        if (FlagManager.Instance.flags[149])
        {
            EndBGM.Stop();
        }
        else
        {
            EndBGM.Play();
        }
        Destroy(Cover1, 6f);

    }

    void Update()
    {
        //ネットが切断されてたら
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            //Network表示が表示される
            NetworkWindow.SetActive(true);
            //フラグ０を設定
            FlagManager.Instance.flags[0] = true;
        }
        //ネットが接続されたら
        else
        {
            //表示が消える
            NetworkWindow.SetActive(false);
            //フラグ０を解除
            FlagManager.Instance.flags[0] = false;
        }

    }

    public void OnFollow()
	{
        //TwitterのURLへ飛ぶ
        Application.OpenURL("https://social.example/escape_studio");
    }

    public void OnReview()
    {
        //ReviewのURLへ飛ぶ
        Application.OpenURL("https://store.example/apps/details?id=com.example.escapegame");
    }

    public void GamesApp()
    {
        //他のゲームのページへ
        Application.OpenURL("https://store.example/apps/dev?id=0000000000000000000");
    }

    public void OnTitle()
    {
        FadeManager.Instance.LoadLevel("title", 3f);

        // Both banners are hidden right after the fade starts, through static bannerView fields.
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
    }
}
