/*
 * Plays the sound effect whose index noSE is set on this component.
 */
using UnityEngine;

public class Se_go : MonoBehaviour
{
    public int noSE;


    public void Sego()
    {



        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);


    }


}
