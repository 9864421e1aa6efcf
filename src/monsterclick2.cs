/*
 * On each left mouse press, casts a 2D ray from the mouse position through the main camera and
 * logs the object it hits, or null.
 */
using UnityEngine;

public class monsterclick2 : MonoBehaviour
{
    private GameObject clickedGameObject;

    // Update is called once per frame
    void Update()
    {

        if (Input.GetMouseButtonDown(0))
        {
            // This is cleared first, so a miss logs null instead of the last hit.
            clickedGameObject = null;
            var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);

            if (hit)
            {
                 clickedGameObject = hit.transform.gameObject;
                
            }

            Debug.Log(clickedGameObject);
        }
    }
       
}
