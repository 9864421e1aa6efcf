/*
 * Every two seconds, logs how many active objects carry the "sura" tag, plus a message when there
 * are none.
 */
using UnityEngine;

public class counttag : MonoBehaviour
{
    GameObject[] tagObjects;
    float interval = 2f;
    float timer;

    void Start()
    {
    }

    void Update()
    {
        timer = timer + Time.deltaTime;

        if (timer > interval)
        {
            Check("sura");
            // Resetting to zero, rather than subtracting interval, drops the frame's overshoot.
            timer = 0f;
        }

    }

    // 指定したタグのオブジェクト数を調べて表示する
    void Check(string tagname)
    {
        tagObjects = GameObject.FindGameObjectsWithTag(tagname);
        Debug.Log(tagObjects.Length);
        if (tagObjects.Length == 0)
        {
            Debug.Log(tagname + "タグがついたオブジェクトはありません");
        }
    }


}
