/*
 * Works like Se_go: its one public method plays sound effect noSE.
 */
using UnityEngine;

public class Se_go2 : MonoBehaviour
{
    public int noSE;


    public void Sego2()
    {

        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(noSE);


    }
}
