/*
 * Rotates questpopup about y on each click, by -270 degrees on odd counts and -90 on even counts,
 * so each pair of clicks sums to a full turn and restores its orientation.
 */
using UnityEngine;

public class questicon : MonoBehaviour
{
    public GameObject questpopup;
    public int clickCount = 0;
    public void onClicksAct()
    {
        clickCount += 1;
        if(clickCount % 2 == 0)
        {
            //Vector3 qの座標を生成
            Vector3 q = new Vector3();
            //yの値に-90ｄを代入
            q.y = -90;
            //transformコンポーネントのRotateメソッドを使って回転
            questpopup.transform.Rotate(q);
        }
        else{
            //Vector3 qの座標を生成
            Vector3 q = new Vector3();
            //yの値に-270ｄを代入
            q.y = -270;
            //transformコンポーネントのRotateメソッドを使って回転
            questpopup.transform.Rotate(q);
        }
    }
}
