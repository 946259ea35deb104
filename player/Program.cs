/*
 * The start: does Unity's part for the game's scripts, on the stand-ins from stubs/. It makes the
 * kept managers, loads "title", runs a frame, then takes one command a line from standard input,
 * running one frame after each, until the input ends:
 *   press <Class> <Method> [number]   a tap: calls that public method of the live component
 *   slide <Class> <field> <value>     drags that component's Slider to the value
 *   wait <seconds>                    lets game time pass, frame by frame
 *   offline | online                  the network state the stand-in reports
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Player
{
    public static void Main()
    {
        Launch();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Command(line);
        }
    }

    public static void Launch()
    {
        Engine.Reset();
        Scenes.Register();
        Scenes.MakeManagers();
        Engine.Load("title");
        Engine.Frame();
    }

    public static void Command(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        try
        {
            Carry(words);
        }
        catch (FormatException)
        {
            Console.WriteLine("not a number in: " + line);
        }
        catch (TargetInvocationException e)
        {
            Console.WriteLine("error: " + e.InnerException.Message);
        }
        Engine.Frame();
    }

    static void Carry(string[] words)
    {
        Component script;
        switch (words[0])
        {
            case "press" when words.Length == 3 || words.Length == 4:
                if ((script = Script(words[1])) == null)
                {
                    return;
                }
                var method = script.GetType().GetMethod(words[2], BindingFlags.Public | BindingFlags.Instance);
                var parameters = method?.GetParameters();
                if (method == null || parameters.Length != words.Length - 3)
                {
                    Console.WriteLine(words[1] + " has no method " + words[2] + (words.Length == 4 ? " that takes a number" : " without arguments"));
                    return;
                }
                method.Invoke(script, parameters.Select(p => Convert.ChangeType(Number(words[3]), p.ParameterType)).ToArray());
                break;
            case "slide" when words.Length == 4:
                if ((script = Script(words[1])) == null)
                {
                    return;
                }
                if (script.GetType().GetField(words[2])?.GetValue(script) is Slider slider)
                {
                    slider.value = Number(words[3]);
                }
                else
                {
                    Console.WriteLine(words[1] + " has no slider " + words[2]);
                }
                break;
            case "wait" when words.Length == 2:
                Engine.Run(Number(words[1]));
                break;
            case "offline":
            case "online":
                Engine.reachability = words[0] == "offline" ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
                break;
            default:
                Console.WriteLine("unknown command: " + string.Join(" ", words) + " (press <Class> <Method> [number], slide <Class> <field> <value>, wait <seconds>, offline, online)");
                break;
        }
    }

    static Component Script(string name)
    {
        var script = Engine.Live().FirstOrDefault(c => c.GetType().Name == name);
        if (script == null)
        {
            Console.WriteLine("no " + name + " in this scene");
        }
        return script;
    }

    static float Number(string word)
    {
        return float.Parse(word, CultureInfo.InvariantCulture);
    }
}
