/*
 * Rewrites DayText every frame with today's date in the device culture's short format.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class NowTime : MonoBehaviour
{

    public Text DayText;
	// Use this for initialization
	void Start ()
	{

	}

    void Update()
    {
        DayText.text = DateTime.Now.ToShortDateString();
    }
}
