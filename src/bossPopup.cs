/*
 * Plays a sound and rotates bosspopup about y on every click: -270 degrees on odd counts and -90
 * on even counts, which returns it to its start after each pair.
 */
using UnityEngine;

public class bossPopup : MonoBehaviour
{
    public GameObject bosspopup;
    private AudioSource sound01;
    public int clickCount = 0;
    void Start()
    {
        // Start must run before the first click, because onClicksAct uses the AudioSource taken
        // here from this same object.
        sound01 = GetComponent<AudioSource>();
    }
    public void onClicksAct()
    {
        sound01.PlayOneShot(sound01.clip);
        clickCount += 1;
        if(clickCount % 2 == 0)
        {
            //Vector3 qの座標を生成
            Vector3 q = new Vector3();
            //yの値に-90ｄを代入
            q.y = -90;
            //transformコンポーネントのRotateメソッドを使って回転
            bosspopup.transform.Rotate(q);
        }
        else
        {
            //Vector3 qの座標を生成
            Vector3 q = new Vector3();
            //yの値に-270ｄを代入
            q.y = -270;
            //transformコンポーネントのRotateメソッドを使って回転
            bosspopup.transform.Rotate(q);
        }
    }
}
