/*
 * Loads the scene named "main", replacing the current one, when OnClickStartButton is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class main : MonoBehaviour
{
    public void OnClickStartButton()
    {
        SceneManager.LoadScene("main");
    }
}
