/*
 * Shows one entry of texts on the attached Text component every frame and moves to the next entry
 * on left clicks 3, 4, 6, 8, 9 and 10.
 */
using UnityEngine;
using UnityEngine.UI;

public class ST2 : MonoBehaviour
{
    public int tnum = 0;
	public int n = 7;
    public int cntclick = 0;
	public string[] texts = {
			"4\n0\n1\n0\n0\n0\n0\n0\n0\n0\n1",//比較とlikeを入れるところ
			"\n0\n1\n0\n0\n0\n0\n0\n0\n0\n1",//比較の前にindexを進める処理をしていて、飛ばす必要があるところ
			"\n\n\n\n0\n0\n0\n0\n0\n0\n1",//探索したい数と一致せず、比較だけ行って、indexを進めるところ
			"\n\n\n\n\n\n0\n0\n0\n0\n1",//似た動き
			"\n\n\n\n\n\n\n\n0\n0\n1",//似た動き
			"\n\n\n\n\n\n\n\n\n\n1",//探索の終了
			""
		};

    void Start()
	{

	}

    void Update()
    {
        GetComponent<Text>().text = texts[tnum];
        if (Input.GetMouseButtonDown(0)) {
        cntclick++;
        // These six clicks take tnum from 0 to 6, the last index, so it never runs past the array.
        if(cntclick == 3 || cntclick == 4 || cntclick == 6 || cntclick == 8 || cntclick == 9 || cntclick == 10) tnum++;
        }
    }
}
