/*
 * Every frame copies the player's square from randomnumbermile.coun into a static field and starts
 * a two-second delayed check of it. The check turns seeee and extraorderm on for a fixed set of
 * squares and turns them off for squares not listed. For squares 25, 47, 57 and 90 it instead
 * writes a fixed value into the static coun and leaves both objects as they were. All instances
 * share the static fields, so the last write wins.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class seetheprize : MonoBehaviour
{
    /// <summary>
    /// Written only by the four special squares in openprize: 25 gives 16, 47 gives 40, 57 gives
    /// 55, 90 gives 86; it is separate from randomnumbermile.coun.
    /// </summary>
    public static int coun;
    public GameObject seeee;
    public GameObject seeeehot;
    public GameObject extraorderm;
    /// <summary>
    /// Static, so openprize reads whatever value Update stored most recently, not the value present
    /// when its coroutine was started.
    /// </summary>
    static int seenum;
    
	void Start ()
    {
		
    }

	void Update ()
    {
        seenum = randomnumbermile.coun;
        // A new coroutine starts on every frame, so after the first two seconds openprize runs
        // about once per frame; since the square is read when it runs, a move shows up within
        // about a frame rather than two seconds later.
        StartCoroutine(waitprize());

    }

    IEnumerator waitprize()
    {
        yield return new WaitForSeconds(2f);
        openprize();
    }

    void openprize()
    {
        // Squares with a prize in this chain show both objects; the chain stops at the first
        // match, so each square hits one branch.
        if (seenum == 3)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 7)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 11)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 12)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 15)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 21)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 23)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 25)
        {
            // No SetActive here: on square 25 the objects keep the state left by the previous
            // check, e.g. hidden if the player came from a square not listed.
            coun = 16;
        }
        else
        if (seenum == 27)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 30)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 33)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 34)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 39)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 40)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 43)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 46)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 47)
        {
            coun = 40;
        }
        else
        if (seenum == 53)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 56)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 57)
        {
            coun = 55;
        }
        else
        if (seenum == 62)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 64)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 71)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 74)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 78)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 80)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 82)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 85)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 88)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 90)
        {
            coun = 86;
        }
        else
        if (seenum == 93)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        if (seenum == 96)
        {
            seeee.SetActive(true);
            extraorderm.SetActive(true);
        }
        else
        {
            // Any square not listed, such as 48, hides both objects.
            seeee.SetActive(false);
            extraorderm.SetActive(false);
        }

    }
}
