using UnityEngine;
using UnityEngine.SceneManagement;

public class SetumeiButton2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Click()
    {
        
        // The scene name must match a scene in the build settings.
        SceneManager.LoadScene("main2");//解説ページを開く
    }
}
