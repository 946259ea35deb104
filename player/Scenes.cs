/*
 * The scene table: no scene files exist, so this lists each scene's objects and fills the fields
 * that Unity's inspector would set. A GameObject, Transform, AudioSource, Image, Text or Slider
 * field (or array element) gets the object of that name ("field[i]" for an element): the one the
 * table names itself (the two panels, the Waku and Item frames, each script's own object), else one
 * that this script alone holds, so two scripts' fields that only share a name get two objects. Each
 * is made with an Image the first time it is asked for; Sprite and AudioClip fields get blank
 * placeholders named the same way; an empty string field gets its own name; numbers keep the
 * scripts' defaults.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    static Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();

    public static void Register()
    {
        Scene("title", () => Place(typeof(MovesTitle), typeof(AdmobHeader), typeof(AdmobFooter)));
        Scene("room1", () =>
        {
            // The panels that every room script moves are one object each.
            Named("PanelRooms");
            Named("PanelItems");
            // The selection frames and inventory icons are hidden until the game shows them.
            for (int i = 1; i <= 10; i++)
            {
                Named("Waku" + i).SetActive(false);
                Named("Item" + i).SetActive(false);
            }
            Place(typeof(Moves), typeof(MovesWindow), typeof(MoveAboutItems), typeof(ItemIcon), typeof(IconShowDel),
                typeof(No59box1Answer), typeof(No59box2Answer), typeof(No59box3Answer), typeof(No59box4Answer), typeof(No59box5Answer),
                typeof(No59Amime1), typeof(No59Amime2), typeof(No59Amime3), typeof(No59Amime4), typeof(BgmManager), typeof(SEmizu),
                typeof(NowNetwork), typeof(NowTime), typeof(TitleDaiarogu), typeof(AdMovie), typeof(Se_go), typeof(Se_go2),
                typeof(TextLocalizer), typeof(nowload), typeof(AdmobHeader), typeof(AdmobFooter));
            Named("on1");
            Named("NowLoading");
            Named("TextLocalizer").AddComponent<Text>().text = "TextLocalizer";
        });
        Scene("ending1", () => Place(typeof(MoveEnd)));
        Scene("ending2", () =>
        {
            Place(typeof(MoveEnd), typeof(EndSystem));
            Named("EndSystem").AddComponent<AudioSource>();
        });
    }

    // The object that holds the managers, kept across scene loads, as the first scene would make it.
    public static void MakeManagers()
    {
        Engine.Build(() =>
        {
            made.Clear();
            var managers = Named("Managers");
            managers.AddComponent<AudioSource>();
            foreach (var type in new[] { typeof(FlagManager), typeof(AudioManager), typeof(FadeManager) })
            {
                Fill(managers.AddComponent(type));
            }
        });
    }

    static void Scene(string name, Action build)
    {
        Engine.scenes[name] = () =>
        {
            made.Clear();
            build();
        };
    }

    static void Place(params Type[] scripts)
    {
        foreach (var type in scripts)
        {
            Fill(Named(type.Name).AddComponent(type));
        }
    }

    // The scene's object of that name, else the one that the owner (a script's name and a dot) holds.
    static GameObject Named(string name, string owner = "")
    {
        string key = made.ContainsKey(name) ? name : owner + name;
        if (!made.TryGetValue(key, out var o))
        {
            made[key] = o = new GameObject(name);
            o.AddComponent<Image>();
        }
        return o;
    }

    static void Fill(Component script)
    {
        string owner = script.GetType().Name + ".";
        foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.GetValue(script) is Array array)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    array.SetValue(Value(field.FieldType.GetElementType(), field.Name + "[" + i + "]", owner) ?? array.GetValue(i), i);
                }
            }
            else if (field.FieldType == typeof(string))
            {
                if (string.IsNullOrEmpty((string)field.GetValue(script)))
                {
                    field.SetValue(script, field.Name);
                }
            }
            else
            {
                field.SetValue(script, Value(field.FieldType, field.Name, owner) ?? field.GetValue(script));
            }
        }
    }

    static object Value(Type type, string name, string owner)
    {
        if (type == typeof(Sprite) || type == typeof(AudioClip))
        {
            var placeholder = (UnityEngine.Object)Activator.CreateInstance(type);
            placeholder.name = name;
            return placeholder;
        }
        if (type == typeof(GameObject))
        {
            return Named(name, owner);
        }
        if (typeof(Transform).IsAssignableFrom(type))
        {
            return Named(name, owner).transform;
        }
        if (type == typeof(AudioSource) || type == typeof(Image) || type == typeof(Text) || type == typeof(Slider))
        {
            return Named(name, owner).GetComponent(type) ?? Named(name, owner).AddComponent(type);
        }
        return null;
    }
}
