/*
 * Blinks the Image on the object named "on1" once per interval while flags[0] marks the device as
 * offline. Each toggle sets nextTime one interval from now, so going offline after a long online
 * spell flips at once and then once per interval.
 */
using UnityEngine;
using UnityEngine.UI;

public class NowNetwork : MonoBehaviour
{
    public GameObject den1;
    private float nextTime;
    public float interval = 1f;

	// Use this for initialization
	void Start ()
	{
        nextTime = Time.time;
        den1 = gameObject;
	}

 
    // Update is called once per frame
    void Update()
    {
        if (Time.time > nextTime && SingletonMonoBehaviour<FlagManager>.Instance.flags[0]==true)
        {
            GameObject.Find("on1").GetComponent<Image>().enabled = !GameObject.Find("on1").GetComponent<Image>().enabled;
            nextTime = Time.time + interval;

        }
    }
}
