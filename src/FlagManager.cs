/*
 * Holds all progress in one array of flags: 1-10 item N obtained, 11-20 item N selected, 21-30 item
 * N used up, 78 and up the story's switches, 147/148 story and help dismissed, 149 music off, 150 a
 * reward video watched, 0 the device offline. It is kept across scene loads, so the flags the title
 * sets reach the rooms.
 */
using UnityEngine;

public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    public bool[] flags = new bool[151];

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void ResetFlags()
    {
        for (int i = 0; i < flags.Length; i++)
        {
            flags[i] = false;
        }
    }
}
