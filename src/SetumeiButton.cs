/*
 * Loads the scene named main when its public Click method is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SetumeiButton : MonoBehaviour
{
   void Start()
    {

    }

   void Update()
    {

    }

    public void Click()
    {
        SceneManager.LoadScene("main");
    }
}
