// The host program's part of Unity: it builds the scene, starts its objects, runs frames and takes typed
// commands, one a line (see the README).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
    /// <summary>
    /// scene.objects maps a class name to its one object: Find looks objects up by that key, and
    /// Start, Update and FixedUpdate go to its values in the dictionary's order.
    /// </summary>
    public Scene scene;
    /// <summary>
    /// Set by Application.quitting, so Run stops reading after the command whose frame or call
    /// ended the app.
    /// </summary>
    bool quit;
    /// <summary>
    /// Touches queued by touch commands; Frame hands them to Input for only the next frame and then
    /// empties this list.
    /// </summary>
    List<Touch> nextTouches = new List<Touch>();
    /// <summary>
    /// Each finger index's last position, kept across frames so that Finger can give deltaPosition.
    /// </summary>
    Dictionary<int, Vector2> lastPositions = new Dictionary<int, Vector2>();

    public Host()
    {
        Screen.width = 1080;
        Screen.height = 1920;
        Input.touches = new Touch[0];
        scene = new Scene();
        // Subscribed before Start runs, so a script that quits in Start ends Run before it reads
        // any command.
        Application.quitting += () => quit = true;
        // Start goes once to each object, before any frame.
        foreach (MonoBehaviour script in scene.objects.Values) Call(script, "Start");
    }

    public void Run(TextReader input)
    {
        string line;
        while (!quit && (line = input.ReadLine()) != null)
        {
            // Runs of spaces collapse, so blank lines and lines starting with # are skipped.
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#")) continue;
            // A bad number, a missing word (an index past the array) or a failed conversion prints
            // one line, and the next line is still read.
            try
            {
                Execute(words);
            }
            catch (Exception e)
            {
                Console.WriteLine("cannot run '" + line.Trim() + "': " + e.Message);
            }
        }
    }

    void Execute(string[] words)
    {
        switch (words[0])
        {
            case "screen":
                Screen.width = int.Parse(words[1]);
                Screen.height = int.Parse(words[2]);
                break;
            case "frames":
                // "frames 3" runs three frames; zero or a negative count runs none.
                for (int i = int.Parse(words[1]); i > 0; i--) Frame();
                break;
            case "touch":
                // Words come in triples of phase, x and y, and any extra one or two words are
                // ignored. The finger index is the queue's count, so "touch moved 10 20 began 5 5"
                // gives finger 0 and finger 1, and a second touch command before the next frame
                // numbers on from 2.
                for (int i = 1; i + 2 < words.Length; i += 3) nextTouches.Add(Finger(nextTouches.Count, words[i], words[i + 1], words[i + 2]));
                break;
            case "tap":
                MonoBehaviour script = Find(words[1], out string method);
                if (script == null) break;
                // GetMethod with Type.EmptyTypes finds only a public method that takes no
                // arguments.
                if (script.GetType().GetMethod(method, Type.EmptyTypes) == null) Console.WriteLine("unknown method: " + words[1]);
                else Call(script, method);
                break;
            case "set":
                script = Find(words[1], out string name);
                if (script == null) break;
                FieldInfo field = script.GetType().GetField(name);
                if (field == null) Console.WriteLine("unknown field: " + words[1]);
                else field.SetValue(script, Convert.ChangeType(string.Join(" ", words, 2, words.Length - 2), field.FieldType, CultureInfo.InvariantCulture));
                break;
            case "show":
                script = Find(words[1] + ".", out name);
                if (script != null) Show(script);
                break;
            default:
                Console.WriteLine("unknown command: " + words[0]);
                break;
        }
    }

    // One frame, as Unity runs it: its time and touches, then Update on every object, then FixedUpdate.
    void Frame()
    {
        // Every frame lasts a fixed 1/60 s, however long it takes to run.
        Time.deltaTime = 1f / 60;
        Input.touches = nextTouches.ToArray();
        nextTouches.Clear();
        // Every object's Update runs before any object's FixedUpdate.
        foreach (MonoBehaviour script in scene.objects.Values) Call(script, "Update");
        foreach (MonoBehaviour script in scene.objects.Values) Call(script, "FixedUpdate");
    }

    // A script's exception is shown on one line, as Unity's console would, and the frames go on.
    static void Call(MonoBehaviour script, string method)
    {
        try
        {
            script.SendMessage(method);
        }
        catch (Exception e)
        {
            // For example "NullReferenceException: ... (Menu.Update)".
            Console.WriteLine(e.GetType().Name + ": " + e.Message + " (" + script.name + "." + method + ")");
        }
    }

    Touch Finger(int index, string phase, string x, string y)
    {
        Touch touch = new Touch();
        // Phase names ignore case, so "moved" and "Moved" both work.
        touch.phase = Enum.Parse<TouchPhase>(phase, true);
        touch.position = new Vector2(float.Parse(x, CultureInfo.InvariantCulture), float.Parse(y, CultureInfo.InvariantCulture));
        // For finger 0 at (10, 20) and then moved to (15, 20), deltaPosition is (5, 0); a Began
        // touch, or an index not seen before, keeps the zero default.
        if (touch.phase != TouchPhase.Began && lastPositions.ContainsKey(index)) touch.deltaPosition = touch.position - lastPositions[index];
        // Recorded for every phase, Ended included, so the index's next touch measures from here.
        lastPositions[index] = touch.position;
        return touch;
    }

    // "Class.member": the class's object, and the member's name.
    MonoBehaviour Find(string classAndMember, out string member)
    {
        // Splits at the first dot: "Menu.a.b" gives class "Menu" and member "a.b"; with no dot the
        // member is empty.
        int dot = classAndMember.IndexOf('.');
        string className = dot < 0 ? classAndMember : classAndMember.Substring(0, dot);
        member = dot < 0 ? "" : classAndMember.Substring(dot + 1);
        if (scene.objects.ContainsKey(className)) return scene.objects[className];
        Console.WriteLine("unknown class: " + className);
        return null;
    }

    static void Show(MonoBehaviour script)
    {
        foreach (FieldInfo field in script.GetType().GetFields())
        {
            object value = field.GetValue(script);
            // Arrays and lists print one line per element with its index; an empty one prints
            // nothing.
            if (value is IList items)
            {
                for (int i = 0; i < items.Count; i++) Console.WriteLine(script.name + "." + field.Name + "[" + i + "] = " + Format(items[i]));
            }
            else
            {
                Console.WriteLine(script.name + "." + field.Name + " = " + Format(value));
            }
        }
    }

    static string Format(object value)
    {
        switch (value)
        {
            case null:
                return "null";
            case bool flag:
                // Lowercase, unlike bool's own ToString, which gives "True".
                return flag ? "true" : "false";
            case Vector2 vector:
                return "(" + Number(vector.x) + ", " + Number(vector.y) + ")";
            case RectTransform rectTransform:
                // The cast to Vector2 drops z.
                return "position " + Format((Vector2)rectTransform.position) + " size " + Format(rectTransform.sizeDelta);
            case Transform transform:
                return "position " + Format((Vector2)transform.position);
            case Rect rect:
                return "(" + Number(rect.x) + ", " + Number(rect.y) + ", " + Number(rect.width) + ", " + Number(rect.height) + ")";
            case RawImage image:
                return Format(image.texture);
            case CanvasGroup group:
                // The alpha float is formatted by the IFormattable case.
                return Format(group.alpha);
            case AudioSource audio:
                return audio.isPlaying ? "playing" : "stopped";
            case IFormattable number:
                // Invariant culture, so 0.5 prints "0.5" and not "0,5".
                return number.ToString(null, CultureInfo.InvariantCulture);
            default:
                return value.ToString();
        }
    }

    // A position or size, to two decimals, as Unity prints its vectors.
    static string Number(float value)
    {
        // 1.23456 prints "1.23". Adding 0f turns a negative zero into zero, so -0.001, which
        // rounds to -0, prints "0" and not "-0".
        return (MathF.Round(value, 2) + 0f).ToString(CultureInfo.InvariantCulture);
    }
}
