/*
 * Plays or stops the AudioSource on this object at start according to flags[149], so a music-off
 * choice carries into this scene.
 */
using UnityEngine;

public class EndSystem : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

        //終わったら起動
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[149] == true)
        {

            GetComponent<AudioSource>().Stop();

        }
        else
        {

            GetComponent<AudioSource>().Play();

        }

    }


}
