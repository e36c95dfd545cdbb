/*
 * Shows one explanation line at a time on the attached Text component, advancing one line per left
 * click, then loads the contents scene after the last line.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TD2 : MonoBehaviour
{
    public int tnum = 0;
	/// <summary>
	/// n equals the number of texts entries, so tnum counts up to one past the last index.
	/// </summary>
	public int n = 13;
    public string[] texts = {
			"1.可逆線形探索その2の解説を始めます．",//2
			"2.その1で探索が終了したのでこれからは今まで行ってきた操作の逆を行うことでゴミ箱に入れた情報を空にし，矢印を最初の状態に戻します．",//3
			"3.今後，ゴミ箱から情報を取り出すときは一番上にある情報から取り出すこととします．",//4
			"4.まず，ゴミ箱の1番上の値である4を取り出します．取り出した値に合わせて矢印は左から4番目のデータからスタートします．",//5
			"5.次に比較を行ったことを表す0，探索した数と探索したい数が一致したことを表す1，resultに結果を保存したことを表す0を取り出します．",//6
			"6.一致したことを表す1を取り出したので今探索している数と探索したい数が一致していなければなりません．\n探索している数は80なので探索したい数と一致しており問題ありません．",//7
			"7.次に比較を表す0を取り出し，1つ左隣に移動した後不一致を表す0を取り出します．",//8
			"8.不一致を表す0を取り出したので現在探索している数と探索したい数は一致してはいけません．\n数は25であり，探索したい数と不一致なので問題ありません．",//9
			"9.先ほどと同じように比較を表す0を取り出し，1つ左隣に移動します．不一致を表す0を取り出し，探索したい数と比較すると数は45なので不一致であり問題ありません．",//10
			"10.再び比較を表す0を取り出し，1つ左隣に移動します．\n不一致を表す0を取り出し，探索したい数と比較すると数は13なので不一致であり問題ありません．",//11
			"11.ゴミ箱の中身を見ると最初から入れられていた1のみになったので1を取り出し，操作を終了します．",//12
			"12.これで今まで行ってきた操作と矛盾しないことを確認しながらゴミ箱の中身を空にし，矢印を最初の位置に戻すことができました．",//13
			"13.可逆線形探索の解説は以上で終了です．クリックすると目次へ戻ります."//14
		};



    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame

    void Update()
    {
        
        // The text is set before the click is checked, so a line appears one frame after the click
        // that selects it.
        GetComponent<Text>().text = texts[tnum];
        if (Input.GetMouseButtonDown(0) && tnum < n) tnum++;
        // Both checks see the same click: at tnum 12 a click raises it to 13, equal to n, and this
        // line then loads contents in that frame, so the last line shown is texts[12].
        if (Input.GetMouseButtonDown(0) && tnum == n) SceneManager.LoadScene("contents");
        
    }
}
