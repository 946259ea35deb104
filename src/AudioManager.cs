/*
 * Plays the game's sound effects: PlaySE(n) plays clip n once through the AudioSource on this
 * object. It is kept across scene loads.
 */
using UnityEngine;

public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    public AudioClip[] SE = new AudioClip[34];

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void PlaySE(int index)
    {
        GetComponent<AudioSource>().PlayOneShot(SE[index]);
    }
}
