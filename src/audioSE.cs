/*
 * Plays this object's AudioSource once, on its first Update; the flag is never cleared afterwards.
 */
using UnityEngine;

public class audioSE : MonoBehaviour
{
    private bool isCalledOnce = false;
    void Update()
    {
        //一回だけ再生する（ボタン押すたび音がなるが、一回音がなると鳴らないようにするため力技）
        if (isCalledOnce == false)
        {
            isCalledOnce = true;
            GetComponent<AudioSource>().Play();
        }
    }
}
