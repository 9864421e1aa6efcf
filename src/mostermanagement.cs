/*
 * Activates monster objects from FlagManager flags every frame. Update scans indexes 1000 to 2000
 * and, for each set flag, activates the field numbered by index minus 1000, so flag 1045 (set by
 * almirage) shows m45. Objects are only ever turned on here, and set flags with no matching case
 * are skipped.
 */
using UnityEngine;

public class mostermanagement : MonoBehaviour
{
    public GameObject m0;
    public GameObject m1;
    public GameObject m2;
    public GameObject m3;
    public GameObject m4;
    public GameObject m5;
    public GameObject m6;
    public GameObject m7;
    public GameObject m40;
    public GameObject m41;
    public GameObject m42;
    public GameObject m43;
    public GameObject m44;
    public GameObject m45;
    public GameObject m70;
    public GameObject m71;
    public GameObject m72;
    public GameObject m100;
    public GameObject m101;
    // Start is called before the first frame update
    void Start()
    {
        // The other components call ResetFlags in their own Start and then write their flag; Unity
        // does not fix the order of Start calls across components unless an execution order is
        // set.
        FlagManager.Instance.ResetFlags();
    }

    // Update is called once per frame
    void Update()
    {
        // The loop reads flags[2000], so the array needs at least 2001 entries. It makes 1001
        // checks each frame, and SetActive(true) on an already active object changes nothing.
        for(int i = 1000; i <= 2000; i++)
        {
            if(FlagManager.Instance.flags[i] == true)
            {
                switch(i)
                {
                    // Each case maps flag 1000 + n to field mn, and the numbering has gaps: no
                    // fields exist for 8 to 39, 46 to 69 or 73 to 99.
                    case 1000:
                        m0.SetActive(true);
                        break;

                    case 1001:
                        m1.SetActive(true);
                        break;

                    case 1002:
                        m2.SetActive(true);
                        break;

                    case 1003:
                        m3.SetActive(true);
                        break;

                    case 1004:
                        m4.SetActive(true);
                        break;

                    case 1005:
                        m5.SetActive(true);
                        break;

                    case 1006:
                        m6.SetActive(true);
                        break;

                    case 1007:
                        m7.SetActive(true);
                        break;

                    case 1040:
                        m40.SetActive(true);
                        break;

                    case 1041:
                        m41.SetActive(true);
                        break;

                    case 1042:
                        m42.SetActive(true);
                        break;

                    case 1043:
                        m43.SetActive(true);
                        break;

                    case 1044:
                        m44.SetActive(true);
                        break;

                    case 1045:
                        m45.SetActive(true);
                        break;

                    case 1070:
                        m70.SetActive(true);
                        break;

                    case 1071:
                        m71.SetActive(true);
                        break;

                    case 1072:
                        m72.SetActive(true);
                        break;

                    case 1100:
                        m100.SetActive(true);
                        break;

                    case 1101:
                        m101.SetActive(true);
                        break;
                }
              
            }
        }
    }
}
