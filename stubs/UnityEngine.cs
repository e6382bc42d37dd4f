// Plain stand-in for the Unity engine: only the members that the scripts call; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class Sprite
    {
    }

    public record struct Color(float r, float g, float b, float a);

    public class GameObject
    {
        public bool activeSelf { get; private set; }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class AudioSource
    {
        /// <summary>
        /// This plays nothing, whereas Unity's AudioSource.Play starts the source's clip.
        /// </summary>
        public void Play()
        {
        }
    }

    public class ParticleSystem
    {
        public void Play()
        {
        }
    }

    public static class Mathf
    {
        public static int RoundToInt(float f)
        {
            return (int)Math.Round(f);
        }
    }

    public static class Random
    {
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
        public Color color;
    }

    public class Image
    {
        public Sprite sprite;
    }

    public class Button
    {
        public bool interactable = true;
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
            // This prints the event, which the tests read, whereas Unity sends it to its analytics
            // service.
            Console.WriteLine(customEventName + " " + string.Join(", ", eventData));
        }
    }
}
