/*
 * Gives each subclass a lazily found static Instance. The first access searches the scene with
 * FindObjectOfType and caches the result; if no object exists, it logs an error and returns null.
 */
using UnityEngine;

public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{

    //インスタンス
    private static T instance;

    //新規インスタンスの生成
    public static T Instance
    {

        get
        {
            // A destroyed Unity object compares equal to null, so access after a scene change
            // searches again.
            if (instance == null)
            {
                //型<T>のメモリ確保
                instance = (T)FindObjectOfType(typeof(T));

                if (instance == null)
                {
                    Debug.LogError(typeof(T) + "is nothing");
                }
            }
            return instance;
        }
    }

}
