/*
 * After a three-second wait, picks one of two sides at random, shows that side's objects and hides
 * the other's, then a second later hides the shared random display and both pictures; the choice
 * stays in static g for other code to read.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class randomplayer : MonoBehaviour
{
    public GameObject femailpic;
    public GameObject mailpic;
    public GameObject femail;
    public GameObject mail;
    public GameObject randomep;
    public GameObject randomphot;
    public static int g;


	void Start () {
        StartCoroutine(waitpick());
	}

    IEnumerator waitpick()
    {
        yield return new WaitForSeconds(3f);
        // Random.Range with ints excludes the upper bound, so g is only ever 1 or 2.
        g = Random.Range(1, 3);
        print(g);
        if (g == 1)
        {
            femail.SetActive(false);
            mail.SetActive(true);
            mailpic.SetActive(true);
            deac();
        }
        if (g == 2)
        {
            femail.SetActive(true);
            femailpic.SetActive(true);
            mail.SetActive(false);
            deac();
        }
    }


    void deac()
    {
        randomphot.SetActive(false);
        StartCoroutine(waithide());
    }

    IEnumerator waithide()
    {
        yield return new WaitForSeconds(1f);
        randomep.SetActive(false);
        mailpic.SetActive(false);
        femailpic.SetActive(false);
    }
}
