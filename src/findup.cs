/*
 * Looks up the child "ClickUpgrade" under "UpGradeCanvas" once, in Start.
 */
using UnityEngine;

public class findup : MonoBehaviour
{
    void Start()
    {
        GameObject find = GameObject.Find("UpGradeCanvas");
        Transform findCl = find.transform.Find("ClickUpgrade");
    }

    void Update()
    {

    }
}
