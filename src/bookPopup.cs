/*
 * Rotates bookpopup about y on every click, by -270 degrees on odd counts and -90 on even counts,
 * so it returns to its starting orientation after each second click.
 */
using UnityEngine;

public class bookPopup : MonoBehaviour
{
    public GameObject bookpopup;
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
            bookpopup.transform.Rotate(q);
        }
        else{
            //Vector3 qの座標を生成
            Vector3 q = new Vector3();
            //yの値に-270ｄを代入
            q.y = -270;
            //transformコンポーネントのRotateメソッドを使って回転
            bookpopup.transform.Rotate(q);
        }
    }
}
