// Stands in for the Unity scene and its frame loop: makes the scene's GameObjects and its seven
// components, runs every component's frames at 0.02 s of game time, and presses both roll buttons
// once a turn.
using System;
using UnityEngine;

static class Program
{
    /// <summary>
    /// A new GameObject starts active, so this call matters only for the objects that start hidden.
    /// </summary>
    static GameObject shown(bool active)
    {
        GameObject o = new GameObject();
        o.SetActive(active);
        return o;
    }

    /// <summary>
    /// Plays the scene in 0.02 s steps. Within a step, every component gets its frame in array
    /// order, so an earlier component's Update and coroutines run before a later one's.
    /// </summary>
    static void run(MonoBehaviour[] scene, float seconds)
    {
        // Rounds to the nearest whole step: 4 s gives (int)(200 + 0.5) = 200 frames.
        for (int i = 0; i < (int)(seconds / 0.02f + 0.5f); i++)
        {
            foreach (MonoBehaviour behaviour in scene)
            {
                behaviour.frame(0.02f);
            }
        }
    }

    static string on(GameObject o)
    {
        return o.activeSelf ? "on" : "off";
    }

    static void Main()
    {
        // The pieces and their pictures start hidden, while randomep and randomphot start shown.
        randomplayer player = new randomplayer { randomep = shown(true), randomphot = shown(true), mail = shown(false), femail = shown(false), mailpic = shown(false), femailpic = shown(false) };
        seetheprize prize = new seetheprize { seeee = shown(false), seeeehot = shown(false), extraorderm = shown(false) };
        seetheprizefe prizefe = new seetheprizefe { seeee = shown(false), seeeehot = shown(false), extraorderfem = shown(false) };
        randomnumbermile mile = new randomnumbermile();
        randomnumberfemile femile = new randomnumberfemile();
        MonoBehaviour[] scene = { player, prize, prizefe, new watret(), new startgame(), mile, femile };
        run(scene, 4f);
        // Turn 0 prints the state after the opening 4 s with no roll. Turns 1 to 12 each roll both
        // dice, play 4 s, then print.
        for (int turn = 0; turn <= 12; turn++)
        {
            if (turn > 0)
            {
                mile.roll();
                femile.roll();
                run(scene, 4f);
            }
            // Prints "none" when neither piece is active.
            Console.WriteLine((turn == 0 ? "pick" : "turn " + turn) + ": g " + randomplayer.g + ", piece shown " + (player.mail.activeSelf ? "mail" : player.femail.activeSelf ? "femail" : "none")
                + "; squares mail " + randomnumbermile.coun + ", femail " + randomnumberfemile.counf
                + "; prize mail " + on(prize.seeee) + "/" + on(prize.extraorderm) + ", femail " + on(prizefe.seeee) + "/" + on(prizefe.extraorderfem)
                + "; seetheprize.coun " + seetheprize.coun + ", seetheprizefe.counf " + seetheprizefe.counf
                + "; watret.coun " + watret.coun + ", watret.counf " + watret.counf);
        }
    }
}
