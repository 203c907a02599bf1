// A stand-in for Unity's engine and its player.
using System;
using System.Reflection;
using UnityEngine;

RectTransform rect = new RectTransform { localPosition = new Vector2(1080, 0) };
gridsnap strip = new gridsnap { swpc = new SwipeControls() };
strip.components = new object[] { rect, strip };
foreach (string message in new[] { "OnEnable", "Start" })
{
    typeof(gridsnap).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(strip, null);
}
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] drag = line.Split(' ');
    for (int frame = 1; frame <= 17; frame++)
    {
        Input.buttonDown = frame == 1 ? 0 : -1;
        Input.buttonUp = frame == 2 ? 0 : -1;
        Input.mousePosition = new Vector2(float.Parse(drag[frame == 1 ? 0 : 1]), 0);
        strip.Update();
    }
    Console.WriteLine(Math.Round(rect.localPosition.x));
}

namespace UnityEngine {
    public class MonoBehaviour {
        public object[] components;

        public T GetComponent<T>()
        {
            return (T)Array.Find(components, c => c is T);
        }
    }

    public class RectTransform {
        public Vector2 localPosition;
    }

    public struct Vector2 {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// Unlike Unity, which clamps t to 0..1, this stub does not clamp.
        /// </summary>
        public static Vector2 Lerp(Vector2 a, Vector2 b, float t)
        {
            return new Vector2(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t);
        }
    }

    public static class Vector3 {
        public static float Distance(Vector2 a, Vector2 b)
        {
            return float.Hypot(a.x - b.x, a.y - b.y);
        }
    }

    public static class Time {
        /// <summary>
        /// This stub fixes it at one sixtieth; Unity measures it each frame.
        /// </summary>
        public static float deltaTime = 1f / 60;
    }

    public static class Input {
        public static int buttonDown, buttonUp;
        public static Vector2 mousePosition;

        /// <summary>
        /// This is true whenever the field matches, not only on the press frame as in Unity.
        /// </summary>
        public static bool GetMouseButtonDown(int button)
        {
            return button == buttonDown;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == buttonUp;
        }
    }
}

namespace UnityEngine.UI {
    public class GridLayoutGroup { }
}
