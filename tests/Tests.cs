using System.Reflection;
using UnityEngine;
using Xunit;

public class Tests
{
    /// <summary>
    /// Throws if the named field is missing or is not a byte array.
    /// </summary>
    static byte[] Field(CTF ctf, string name)
    {
        return (byte[])typeof(CTF).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ctf);
    }

    [Fact]
    public void ClickShowsOneCharacterOfTheShownArray()
    {
        CTF ctf = new CTF { text = new UnityEngine.UI.Text() };
        Engine.Send(ctf, "Start");
        byte[] shown = Field(ctf, "second");
        // Each of fifty clicks is expected to leave a one-character text whose character code
        // appears in the second array.
        for (int i = 0; i < 50; i++)
        {
            ctf.clickButton();
            Assert.Single(ctf.text.text);
            Assert.Contains((byte)ctf.text.text[0], shown);
        }
    }

    [Fact]
    public void SecondStartTurnsTheArrayBack()
    {
        CTF ctf = new CTF();
        // Cloned so that in-place changes to the field's array do not also change before.
        byte[] before = (byte[])Field(ctf, "first").Clone();
        Engine.Send(ctf, "Start");
        Assert.NotEqual(before, Field(ctf, "first"));
        Engine.Send(ctf, "Start");
        Assert.Equal(before, Field(ctf, "first"));
    }

    [Fact]
    public void MouseTurnsTheMainCameraAndRollIsZero()
    {
        RotateCamera rotateCamera = new RotateCamera();
        Camera.main = new Camera { transform = rotateCamera.transform };
        rotateCamera.transform.eulerAngles = new Vector3(10, 20, 30);
        Input.axes["Mouse X"] = 1;
        Input.axes["Mouse Y"] = 0.5f;
        // Starting from (10, 20, 30) with these inputs, one Update is expected to give (0, 40, 0).
        Time.deltaTime = 0.25f;
        Engine.Send(rotateCamera, "Update");
        Vector3 angle = rotateCamera.transform.eulerAngles;
        Assert.Equal(new[] { 0f, 40f, 0f }, new[] { angle.x, angle.y, angle.z });
    }
}
