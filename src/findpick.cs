/*
 * Looks up the child "pickcanvas" under the scene object "find" in Start.
 */
using UnityEngine;

public class findpick : MonoBehaviour
{
    void Start()
    {
        GameObject find = GameObject.Find("find");
        Transform pickcanvas = find.transform.Find("pickcanvas");
    }

    void Update()
    {
       
    }
}
