/*
 * Shows quest1 once total clicks exceed 100 and quest2 once they exceed 400, checking every frame.
 */
using UnityEngine;
using IdleClickerKit;

public class questmanager : MonoBehaviour
{
    public GameObject quest1;
    public GameObject quest2;
    public bool q1flag = false;
    public bool q2flag = false;

    // Update is called once per frame
    void Update()
    {
        // The tests are strict, so 101 clicks show quest1 but 100 do not. The flags stop repeated
        // activation and, being public, can be preset to skip a quest.
        long cl = ClickManager.totalClicks;
        //clが100を超えたらquest1を表示してq1flag=true
        if (!q1flag && cl > 100)
        {
            quest1.SetActive(true);
            q1flag = true;
        }
        //clが400を超えたらquest2を表示してq2flag=true
        if (!q2flag && cl > 400)
        {
            quest2.SetActive(true);
            q2flag = true;
        }
    }
}
