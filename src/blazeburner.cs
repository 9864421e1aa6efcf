/*
 * Moves a 2D object between random points and sets FlagManager flags for it. Start sets flag 1071
 * (m71 in mostermanagement). Update moves toward pos and, once there, waits two seconds before
 * Idou picks a new point.
 */
using UnityEngine;

public class blazeburner : MonoBehaviour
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

        FlagManager.Instance.ResetFlags();
        FlagManager.Instance.flags[1071] = true;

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
        // Past distance 5, s turns negative and the range flips to the far side. For example, x =
        // -6, which is possible only from Start, gives s = -0.2 and a new x in [1, 5].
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
        switch(col1.gameObject.tag)
        {
            case "blazeburner":
                // Flag 41 is also set by flamburn when it meets a "flamburn"-tagged collider.
                FlagManager.Instance.flags[41] = true;
                Debug.Log("フラグ41立ったよ");
                Destroy(gameObject);
                break;
        }
    }
}
