using UnityEngine;
using IdleClickerKit;

public class clickup : MonoBehaviour
{
    public bool qflag = false;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void onClick()
    {
        // The test is strict, so exactly 100 clicks does not qualify; qflag limits this to a
        // single activation.
        if (ClickManager.totalClicks > 100 && !qflag)
        {
            // GameObject.Find needs UpGradeCanvas to be active; transform.Find can also return an
            // inactive ClickUpgrade.
            GameObject findcl = GameObject.Find("UpGradeCanvas").transform.Find("ClickUpgrade").gameObject;
            ClickManager.Instance.CostClicks(-100);
            findcl.SetActive(true);
            qflag = true;
        }
    }
}
