using UnityEngine;

/// <summary>
/// The male player's die: coun is the square the mail piece stands on, and roll, which the scene's
/// roll button calls, moves it on by 1 to 6.
/// </summary>
public class randomnumbermile : MonoBehaviour
{
    public static int coun;

    public void roll()
    {
        coun += Random.Range(1, 7);
    }
}
