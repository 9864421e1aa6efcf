/*
 * Moves a 2D object between random points and sets FlagManager flags for it. Start sets flag 1045,
 * which mostermanagement turns into activating m45. Update glides toward pos and, on arrival,
 * schedules Idou two seconds later to pick the next point.
 */
using UnityEngine;


public class almirage : MonoBehaviour
{
    // 移動スピード
    [SerializeField]
    float speed = 2.0f;
    Vector3 pos;
    float x;
    float y;
    int i = 5;
    /// <summary>
    /// True while no Idou call is pending; it is cleared on arrival so only one Invoke is scheduled
    /// per stop.
    /// </summary>
    bool bl = true;

    // Start is called before the first frame update
    void Start()
    {
        // Int bounds select the int overload, which excludes the top bound: x is a whole number
        // from -6 to 5 and y from -5 to 4.
        x = Random.Range(-6, 6);
        y = Random.Range(-5, i);
        pos = new Vector3(x, y, transform.position.z);

        FlagManager.Instance.ResetFlags();
        FlagManager.Instance.flags[1045] = true;
    }

    // Update is called once per frame
    void Update()
    {
        // 瞬間移動速度
        var step = speed * Time.deltaTime;  
        transform.position = Vector3.MoveTowards(transform.position, pos, step);
        if (bl == true && transform.position == pos)
        {
            Invoke("Idou",2.0f);
            bl = false;
        }
    }

    void Idou()
    {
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
        switch (col1.gameObject.tag)
        {
            case "almirage":
                FlagManager.Instance.flags[70] = true;
                Debug.Log("フラグ70立ったよ");
                Destroy(gameObject);
                break;
        }
    }
}
