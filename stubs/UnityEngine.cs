// A plain stand-in for the Unity engine, the host of the scripts in src/; not the engine.
// Only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class Transform
    {
        public Vector3 eulerAngles;

        // Adds the angles to eulerAngles; this stand-in keeps no quaternions.
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            eulerAngles = new Vector3(eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
        }
    }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();
    }

    public class Camera
    {
        public static Camera main;
        public Transform transform;
    }

    public static class Input
    {
        // Set by the example, as are Camera.main and Time.deltaTime.
        public static Dictionary<string, float> axes = new Dictionary<string, float>();

        public static float GetAxis(string axisName)
        {
            return axes.GetValueOrDefault(axisName);
        }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Random
    {
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
