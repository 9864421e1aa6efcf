/*
 * Moves a 2D object between random points, sets FlagManager flags, and opens a pick canvas when
 * clicked. Unlike the similar movers, it writes its flag 1003 (m3 in mostermanagement) every
 * Update instead of once in Start. Contact with a collider tagged "flamburn", "nekota" or "toriri"
 * sets flag 41, 5 or 7 and destroys this object.
 */
using UnityEngine;

public class flamburn : MonoBehaviour
{
    Vector3 pos;
    float x;
    float y;
    // 移動スピード
    [SerializeField]
    float speed = 2.0f;
    int i = 5;
    bool bl = true;

    public void onClickAct()
    {
        if(FlagManager.Instance.flags[2001] == true)
        {
            GameObject find = GameObject.Find("find");
            // Transform.Find also finds inactive children, so pickcanvas can start hidden;
            // GameObject.Find only sees active objects, so "find" must be active.
            Transform pickcanvas = find.transform.Find("pickcanvas");
            pickcanvas.gameObject.SetActive(true);
            // The rename to "qflamburn" happens only on a click that opened the canvas.
            this.gameObject.name = "qflamburn";
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        x = Random.Range(-6, 6);
        y = Random.Range(-5, i);
        pos = new Vector3(x, y, transform.position.z);

        FlagManager.Instance.ResetFlags();
    }

    // Update is called once per frame
    void Update()
    {
        FlagManager.Instance.flags[1003] = true;
        // 瞬間移動速度
        var step = speed * Time.deltaTime;
        transform.position = Vector3.MoveTowards(transform.position, pos, step);
        if (bl == true && transform.position == pos)
        {
            Invoke("Idou", 2.0f);
            bl = false;
        }
    }

    void Idou()
    {
        float s = 1 - System.Math.Abs(transform.position.x) / 5;
        float s2 = 1 - System.Math.Abs(transform.position.y) / 5;
        if(transform.position.x > 0)
        {
            x = Random.Range(-i, i * s);
        }
        else
        {
            x = Random.Range(-i * s, i);
        }
        if (transform.position.y > 0)
        {
            y = Random.Range(-i, i * s2);
        }
        else
        {
            y = Random.Range(-i * s2, i);
        }
        pos = new Vector3(x, y, transform.position.z);
        bl = true;
    }

    void OnTriggerEnter2D(Collider2D col1)
    {
        string a = col1.gameObject.tag;
        if (a == "flamburn")
        {
            FlagManager.Instance.flags[41] = true;
            Debug.Log("フラグ41立ったよ");
            Destroy(gameObject);
        }
        else if (a == "nekota")
        {
            // nekota sets this same flag 5 when it meets a "flamburn" tag, so either side of that
            // contact can raise it.
            FlagManager.Instance.flags[5] = true;
            Debug.Log("フラグ5立ったよ");
            Destroy(gameObject);
        }
        else if (a == "toriri")
        {
            FlagManager.Instance.flags[7] = true;
            Debug.Log("フラグ7立ったよ");
            Destroy(gameObject);
        }
    }
}
