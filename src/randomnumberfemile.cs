using UnityEngine;

/// <summary>
/// The female player's die: counf is the square the femail piece stands on, and roll, which the
/// scene's roll button calls, moves it on by 1 to 6.
/// </summary>
public class randomnumberfemile : MonoBehaviour
{
    public static int counf;

    public void roll()
    {
        counf += Random.Range(1, 7);
    }
}
