/*
 * Checks the game scripts one at a time. Each test builds one behaviour, writes the die and
 * penalty statics it depends on, steps only that behaviour's frames at 0.02 s, and asserts which
 * GameObjects are active at chosen times. Setting the statics first means a test does not inherit
 * an earlier test's values. The dice test calls roll directly and needs no frames.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job. The scripts share statics, so they stay in this one class, which xunit runs one
/// test after another.
/// </summary>
public class gametests
{
    const float step = 0.02f;

    static void run(MonoBehaviour behaviour, float seconds)
    {
        // Rounds to the nearest whole step, so split runs add up exactly: 2.9 s gives 145 frames
        // and 0.2 s gives 10, ending at 155 frames, or 3.1 s.
        for (int i = 0; i < (int)(seconds / step + 0.5f); i++)
        {
            behaviour.frame(step);
        }
    }

    static GameObject shown(bool active)
    {
        GameObject o = new GameObject();
        o.SetActive(active);
        return o;
    }

    [Fact]
    public void pickshowsoneplayer()
    {
        HashSet<int> picks = new HashSet<int>();
        // Builds fresh players until both values of g have turned up, stopping after the second
        // value or after 20 tries.
        for (int i = 0; i < 20 && picks.Count < 2; i++)
        {
            randomplayer player = new randomplayer { randomep = shown(true), randomphot = shown(true), mail = shown(false), femail = shown(false), mailpic = shown(false), femailpic = shown(false) };
            // randomphot must still be active at 2.9 s. By 3.1 s, the active piece and picture
            // must match g and randomphot must be off.
            run(player, 2.9f);
            Assert.True(player.randomphot.activeSelf);
            run(player, 0.2f);
            Assert.InRange(randomplayer.g, 1, 2);
            picks.Add(randomplayer.g);
            GameObject piece = randomplayer.g == 1 ? player.mail : player.femail;
            GameObject other = randomplayer.g == 1 ? player.femail : player.mail;
            GameObject pic = randomplayer.g == 1 ? player.mailpic : player.femailpic;
            Assert.True(piece.activeSelf && pic.activeSelf && player.randomep.activeSelf);
            Assert.False(other.activeSelf || player.randomphot.activeSelf);
            // One more second, to 4.1 s, expects randomep and both pictures off while the matching
            // piece stays on.
            run(player, 1f);
            Assert.False(player.randomep.activeSelf || player.mailpic.activeSelf || player.femailpic.activeSelf);
            Assert.True(piece.activeSelf);
        }
        Assert.Equal(2, picks.Count);
    }

    [Fact]
    public void maleprize()
    {
        seetheprize prize = new seetheprize { seeee = shown(false), seeeehot = shown(false), extraorderm = shown(false) };
        // With mail on square 3, both prize objects stay hidden through 1.9 s and must be shown by
        // 2.1 s.
        randomnumbermile.coun = 3;
        run(prize, 1.9f);
        Assert.False(prize.seeee.activeSelf || prize.extraorderm.activeSelf);
        run(prize, 0.2f);
        Assert.True(prize.seeee.activeSelf && prize.extraorderm.activeSelf);
        // Squares 4 and then 25 must each hide both objects within a single frame.
        randomnumbermile.coun = 4;
        run(prize, step);
        Assert.False(prize.seeee.activeSelf || prize.extraorderm.activeSelf);
        randomnumbermile.coun = 25;
        run(prize, step);
        Assert.False(prize.seeee.activeSelf || prize.extraorderm.activeSelf);
        Assert.Equal(16, seetheprize.coun);
    }

    [Fact]
    public void femaleprize()
    {
        seetheprizefe prize = new seetheprizefe { seeee = shown(false), seeeehot = shown(false), extraorderfem = shown(false) };
        // Mirrors maleprize for femail: square 96 shows both objects between 1.9 and 2.1 s, and
        // squares 1 and 90 each hide them within one frame.
        randomnumberfemile.counf = 96;
        run(prize, 1.9f);
        Assert.False(prize.seeee.activeSelf || prize.extraorderfem.activeSelf);
        run(prize, 0.2f);
        Assert.True(prize.seeee.activeSelf && prize.extraorderfem.activeSelf);
        randomnumberfemile.counf = 1;
        run(prize, step);
        Assert.False(prize.seeee.activeSelf || prize.extraorderfem.activeSelf);
        randomnumberfemile.counf = 90;
        run(prize, step);
        Assert.False(prize.seeee.activeSelf || prize.extraorderfem.activeSelf);
        Assert.Equal(86, seetheprizefe.counf);
    }

    [Fact]
    public void penalty()
    {
        watret penalty = new watret();
        // With the pieces on 68 and 69 and both counts at 100, watret.coun must hold through 2.9 s
        // and drop by 5 by 3.1 s. Moving femail to 70 for 4 s more must change neither count.
        randomnumbermile.coun = 68;
        randomnumberfemile.counf = 69;
        watret.coun = 100;
        watret.counf = 100;
        run(penalty, 2.9f);
        Assert.Equal(100, watret.coun);
        run(penalty, 0.2f);
        Assert.Equal(95, watret.coun);
        randomnumberfemile.counf = 70;
        run(penalty, 4f);
        Assert.Equal(95, watret.coun);
        Assert.Equal(100, watret.counf);
    }

    [Fact]
    public void dice()
    {
        randomnumbermile mile = new randomnumbermile();
        randomnumberfemile femile = new randomnumberfemile();
        randomnumbermile.coun = 0;
        randomnumberfemile.counf = 0;
        HashSet<int> faces = new HashSet<int>();
        HashSet<int> facesf = new HashSet<int>();
        // Each face is read as the change in position, so the starting square does not matter.
        // Both sets must hold exactly 1 to 6.
        for (int i = 0; i < 200; i++)
        {
            int coun = randomnumbermile.coun;
            int counf = randomnumberfemile.counf;
            mile.roll();
            femile.roll();
            faces.Add(randomnumbermile.coun - coun);
            facesf.Add(randomnumberfemile.counf - counf);
        }
        Assert.Equal(new HashSet<int> { 1, 2, 3, 4, 5, 6 }, faces);
        Assert.Equal(new HashSet<int> { 1, 2, 3, 4, 5, 6 }, facesf);
    }
}
