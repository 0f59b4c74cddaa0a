/*
 * Runs the same per-frame square check as for the other player, driven by
 * randomnumberfemile.counf. Each frame the square is copied into a static field and a two-second
 * delayed coroutine is started. That coroutine shows seeee and extraorderfem on listed prize
 * squares and hides them on unlisted ones. On squares 25, 47, 57 and 90 it only writes a fixed
 * value into the static counf.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class seetheprizefe : MonoBehaviour {

    /// <summary>
    /// Set only by openprize from the landing square: 25 to 16, 47 to 40, 57 to 55, 90 to 86. It is
    /// a different field from randomnumberfemile.counf, which this code only reads.
    /// </summary>
    public static int counf;
    public GameObject seeee;
    public GameObject seeeehot;
    public GameObject extraorderfem;
    /// <summary>
    /// Shared by every instance; the delayed check reads it when it fires, so it sees the latest
    /// square stored by Update.
    /// </summary>
    static int seenumfe; 

	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        seenumfe = randomnumberfemile.counf;
        // With one coroutine per frame, checks keep firing every frame once the first two seconds
        // have passed, each using the square stored in its own frame, so after a move the objects
        // change within about a frame, not two seconds later.
        StartCoroutine(waitprize());
    }

    IEnumerator waitprize()
    {
        yield return new WaitForSeconds(2f);
        openprize();
    }

    void openprize()
    {
        // The else-if chain takes only the first matching square; every listed prize square makes
        // the same two objects visible.
        if (seenumfe == 3)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 7)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 11)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 12)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 15)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 21)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 23)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 25)
        {
            counf = 16;
        }
        else
        if (seenumfe == 27)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 30)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 33)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 34)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 39)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 40)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 43)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 46)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 47)
        {
            // Square 47 sets counf to 40 and leaves seeee and extraorderfem alone, so they stay as
            // the last check left them, visible if the previous square was a prize square.
            counf = 40;
        }
        else
        if (seenumfe == 53)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 56)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 57)
        {
            counf = 55;
        }
        else
        if (seenumfe == 62)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 64)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 71)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 74)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 78)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 80)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 82)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 85)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 88)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 90)
        {
            // Example: landing on 90 sets counf to 86, and the display does not change.
            counf = 86;
        }
        else
        if (seenumfe == 93)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        if (seenumfe == 96)
        {
            seeee.SetActive(true);
            extraorderfem.SetActive(true);
        }
        else
        {
            // Reached for every unlisted square, for instance 50, and hides both objects.
            seeee.SetActive(false);
            extraorderfem.SetActive(false);
        }

    }
}
