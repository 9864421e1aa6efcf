/*
 * Each test drives one game script through Engine.Frame, starting from the emptied scene, lowered
 * flags and zero clicks that SceneTest's constructor sets up, and then checks three things: the
 * lines the scene printed, the flags it left, and the objects that can still be found. A test
 * builds only the objects its script reads and plays a first frame so that each Start runs before
 * it acts. Presses that are called straight after one another, with no Play between them, check
 * what each call did at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdleClickerKit;
using UnityEngine;
using Xunit;

/// <summary>One test for each of the game's jobs, played frame by frame.</summary>
public class JobTests : SceneTest
{
    [Fact]
    public void StartButtonLoadsTheMainScene()
    {
        var title = new GameObject("title").AddComponent<main>();
        Play(1);
        title.OnClickStartButton();
        // LoadScene takes every object out of Engine.scene, so the title object can no longer be
        // found.
        Assert.Equal(1, Lines("scene loaded: main"));
        Assert.Null(GameObject.Find("title"));
    }

    [Fact]
    public void MonsterWalksToItsTargetRestsTwoSecondsThenPicksOneInIdousRange()
    {
        // 300 frames of 0.1 s give 30 seconds, which is long enough for one walk, the rest after
        // it and a second walk.
        var monster = Monster<nekota>("nekota", 0.5f, 0.5f).transform;
        var path = new List<Vector3> { monster.position };
        for (int f = 0; f < 300; f++)
        {
            Play(1);
            path.Add(monster.position);
        }
        // Each entry is how far the monster moved in x and y during one frame, so a 0 marks a
        // frame spent standing still.
        var steps = path.Zip(path.Skip(1), (a, b) => (float)Math.Sqrt((b.x - a.x) * (b.x - a.x) + (b.y - a.y) * (b.y - a.y))).ToList();
        int arrive = steps.IndexOf(0f);
        // 20 still frames at 0.1 s each make the two-second rest.
        int rest = steps.Skip(arrive).TakeWhile(s => s == 0f).Count();
        int arriveAgain = steps.FindIndex(arrive + rest, s => s == 0f);
        // 2 units a second at 0.1 s a frame; only the last step of a walk may fall short.
        Assert.All(steps.Take(arrive - 1), s => Assert.Equal(0.2f, s, 3));
        Assert.All(steps, s => Assert.True(s <= 0.2001f));
        Assert.Equal(20, rest);
        var first = path[arrive];
        // The first target must be whole numbers, with x from -6 to 5 and y from -5 to 4.
        Assert.True(first.x == (int)first.x && first.x >= -6 && first.x <= 5);
        Assert.True(first.y == (int)first.y && first.y >= -5 && first.y <= 4);
        Assert.True(arriveAgain > arrive + rest);
        var next = path[arriveAgain];
        // The next target must lie on the far side of the first one, with its range shrunk by how
        // far the first one lay from the centre. For example, with first = (2, -3), s1 is 0.6 and
        // next.x must fall in [-5, 3], while s2 is 0.4 and next.y must fall in [-2, 5]. The 1e-4
        // leaves room for float rounding.
        float s1 = 1 - Math.Abs(first.x) / 5, s2 = 1 - Math.Abs(first.y) / 5;
        Assert.InRange(next.x, first.x > 0 ? -5 : -5 * s1 - 1e-4f, first.x > 0 ? 5 * s1 + 1e-4f : 5);
        Assert.InRange(next.y, first.y > 0 ? -5 : -5 * s2 - 1e-4f, first.y > 0 ? 5 * s2 + 1e-4f : 5);
    }

    [Fact]
    public void EnteringMonsterLowersAllFlagsThenOpensItsBookEntry()
    {
        var book = new GameObject("mostermanagement").AddComponent<mostermanagement>();
        book.m2 = Hidden("m2");
        // The first frame runs the book's Start before flag 40 is raised, so only the entering
        // monster can lower it.
        Play(1);
        Flags[40] = true;
        Monster<nekota>("nekota", 0, 0);
        Play(1);
        Assert.True(book.m2.activeSelf);
        Assert.True(Flags[1002]);
        Assert.False(Flags[40]);
    }

    [Fact]
    public void TwoNekotaThatTouchRaiseFlag40AndBothLeave()
    {
        var first = Monster<nekota>("nekota", 0, 0);
        Play(1);
        // The second nekota starts on the point where the first one has walked, well within the
        // 1-unit reach (radius 0.5 plus 0.5), so both get OnTriggerEnter2D in the next frame.
        Monster<nekota>("nekota", first.transform.position.x, first.transform.position.y);
        Play(1);
        Assert.True(Flags[40]);
        Assert.Equal(2, Lines("gone: nekota"));
        Assert.Null(GameObject.Find("nekota"));
    }

    [Fact]
    public void RaisedFlagBringsAuraAndPrefabWithOneChimeAndIsLowered_StartLowersAll_Flag0HasNoBranch()
    {
        var manager = new GameObject("GameManegement");
        Speaker(manager, "chime");
        manager.AddComponent<GameManegement>();
        // Flag 41 is raised before the first frame, so the expected false shows that Start lowered
        // it.
        Flags[41] = true;
        Play(1);
        Assert.False(Flags[41]);
        Flags[40] = true;
        Flags[0] = true;
        // Three frames with flag 40 still raised must still give a single aura and a single chime,
        // because the flag is lowered after the first one. Flag 0 is expected to stay raised.
        Play(3);
        Assert.NotNull(GameObject.Find("CFX4 Aura Bubble C(Clone)"));
        Assert.NotNull(GameObject.Find("40watnixya(Clone)"));
        Assert.Equal(1, Lines("appears: CFX4 Aura Bubble C(Clone)"));
        Assert.Equal(1, Lines("sound: chime"));
        Assert.False(Flags[40]);
        Assert.True(Flags[0]);
    }

    [Fact]
    public void PopupButtonsTurnBy270Then90AndTheBossAndItemButtonsSound()
    {
        var back = new GameObject("back").AddComponent<backclick>();
        var book = new GameObject("book").AddComponent<bookPopup>();
        var quest = new GameObject("quest").AddComponent<questicon>();
        var bossButton = new GameObject("boss");
        Speaker(bossButton, "bossSE");
        var boss = bossButton.AddComponent<bossPopup>();
        var itemButton = new GameObject("item");
        Speaker(itemButton, "itemSE");
        var item = itemButton.AddComponent<itemPopup>();
        var popups = new[] { back.popuptamago = new GameObject("p1"), book.bookpopup = new GameObject("p2"),
            quest.questpopup = new GameObject("p3"), boss.bosspopup = new GameObject("p4"), item.itempopup = new GameObject("p5") };
        Action[] presses = { back.onClicksAct, book.onClicksAct, quest.onClicksAct, boss.onClicksAct, item.onClicksAct };
        Play(1);

        // The presses turn their popups as soon as they are called, so no frame is played. The
        // popup's y angle goes 0, 90, 0, with Wrap keeping it within 0 to 360.
        foreach (var press in presses) press();
        Assert.All(popups, p => Assert.Equal(90f, p.transform.eulerAngles.y, 3));
        foreach (var press in presses) press();
        Assert.All(popups, p => Assert.Equal(0f, p.transform.eulerAngles.y, 3));
        Assert.Equal(2, Lines("sound: bossSE"));
        Assert.Equal(2, Lines("sound: itemSE"));
    }

    [Fact]
    public void QuestsShowPast100AndPast400ClicksOnce()
    {
        var quests = new GameObject("questmanager").AddComponent<questmanager>();
        quests.quest1 = Hidden("quest1");
        quests.quest2 = Hidden("quest2");
        // A total of exactly 100 is not enough; only 101 shows quest1. The same holds for 400 and
        // 401 with quest2.
        ClickManager.totalClicks = 100;
        Play(1);
        Assert.False(quests.quest1.activeSelf);
        ClickManager.totalClicks = 101;
        Play(1);
        Assert.True(quests.quest1.activeSelf);
        ClickManager.totalClicks = 400;
        Play(1);
        Assert.False(quests.quest2.activeSelf);
        ClickManager.totalClicks = 401;
        Play(1);
        Assert.True(quests.quest2.activeSelf);
        // The panels are hidden again and another frame is played, and they must stay hidden, so
        // each quest shows only once.
        quests.quest1.SetActive(false);
        quests.quest2.SetActive(false);
        Play(1);
        Assert.False(quests.quest1.activeSelf || quests.quest2.activeSelf);
    }

    [Fact]
    public void ClickUpgradeShowsPast100ClicksAndGivesBack100Once()
    {
        var canvas = new GameObject("UpGradeCanvas");
        var upgrade = Hidden("ClickUpgrade", canvas);
        var button = new GameObject("button").AddComponent<clickup>();
        Play(1);
        ClickManager.totalClicks = 100;
        // At 100 clicks the press neither shows the upgrade nor changes the balance. At 101 it
        // shows the upgrade and raises the balance from 0 to 100. A third press, with the upgrade
        // hidden and the total unchanged, does neither.
        button.onClick();
        Assert.False(upgrade.activeSelf);
        Assert.Equal(0, ClickManager.Instance.clicks);
        ClickManager.totalClicks = 101;
        button.onClick();
        Assert.True(upgrade.activeSelf);
        Assert.Equal(100, ClickManager.Instance.clicks);
        upgrade.SetActive(false);
        button.onClick();
        Assert.False(upgrade.activeSelf);
        Assert.Equal(100, ClickManager.Instance.clicks);
    }

    [Fact]
    public void FlamburnPickOpensOnlyWithFlag2001()
    {
        var find = new GameObject("find");
        var pick = Hidden("pickcanvas", find);
        var flame = Monster<flamburn>("flamburn", 0, 0);
        Play(1);
        // Without flag 2001 the pick stays hidden and the monster keeps its name.
        flame.onClickAct();
        Assert.False(pick.activeSelf);
        Assert.Equal("flamburn", flame.gameObject.name);
        Flags[2001] = true;
        flame.onClickAct();
        Assert.True(pick.activeSelf);
        Assert.NotNull(GameObject.Find("qflamburn"));
    }

    [Fact]
    public void ClickLogsTheObjectUnderTheMouseThenNullOnEmptyGround()
    {
        new GameObject("monsterclick2").AddComponent<monsterclick2>();
        Body("target", 1, 1);
        Play(1);
        // The point (1.2, 1) lies 0.2 from the target's centre, inside the 0.5 radius. The press
        // lasts one frame only, because Frame clears it at the end.
        Engine.Click(new Vector3(1.2f, 1, 0));
        Play(2);
        // Nothing covers (5, 5), so the raycast hits nothing and Debug.Log prints "Null".
        Engine.Click(new Vector3(5, 5, 0));
        Play(1);
        Assert.Equal(1, Lines("target (UnityEngine.GameObject)"));
        Assert.Equal(1, Lines("Null"));
    }

    [Fact]
    public void CounttagLogsSuraCountAfterMoreThanTwoSeconds()
    {
        new GameObject("counttag").AddComponent<counttag>();
        var sura = new[] { Body("sura", 0, 0), Body("sura", 3, 3) };
        // At 0.5 s a frame, four frames reach exactly 2 s and log nothing. The fifth frame passes
        // 2 s and logs the count, 2.
        Play(4, 0.5f);
        Assert.Equal(0, Lines("2"));
        Play(1, 0.5f);
        Assert.Equal(1, Lines("2"));
        // Destroy removes both objects at the end of the next frame, after which the count logged
        // is 0 and the line for no tagged objects follows.
        foreach (var s in sura) UnityEngine.Object.Destroy(s);
        Play(5, 0.5f);
        Assert.Equal(1, Lines("0"));
        Assert.Equal(1, Lines("suraタグがついたオブジェクトはありません"));
    }

    [Fact]
    public void ListClonesEachDeckCardOnceAtStart()
    {
        var cards = new GameObject("list").AddComponent<list>();
        // Resources.Load gives blank objects kept out of the scene, so only their clones can be
        // found.
        cards.Deck.Add((GameObject)Resources.Load("heart", typeof(GameObject)));
        cards.Deck.Add((GameObject)Resources.Load("spade", typeof(GameObject)));
        // Three frames still give one clone per card, in deck order.
        Play(3);
        Assert.Equal(new[] { "heart(Clone)", "spade(Clone)" }, cards.CreatedCards.Select(c => c.name));
        Assert.NotNull(GameObject.Find("spade(Clone)"));
    }

    [Fact]
    public void AudioSEPlaysOnlyOnce()
    {
        var se = new GameObject("audioSE");
        Speaker(se, "buttonSE");
        se.AddComponent<audioSE>();
        // Three frames give a single sound.
        Play(3);
        Assert.Equal(1, Lines("sound: buttonSE"));
    }
}
