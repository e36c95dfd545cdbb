using UnityEngine;
using UnityEngine.UI;

public class RD2 : MonoBehaviour
{
    /// <summary>
    /// There is one fixed entry, so index 0 is always used.
    /// </summary>
    public string[] texts = {
			"〇"
		};
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Rewritten every frame, so an edit made elsewhere is overwritten.
        GetComponent<Text>().text = texts[0];
        
    }
}
