using UnityEngine;
using UnityEngine.UI;

public class StackText : MonoBehaviour
{
    // Start is called before the first frame update

    public int tnum = 0;
	public int n = 6;
    public int cntclick = 0;
	/// <summary>
	/// Stages run from the empty state to full. Each later click adds the next entry.
	/// </summary>
	public string[] texts = {
			"\n\n\n\n\n\n\n\n\n\n1",//ゴミ箱の中身を見る前のテキスト
			"\n\n\n\n\n\n\n\n0\n0\n1",//ゴミ箱の中身を見る
			"\n\n\n\n\n\n0\n0\n0\n0\n1",//ゴミ箱の中身を見る
			"\n\n\n\n0\n0\n0\n0\n0\n0\n1",//ゴミ箱の中身を見る
			"\n0\n1\n0\n0\n0\n0\n0\n0\n0\n1",//ゴミ箱の中身を見る
			"4\n0\n1\n0\n0\n0\n0\n0\n0\n0\n1",//ゴミ箱の中身を見る
		};
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Refreshed every frame, so the text always matches tnum.
        GetComponent<Text>().text = texts[tnum];
        if(Input.GetMouseButtonDown(0)) {
            cntclick++;
            // Clicks 1 to 3 leave tnum unchanged, and click 4 falls in neither range.
            if(cntclick >= 0 && cntclick <= 3) {
                GetComponent<Text>().text = texts[tnum];
            }
            // Clicks 5 to 9 advance tnum five times, from 0 to 5, the last index. Widening this
            // range would overrun texts.
            if(cntclick > 4 && cntclick < 10) {
                GetComponent<Text>().text = texts[tnum];
                tnum++; 
        }
        }
        
    }
    
}
