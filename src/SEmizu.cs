/*
 * Starts and stops the assigned Taki_BGM source on request, without checking the music-off flag.
 */
using UnityEngine;

public class SEmizu : MonoBehaviour
{
    public AudioSource Taki_BGM;

    // Use this for initialization
    void Start()
    {

    }

    public void BgmPlay()
    {
        Taki_BGM.Play();
    }
    public void BgmStop()
    {
        Taki_BGM.Stop();
    }

}
