// The app's scene, built in code as Unity would load it from the scene file: one object of each of the
// app's scripts, each public field filled as the scene's inspector would.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class Scene
{
    // Items of each array and list: enough for every index that the scripts read.
    const int Items = 30;
    /// <summary>
    /// Item counts that replace the default, keyed as "Class.field". For example, GradiantImage
    /// gets 25 items and any other array or list gets 30.
    /// </summary>
    static readonly Dictionary<string, int> itemCounts = new Dictionary<string, int>
    {
        { "BottumCircleAnimation.GradiantImage", 25 },
        { "BottumCircleAnimation.LogoImage", 25 },
        { "BottumCircleAnimation.Collection_Names", 25 },
        { "BottumCircleAnimation.Shaneh_Scale", 8 },
        { "BottumCircleAnimation.Shaneh_Circle", 8 },
    };

    public Dictionary<string, MonoBehaviour> objects = new Dictionary<string, MonoBehaviour>();

    public Scene()
    {
        // Every MonoBehaviour class in the scripts' assembly gets one object, keyed by its class
        // name.
        foreach (Type type in typeof(ShowDetail).Assembly.GetTypes())
        {
            if (type.IsSubclassOf(typeof(MonoBehaviour)))
            {
                MonoBehaviour script = (MonoBehaviour)Activator.CreateInstance(type);
                script.name = type.Name;
                objects[type.Name] = script;
            }
        }
        // Fields are filled only after every object exists, because a field of a script's type is
        // given that script's shared object.
        foreach (MonoBehaviour script in objects.Values)
        {
            // GetFields with no flags returns only public fields, so private fields keep the
            // values their scripts give them.
            foreach (FieldInfo field in script.GetType().GetFields())
            {
                Fill(script, field);
            }
        }

        // The inspector's values without which the scripts can't move.
        foreach (MonoBehaviour script in objects.Values)
        {
            FieldInfo speed = script.GetType().GetField("speed");
            if (speed != null) speed.SetValue(script, 10f);
            FieldInfo slideshow = script.GetType().GetField("slideshow");
            // Screen.height / 6 is integer division. For a 1920-pixel-high screen it gives 320,
            // the slideshow height the gallery test expects.
            if (slideshow != null) ((RectTransform)slideshow.GetValue(script)).sizeDelta = new Vector2(Screen.width, Screen.height / 6);
        }
        Get<TouchTofade>().MoveSpeed = 10f;
        // With the next line, this makes the area cover the full width and y from 0 to
        // Screen.height / 2.
        Get<TouchTofade>().TouchArea.sizeDelta = new Vector2(Screen.width, Screen.height / 2);
        Get<TouchTofade>().TouchArea.position = new Vector2(Screen.width / 2, Screen.height / 4);
        Get<ExitAndBack>().counter = 3f;
        Get<BottumCircleAnimation>().NameScale = 6;
        Get<BottumCircleAnimation>().ShaneScale = 8;
        // The side pictures start one screen width left and right of the middle one.
        Get<TouchToSwipe>().ImageLeft.localPosition = new Vector2(-Screen.width, 0);
        Get<TouchToSwipe>().ImageRight.localPosition = new Vector2(Screen.width, 0);
    }

    public T Get<T>() where T : MonoBehaviour
    {
        return (T)objects[typeof(T).Name];
    }

    void Fill(MonoBehaviour script, FieldInfo field)
    {
        string name = script.name + "." + field.Name;
        Type type = field.FieldType;
        if (typeof(MonoBehaviour).IsAssignableFrom(type))
        {
            // The field's type must be one of the scripts' classes, or the lookup throws.
            field.SetValue(script, objects[type.Name]);
        }
        else if (IsPart(ItemType(type)))
        {
            // An array or list: its items, and the list built from them.
            Array items = Array.CreateInstance(ItemType(type), Count(name));
            // Each item is named "Class.field[i]", which is what the tests read back.
            for (int i = 0; i < items.Length; i++) items.SetValue(Part(ItemType(type), name + "[" + i + "]"), i);
            // A list is built through List<T>'s constructor that copies an IEnumerable, here the
            // array.
            field.SetValue(script, type.IsArray ? items : Activator.CreateInstance(type, items));
        }
        else if (IsPart(type))
        {
            // Fields of other types, such as numbers, strings and bools, keep their initial
            // values.
            field.SetValue(script, Part(type, name));
        }
    }

    static Type ItemType(Type type)
    {
        if (type.IsArray) return type.GetElementType();
        // Only arrays and List<T> count. Any other type gives null, which IsPart rejects.
        return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0] : null;
    }

    static int Count(string name)
    {
        return itemCounts.ContainsKey(name) ? itemCounts[name] : Items;
    }

    // A RectTransform, Transform, RawImage, CanvasGroup or AudioSource, or a blank Texture for missing art.
    static bool IsPart(Type type)
    {
        return type != null && typeof(UnityEngine.Object).IsAssignableFrom(type) && !typeof(MonoBehaviour).IsAssignableFrom(type);
    }

    static UnityEngine.Object Part(Type type, string name)
    {
        UnityEngine.Object part = (UnityEngine.Object)Activator.CreateInstance(type);
        part.name = name;
        return part;
    }
}
