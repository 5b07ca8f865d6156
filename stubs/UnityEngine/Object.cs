// A stand-in for the Unity engine (not Unity itself): the base of its objects and of the app's scripts.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public override string ToString()
        {
            // Unity adds the type in brackets after the name. This stub gives the name alone.
            return name;
        }
    }

    public class MonoBehaviour : Object
    {
        // Calls the named method of this object, whatever its access and wherever in the class chain
        // it is declared, as Unity calls Start, Update and FixedUpdate; nothing happens if there is none.
        public void SendMessage(string methodName)
        {
            for (Type type = GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                // Unity logs an error by default when there is no receiver.
                if (method == null) continue;
                try
                {
                    method.Invoke(this, null);
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
                return;
            }
        }
    }

    public class Transform : Object
    {
        public Vector3 position;

        // No parents here: an object's local position is its position.
        public Vector3 localPosition
        {
            get { return position; }
            set { position = value; }
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;

        // The rectangle that the object covers, around its pivot at its centre (Unity's default).
        public Rect rect
        {
            get { return new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y); }
        }
    }

    public static class RectTransformUtility
    {
        // With no parents or canvas scale here, a screen point is in the object's rect around its position.
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint)
        {
            return rect.rect.Contains(screenPoint - rect.position);
        }
    }

    public class Texture : Object
    {
    }

    public class CanvasGroup : Object
    {
        public float alpha = 1f;
    }

    public class AudioSource : Object
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class SpaceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ExecuteInEditMode : Attribute
    {
    }
}

namespace UnityEngine.UI
{
    public class RawImage : Object
    {
        public Texture texture;
    }
}
