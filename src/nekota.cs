/*
 * Moves a 2D object between random points and sets FlagManager flags for it. Start sets flag 1002
 * (m2 in mostermanagement). Update moves toward pos and, two seconds after each arrival, Idou
 * chooses the next point.
 */
using UnityEngine;

public class nekota : MonoBehaviour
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
        // Int bounds select the int overload, which excludes the top bound: x is a whole number
        // from -6 to 5 and y from -5 to 4.
        x = Random.Range(-6, 6);
        y = Random.Range(-5, i);
        pos = new Vector3(x, y, transform.position.z);

        FlagManager.Instance.ResetFlags();
        FlagManager.Instance.flags[1002] = true;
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
        // Example: at y = -4, s2 = 0.2, and since y is not above 0 the next y comes from [-1, 5],
        // pulling the object toward the centre.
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
        // flamburn sets the same flag 5 when it meets a "nekota" tag, while for "toriri" each side
        // uses its own flag: 6 here and 7 in flamburn.
        string a = col1.gameObject.tag;
        if (a == "nekota")
        {
            FlagManager.Instance.flags[40] = true;
            Debug.Log("フラグ40立ったよ");
            Destroy(gameObject);
        }
        else if (a == "flamburn")
        {
            FlagManager.Instance.flags[5] = true;
            Debug.Log("フラグ5立ったよ");
            Destroy(gameObject);
        }
        else if (a == "toriri")
        {
            FlagManager.Instance.flags[6] = true;
            Debug.Log("フラグ6立ったよ");
            Destroy(gameObject);
        }
    }
}
