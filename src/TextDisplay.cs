/*
 * Pages through explanation lines on the attached Text component, one per left click, and loads
 * the contents scene after the last line.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TextDisplay : MonoBehaviour
{
    // Start is called before the first frame update
    public int tnum = 0;
	/// <summary>
	/// n is the length of texts, 11, and serves as the stop value for tnum.
	/// </summary>
	public int n = 11;
    public string[] texts = {
			"1.これから可逆線形探索その1の解説を始めます．",//1
			"2.可逆線形探索とは通常の(非可逆な)線形探索を可逆化したものです．",//2
			"3.可逆線形探索では線形探索に可逆性を持たせるために，ゴミ情報を格納するためのゴミ箱を用意します．\nゴミ箱にはあらかじめ1が入っているとします．",//3
			"4.上のデータが格納されている配列から数80を探索してみます．",//4
			"5.まず，配列の一番左の数を見ます．",//5
			"6.一番左の数は13であり，80ではないので一致しなかったことを表す0と比較を一度行ったことを表す0の2つをゴミ箱にいれます．その後，右隣に移動します．探索に成功する，または数列の一番右端にたどり着くまで探索を続けます．",//6
			"7.数は45なので先ほどと同じようにゴミ箱に0を2つ入れて右隣に移動します．",//7
			"8.数は25なので先ほどと同じようにゴミ箱に0を2つ入れて右隣に移動します．",//8
			"9.数は80なので探索したい数が見つかりました．なので，見つかったという結果をresultに保存します．resultに結果を保存したことを表す0，一致したことを表す1，比較を行ったこと表す0をこの順番でゴミ箱に入れます．",//9
			"10.探索終了後，データと探索したい数の比較回数をゴミ箱に入れます．今回は4回比較したので4を入れます．",//10
			"11.可逆線形探索その1はここで終了です．\n続きは可逆線形探索その2を読んでください．\nクリックすると目次へ戻ります."//11
		};
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        GetComponent<Text>().text = texts[tnum];
        if (Input.GetMouseButtonDown(0) && tnum < n) tnum++;
        // A click at tnum 10 makes tnum 11 on the line above, which equals n and triggers the
        // scene load in the same frame, so texts[11] is never read.
        if (Input.GetMouseButtonDown(0) && tnum == n) SceneManager.LoadScene("contents");
    }
}
