using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Lowers its own coun and counf by 5, three seconds after the matching player lands on square 25,
/// 47, 57, 68 or 90.
/// </summary>
public class watret : MonoBehaviour
{
    public static int coun;
    public static int counf;
    static int seenom;
    static int seenof;
   
	void Start ()
    {

    }
	
	void Update ()
    {
        // A coroutine starts only when a player moves, and is handed that player's new square alone
        // (0 for the other), so each landing on a penalty square takes 5 off once. Nothing keeps the
        // values from going negative.
        if (seenom != randomnumbermile.coun || seenof != randomnumberfemile.counf)
        {
            StartCoroutine(waitpenalty(seenom != randomnumbermile.coun ? randomnumbermile.coun : 0, seenof != randomnumberfemile.counf ? randomnumberfemile.counf : 0));
        }
        seenom = randomnumbermile.coun;
        seenof = randomnumberfemile.counf;
	}

    IEnumerator waitpenalty(int seenom, int seenof)
    {
        yield return new WaitForSeconds(3f);
        if (seenom == 25)
        {
            coun -= 5;
        }
        else
        if (seenom == 47)
        {
            coun -= 5;
        }
        else
        if (seenom == 57)
        {
            coun -= 5;
        }
        else
        if (seenom == 68)
        {
            coun -= 5;
        }
        else
        if (seenom == 90)
        {
            coun -= 5;
        }


        // This chain is separate from the one above, so both players can lose 5 in the same pass.
        if (seenof == 25)
        {
            counf -= 5;
        }
        else
        if (seenof == 47)
        {
            counf -= 5;
        }
        else
        if (seenof == 57)
        {
            counf -= 5;
        }
        else
        if (seenof == 68)
        {
            counf -= 5;
        }
        else
        if (seenof == 90)
        {
            counf -= 5;
        }
    }
}
