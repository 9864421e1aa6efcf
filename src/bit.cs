/*
 * Moves a 2D object between random points and sets FlagManager flags for it. Start sets flag 1007,
 * which mostermanagement maps to m7. Contact with a "bit"-tagged collider sets flag 45 and
 * destroys this object.
 */
using UnityEngine;

public class bit : MonoBehaviour
{
    Vector3 pos;
    float x;
    float y;
    // 移動スピード
    [SerializeField]
    float speed = 2.0f;
    int i = 5;
    bool bl = true;

    // Start is called before the first frame update
    void Start()
    {
        x = Random.Range(-6, 6);
        y = Random.Range(-5, i);
        pos = new Vector3(x, y, transform.position.z);

        // Flag 1007 is written after ResetFlags, so whatever that call does to the flags happens
        // first.
        FlagManager.Instance.ResetFlags();
        FlagManager.Instance.flags[1007] = true;


    }

    // Update is called once per frame
    void Update()
    {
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
        // s falls from 1 at x = 0 to 0 at x = 5, and the range on the current side is cut to i *
        // s, drawing the object back inward. Example: x = 2.5 gives s = 0.5 and a new x in [-5,
        // 2.5], with both float bounds inclusive.
        float s = 1 - System.Math.Abs(transform.position.x) / 5;
        float s2 = 1 - System.Math.Abs(transform.position.y) / 5;
        if (transform.position.x > 0)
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

        if (a == "bit")
        {
            FlagManager.Instance.flags[45] = true;
            Debug.Log("フラグ45立ったよ");
            Destroy(gameObject);
        }
    }
}
