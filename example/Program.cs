// Plays the host's part, as Unity would: builds the title and main scenes in code the way their
// scene files would hold them, plays their frames through the engine stand-in and feeds the
// player's input. All that it prints comes from the scripts and the stand-in, but for the "> "
// line before each thing the player does.
using System;
using IdleClickerKit;
using UnityEngine;

static class Program
{
    /// <summary>
    /// Every frame is played with Time.deltaTime set to 0.1 s, so Play(5) moves the clock on by
    /// half a second, and Invoke delays and walking speeds are measured against this.
    /// </summary>
    const float Step = 0.1f;

    static void Main()
    {
        var title = new GameObject("title").AddComponent<main>();
        // One frame lets main's Start run before the press. The press is expected to load the main
        // scene, which empties Engine.scene, so all that follows is built into the main scene.
        Play(1);
        Do("press the start button");
        title.OnClickStartButton();

        // The managers come first, so that their Start lowers the flags before any monster's.
        var manager = new GameObject("GameManegement");
        // GameManegement plays this object's clip, so each reveal prints "sound: chime".
        manager.AddComponent<AudioSource>().clip = Clip("chime");
        manager.AddComponent<GameManegement>();
        var book = new GameObject("mostermanagement").AddComponent<mostermanagement>();
        // Reflection fills each public field of mostermanagement with a hidden object of the same
        // name, so each book entry starts hidden. SetValue throws if one of these fields cannot
        // hold a GameObject.
        foreach (var entry in typeof(mostermanagement).GetFields()) entry.SetValue(book, Hidden(entry.Name, null));
        var quests = new GameObject("questmanager").AddComponent<questmanager>();
        quests.quest1 = Hidden("quest1", null);
        quests.quest2 = Hidden("quest2", null);
        var canvas = new GameObject("UpGradeCanvas");
        // Hung under an active parent, the hidden panel can still be reached by Transform.Find,
        // whereas GameObject.Find skips inactive objects.
        Hidden("ClickUpgrade", canvas);
        var upgrade = new GameObject("clickupbutton").AddComponent<clickup>();
        var find = new GameObject("find");
        Hidden("pickcanvas", find);
        find.AddComponent<findpick>();
        find.AddComponent<findup>();
        var tamago = new GameObject("backbutton").AddComponent<backclick>();
        tamago.popuptamago = new GameObject("popuptamago");
        var bookButton = new GameObject("bookbutton").AddComponent<bookPopup>();
        bookButton.bookpopup = new GameObject("bookpopup");
        var questButton = new GameObject("questbutton").AddComponent<questicon>();
        questButton.questpopup = new GameObject("questpopup");
        var bossButton = new GameObject("bossbutton");
        bossButton.AddComponent<AudioSource>().clip = Clip("bossSE");
        bossButton.AddComponent<bossPopup>().bosspopup = new GameObject("bosspopup");
        var itemButton = new GameObject("itembutton");
        itemButton.AddComponent<AudioSource>().clip = Clip("itemSE");
        itemButton.AddComponent<itemPopup>().itempopup = new GameObject("itempopup");
        new GameObject("counttag").AddComponent<counttag>();
        new GameObject("monsterclick2").AddComponent<monsterclick2>();
        var se = new GameObject("audioSE");
        se.AddComponent<AudioSource>().clip = Clip("buttonSE");
        se.AddComponent<audioSE>();
        var cards = new GameObject("list").AddComponent<list>();
        // Resources.Load gives blank objects kept out of the scene; list is expected to clone each
        // one into the scene at Start.
        foreach (var card in new[] { "card1", "card2", "card3" }) cards.Deck.Add((GameObject)Resources.Load(card, typeof(GameObject)));
        // In the first frame every Start runs in the order the objects were created, because Frame
        // walks Engine.scene in insertion order; the second frame runs Update.
        Play(2);

        // The monsters arrive one at a time.
        Do("a nekota wanders in");
        var first = Monster<nekota>("nekota", -3, 0);
        Play(5);
        Do("a second nekota runs into it");
        // Placed on the first nekota's current point, the second is well within the 1-unit reach
        // (radius 0.5 plus 0.5), so both fire OnTriggerEnter2D next frame and are expected to
        // raise flag 40 and leave.
        Monster<nekota>("nekota", first.transform.position.x, first.transform.position.y);
        Play(5);
        Do("a flamburn wanders in");
        var flame = Monster<flamburn>("flamburn", 3, 3);
        Play(5);
        Do("a dorakiti wanders in");
        Monster<dorakiti>("dorakiti", -3, -3);
        Play(5);
        Do("a bit wanders in");
        Monster<bit>("bit", 3, -3);
        Play(5);

        Do("click the flamburn");
        // The click holds for the next frame only, since Frame clears it at the end;
        // Physics2D.Raycast then hits whichever collider covers the same x and y.
        Engine.Click(flame.transform.position);
        Play(1);
        Do("click empty ground");
        // No collider covers (40, 40), so the raycast hits nothing and "Null" is expected in the
        // log.
        Engine.Click(new Vector3(40, 40, 0));
        Play(1);

        foreach (var press in new Action[] { tamago.onClicksAct, bookButton.onClicksAct, questButton.onClicksAct,
            bossButton.GetComponent<bossPopup>().onClicksAct, itemButton.GetComponent<itemPopup>().onClicksAct })
        {
            // Each method group is an Action whose Target is its component, which gives the name
            // of the object pressed.
            Do("press " + ((MonoBehaviour)press.Target).gameObject.name + " twice");
            press();
            Play(1);
            // The second press turns the popup's y angle back from 90 to 0.
            press();
            Play(1);
        }

        Do("press the click upgrade with 60 clicks");
        // A total of 60 is not past 100, so this press neither shows the upgrade nor pays.
        AddClicks(60);
        upgrade.onClick();
        Play(1);
        Do("click 60 more times");
        AddClicks(60);
        Play(1);
        Do("press the click upgrade");
        // With a total of 120 the press shows the upgrade and is expected to raise the balance by
        // 100, from 120 to 220.
        upgrade.onClick();
        Play(1);
        Do("click 300 more times");
        AddClicks(300);
        // The total is now 420, past 400, so quest2 shows within these 2 seconds.
        Play(20);
    }

    static void Do(string what) => Console.WriteLine("> " + what);

    static void Play(int frames)
    {
        for (int i = 0; i < frames; i++) Engine.Frame(Step);
    }

    static AudioClip Clip(string name) => new AudioClip { name = name };

    /// <summary>
    /// The parent is set before hiding, so the object prints "hidden: name"; a null parent leaves
    /// it at the root.
    /// </summary>
    static GameObject Hidden(string name, GameObject parent)
    {
        var g = new GameObject(name);
        g.transform.SetParent(parent?.transform);
        g.SetActive(false);
        return g;
    }

    static T Monster<T>(string tag, float x, float y) where T : MonoBehaviour, new()
    {
        // The tag matches the name. The Collider2D makes the monster reachable by clicks and lets
        // it touch other monsters; its script's Start runs on the next frame.
        var g = new GameObject(tag) { tag = tag };
        g.transform.position = new Vector3(x, y, 0);
        g.AddComponent<Collider2D>();
        return g.AddComponent<T>();
    }

    // The kit's click button raises the player's total and balance alike.
    static void AddClicks(int n)
    {
        // The quests and the upgrade read the static total, while purchases spend the balance.
        ClickManager.totalClicks += n;
        ClickManager.Instance.clicks += n;
    }
}
