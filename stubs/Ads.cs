/*
 * Stand-ins for the video ad networks, Unity Ads (UnityEngine.Advertisements) and maio, which no
 * registry serves outside Unity: only the members the game calls. Each network holds one video at a
 * time, none while offline; showing it prints that it played, and the next is ready 30 s of game
 * time later. maio has videos only after Maio.Start.
 */
using UnityEngine;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        internal static VideoNetwork network = new VideoNetwork("Unity Ads");

        public static bool IsReady()
        {
            return network.IsReady();
        }

        public static void Show()
        {
            network.Show();
        }
    }
}

public static class Maio
{
    internal static VideoNetwork network = new VideoNetwork("maio");

    public static void Start(string mediaId)
    {
        network.started = true;
    }

    public static bool CanShow()
    {
        return network.started && network.IsReady();
    }

    public static void Show()
    {
        if (CanShow())
        {
            network.Show();
        }
    }
}

class VideoNetwork
{
    readonly string name;
    float readyAt;
    internal bool started;

    internal VideoNetwork(string name)
    {
        this.name = name;
    }

    internal bool IsReady()
    {
        return Application.internetReachability != NetworkReachability.NotReachable && Time.time >= readyAt;
    }

    internal void Show()
    {
        if (IsReady())
        {
            Engine.Print("video played (" + name + ")");
            readyAt = Time.time + 30f;
        }
    }
}
