// Plays the Unity engine's part for the scripts in src/.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Engine
{
    // Calls a script's message, such as Start or Update, by name, as the engine does.
    public static void Send(object script, string message)
    {
        script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
    }

    // Each line of standard input is a frame: an empty one clicks the button, "x y" moves the mouse.
    public static void Main()
    {
        CTF ctf = new CTF();
        ctf.text = new UnityEngine.UI.Text();
        RotateCamera rotateCamera = new RotateCamera();
        Camera.main = new Camera { transform = rotateCamera.transform };
        Send(ctf, "Start");
        Send(rotateCamera, "Start");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Length == 0)
            {
                ctf.clickButton();
            }
            string[] mouse = line.Split(' ');
            bool moved = mouse.Length == 2;
            Input.axes["Mouse X"] = moved ? float.Parse(mouse[0], CultureInfo.InvariantCulture) : 0;
            Input.axes["Mouse Y"] = moved ? float.Parse(mouse[1], CultureInfo.InvariantCulture) : 0;
            Time.deltaTime = 0.02f;
            Send(rotateCamera, "Update");
            Vector3 angle = rotateCamera.transform.eulerAngles;
            Console.WriteLine($"camera ({angle.x}, {angle.y}, {angle.z}) text {ctf.text.text}");
        }
    }
}
