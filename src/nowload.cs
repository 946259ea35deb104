/*
 * Counts elapsed time and, once it passes Del_time seconds, deactivates the object named
 * "NowLoading" found at start.
 */
using UnityEngine;

public class nowload : MonoBehaviour
{
    GameObject loadingImg;
    public float Del_time;
    private float time;

    // Use this for initialization
    void Start()
    {
        // GameObject.Find only sees active objects, so NowLoading must be active when this runs.
        loadingImg = GameObject.Find("NowLoading");
    }

    // Update is called once per frame
    void Update()
    {
        time += Time.deltaTime;
        if (time > Del_time)
            loadingImg.SetActive(false);
    }

   
    

    
}
