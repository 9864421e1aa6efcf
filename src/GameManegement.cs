/*
 * Turns numbered flags into spawned objects and a sound in a Unity scene. Each frame, Update walks
 * flag indexes 0 to 127 on the shared FlagManager.Instance. For every set index from 1 to 127, it
 * instantiates the "CFX4 Aura Bubble C" prefab and a second prefab loaded from Resources by a path
 * written into that index's block. It then plays this object's AudioSource clip once and clears
 * the flag. Whatever sets a flag, this component consumes it, so one set flag yields one spawn
 * pair and one sound. Start fetches the AudioSource and calls ResetFlags before the first scan.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The GameObject this component sits on must also carry an AudioSource, because Start reads it
/// from this object and every handled flag plays its clip. The class keeps no flag state of its
/// own. All reads and writes go through FlagManager.Instance, so a write to the same array by any
/// other component is seen here on a later scan.
/// </summary>
public class GameManegement : MonoBehaviour
{
    // temp ćªć°ę”å 
    AudioSource sound01;

    /// <summary>
    /// Unity calls Start once, before this component's first Update, so the cached AudioSource and
    /// the ResetFlags call are both done before any flag is read. ResetFlags is called on the same
    /// FlagManager.Instance that Update later polls, so the flags the first scan sees start from
    /// whatever state that call leaves. If the GameObject has no AudioSource, the cached value is
    /// null and the first handled flag would throw a NullReferenceException at PlayOneShot.
    /// </summary>
    void Start()
    {
        // GetComponent searches only this GameObject, not its children or parents. The AudioSource
        // found here is cached once instead of being looked up on every trigger, and its clip
        // field is the sound every block below plays.
        sound01 = GetComponent<AudioSource>();

        //ćć©ć°ć®åęå
        FlagManager.Instance.ResetFlags();
    }


    /// <summary>
    /// Update polls every frame instead of reacting to an event. A flag set during frame N is
    /// therefore handled in that same frame only if the setter runs earlier in the frame than this
    /// Update; otherwise it is handled in frame N+1. Several flags set together are all handled in
    /// one call, in ascending index order. For example, with flags 3 and 41 set, block 3 spawns its
    /// two objects and plays the clip, then block 41 does the same. That gives four new objects and
    /// two overlapping plays of the clip in a single frame.
    /// </summary>
    void Update()
    {

        // The bound of 128 is fixed. FlagManager.Instance.flags must hold at least 128 entries, or
        // indexing throws IndexOutOfRangeException once i passes its end, and entries past 127 are
        // never read. Index 0 is scanned, but no block below compares against 0, so a set flags[0]
        // triggers nothing and stays set frame after frame.
        for (int i=0;i<128;i++)
        {
            // This test is the cheap filter: for an unset flag, none of the 127 comparisons below
            // run. FlagManager.Instance is fetched again on each of the 128 iterations, so every
            // scan reads the array that property returns at that moment.
            if (FlagManager.Instance.flags[i])
            {
                // When the flag is set, every comparison below is evaluated, because they are
                // separate if statements rather than else-if. Since i holds a single value, at
                // most one of them matches per iteration. Every matched block performs the same
                // four steps in the same order: spawn the shared aura effect, spawn the index's
                // own prefab, play the clip, clear the flag. Example: with flags[1] set, "CFX4
                // Aura Bubble C" and "1mimisura" appear, the clip plays and flags[1] becomes
                // false. Later frames then skip index 1 until it is set again.
                if (i == 1)
                {
                    // Resources.Load looks up an asset by its path inside the project's Resources
                    // folders, without a file extension, and typeof(GameObject) limits the match
                    // to GameObject assets. Instantiate with only the original argument places the
                    // clone at the position and rotation stored in the prefab, with no parent.
                    // Where the effect appears is therefore fixed by the asset, not by this
                    // component.
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    // The per-index prefab is created after the aura effect, so within one trigger
                    // the effect clone always exists first. Unity runs a new object's Awake during
                    // Instantiate. If that code sets a flag at a higher index, this same loop
                    // reaches it later in this frame; a lower index waits for the next frame.
                    // Neither clone is destroyed anywhere in this class, so each trigger leaves
                    // both objects in the scene.
                    Instantiate(Resources.Load("1mimisura", typeof(GameObject)));
                    // PlayOneShot starts the clip without stopping a play already running on this
                    // AudioSource. Two triggers close together, or in the same frame, therefore
                    // overlap rather than cut each other off. Because sound01.clip is passed
                    // explicitly, every index plays the one clip assigned to the AudioSource, and
                    // changing that clip changes the sound for all 127 blocks at once.
                    sound01.PlayOneShot(sound01.clip);

                    // Clearing the flag is what makes each trigger a one-time event. Without this
                    // write, the block would spawn two more objects and replay the sound on every
                    // frame while the flag stayed true. The clear comes last, after both
                    // Instantiate calls and the sound. If either Instantiate throws, execution
                    // never reaches this line, the flag stays set, and the whole block runs again
                    // on the next frame.
                    FlagManager.Instance.flags[i] = false;
                }

                // Blocks 2 through 7 repeat the index 1 sequence unchanged except for the second
                // Resources.Load path. Adding or editing an index means editing only its own
                // block; no other index reads or writes flags[i] for a different i.
                if (i == 2)
                {
                    // The aura effect path is the same literal in every block from 1 to 127.
                    // Replacing the shared effect means editing each of those copies, and a block
                    // edited differently would show a different effect for that index only.
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("2nekota", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    // The flag is cleared through FlagManager.Instance again rather than through a
                    // local reference. It lands in whatever array that property returns at this
                    // point, which is the same one checked at the top of this iteration unless the
                    // instance changes mid-frame.
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 3)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("3flamburn", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 4)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("4toriri", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 5)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("5dorakiti", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 6)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("6sune-ka-", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 7)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("7bit", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 8)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    // From index 8 through 39, every block keeps the same four steps and the same
                    // shared effect. The only per-index value is the string passed to the second
                    // Resources.Load.
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 9)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 10)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 11)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 12)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 13)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 14)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 15)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 16)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 17)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 18)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 19)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 20)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 21)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 22)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 23)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 24)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 25)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 26)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 27)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 28)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 29)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 30)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 31)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 32)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 33)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 34)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 35)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 36)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 37)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 38)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 39)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 40)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    // Index 40 begins a run, through index 45, of blocks with their own prefab
                    // paths. The aura effect, the sound and the clear step are identical to every
                    // other block.
                    Instantiate(Resources.Load("40watnixya", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 41)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    // Like every other block, this one reacts only to flags[41]. A flag at index
                    // 41 set together with one at index 40 is handled right after it in the same
                    // Update, so the two triggers' clones and sounds start in the same frame.
                    Instantiate(Resources.Load("41Infernoburst", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 42)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("42Snowy", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 43)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("43kuereburu", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 44)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("44mekaneedsheg", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 45)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("45almirage", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 46)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    // Indexes 46 through 69 keep the same step order as the blocks above. The
                    // second Resources.Load path is again the only value that varies between them.
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 47)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 48)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 49)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 50)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 51)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 52)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 53)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 54)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 55)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 56)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 57)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 58)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 59)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 60)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 61)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 62)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 63)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 64)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 65)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 66)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 67)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 68)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 69)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 70)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    // Indexes 70 to 72 each name their own prefab path; the surrounding steps
                    // match block 1 exactly.
                    Instantiate(Resources.Load("70snowfield", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 71)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("71blazeburner", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 72)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("72fulmine", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 73)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    // Indexes 73 through 99 repeat the common pattern with only the second load
                    // path varying. Each block still clears only its own flag, so a set index in
                    // this range triggers once and then stays quiet until set again.
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 74)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 75)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 76)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 77)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 78)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 79)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 80)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 81)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 82)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 83)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 84)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 85)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 86)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 87)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 88)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 89)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 90)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 91)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 92)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 93)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 94)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 95)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 96)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 97)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 98)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 99)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 100)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    // Indexes 100 and 101 name their own prefabs. Like every block, each spawns
                    // exactly two objects and plays the clip once per time its flag goes from set
                    // to handled.
                    Instantiate(Resources.Load("100mimisuraRED", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 101)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("101tokoyami", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 102)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    // Indexes 102 through 127 follow the same four steps, with the second
                    // Resources.Load path as the only per-index value.
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 103)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 104)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 105)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 106)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 107)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 108)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 109)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 110)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 111)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 112)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 113)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 114)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 115)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 116)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 117)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 118)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 119)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 120)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 121)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 122)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 123)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 124)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 125)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 126)
                {
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    FlagManager.Instance.flags[i] = false;
                }
                if (i == 127)
                {
                    // Index 127 is the last one the loop reaches under its bound of 128. Handling
                    // a flag at a higher index would need both the loop bound raised and a new
                    // block written in this same form.
                    Instantiate(Resources.Load("CFX4 Aura Bubble C", typeof(GameObject)));
                    Instantiate(Resources.Load("", typeof(GameObject)));
                    sound01.PlayOneShot(sound01.clip);
                    // After the loop ends, every index from 1 to 127 that was set when the scan
                    // reached it has been cleared. Only index 0, and any flag set by other code
                    // after the scan passed its index, can still be true when this Update returns.
                    FlagManager.Instance.flags[i] = false;
                }
            }
        }
    }
}
