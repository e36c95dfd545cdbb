using UnityEngine;
using UnityEngine.UI;

public class RD : MonoBehaviour
{
    public int tnum = 0;
    public int cntclick = 0;
    public string[] texts = {
			"","〇"
		};
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
            GetComponent<Text>().text = texts[tnum];
            // Stops counting at 8, so the count cannot grow without limit.
            if (Input.GetMouseButtonDown(0) && cntclick < 8) cntclick++;
            // From the eighth click on, the mark is shown and stays.
            if (cntclick >= 8) tnum = 1;
        
    }
}
