/*
 * Plays a sound and rotates itempopup about y on each click: odd counts turn it -270 degrees and
 * even counts -90, so every second click restores its starting orientation.
 */
using UnityEngine;

public class itemPopup : MonoBehaviour
{
    public GameObject itempopup;
    private AudioSource sound01;
    public int clickCount = 0;
    public void Start(){
        sound01 = GetComponent<AudioSource>();
    }
    public void onClicksAct()
    {
        // PlayOneShot lets a new click's sound overlap one that is still playing.
        sound01.PlayOneShot(sound01.clip);
        clickCount += 1;
        if(clickCount % 2 == 0)
        {
            //Vector3 qの座標を生成
            Vector3 q = new Vector3();
            //yの値に-90ｄを代入
            q.y = -90;
            //transformコンポーネントのRotateメソッドを使って回転
            itempopup.transform.Rotate(q);
        }
        else{
            //Vector3 qの座標を生成
            Vector3 q = new Vector3();
            //yの値に-270ｄを代入
            q.y = -270;
            //transformコンポーネントのRotateメソッドを使って回転
            itempopup.transform.Rotate(q);
        }
    }
}
