/*
 * At startup, two byte arrays are rewritten in place by swapping fixed pairs of byte values. Each
 * button click then picks one array from the argument list and shows one random character from it
 * in the UI text and in the log.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class CTF : MonoBehaviour
{
    public UnityEngine.UI.Text text;

    /// <summary>
    /// This is the argument list passed on every click. With "123", the length check passes, but
    /// ToUpper gives "123", which differs from "a", so showSecond stays true.
    /// </summary>
    private string[] buttonArgs = { "123" };

    private byte[] first = {0x48, 0x43, 0x4D, 0x55, 0x53, 0x20, 0x2D, 0x20, 0x43, 0x54, 0x46, 0x7B, 0x20, 0x74, 0x52, 0x75, 0x6E, 0x47, 0x5F, 0x54, 0x68, 0x55, 0x5F, 0x63, 0x6F, 0x5F, 0x43, 0x48, 0x69, 0x5F, 0x48, 0x61, 0x6E, 0x67, 0x7D};
    private byte[] second = {0x54, 0x6E, 0x4D, 0x55, 0x53, 0x2D, 0x6E, 0x48, 0x53, 0x7B, 0x6E, 0x68, 0x75, 0x63, 0x55, 0x6F, 0x69, 0x4E, 0x67, 0x6F, 0x49, 0x63, 0x41, 0x79, 0x44, 0x41, 0x7D};
    // Start is called before the first frame update
    void Start()
    {
        // The arrays are changed in place, so Start must run before clicks. Running unscramble
        // twice on an array would restore its bytes.
        unscramble(first);
        unscramble(second);
    }

    void showFor(string[] args)
    {   
        bool showSecond = true;
        if(args.Length == 1) {
               if (args[0].ToUpper() == "a")
                    showSecond = false;
        
        }
        if (showSecond == false)
        {
            showCharacter(first); 
        }
        else
        {
            showCharacter(second);
        }
    }

    void showCharacter(byte[] bytes)
    {

        // The integer overload of Range excludes the maximum, so for a non-empty array the
        // one-byte slice stays in bounds.
        int index = UnityEngine.Random.Range(0, bytes.Length);
        text.text = Encoding.ASCII.GetString(bytes, index, 1);
        Debug.Log(Encoding.ASCII.GetString(bytes, index, 1));
    }



    public void clickButton()
    {
        showFor(buttonArgs);
    }

    private void unscramble(byte[] input)
    {
         // The else-if chain handles each byte once, so a swapped value is not swapped back in the
         // same pass: 0x48 and 0x54 trade places, as do 0x6e and 0x43.
         for (int i = 0; i < input.Length; i++)
        {
            if (input[i] == 0x48)
            {
                input[i] = 0x54;
            }
            else if (input[i] == 0x54)
            {
                input[i] = 0x48;
            }
            else if (input[i] == 0x6e)
            {
                input[i] = 0x43;
            }
            else if (input[i] == 0x43)
            {
                input[i] = 0x6e;
            }
        }
    }

}
