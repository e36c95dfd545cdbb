/*
 * Counts left mouse clicks and shifts this object 2 units along x on clicks two through four.
 */
using UnityEngine;
using UnityEngine.UI;

public class MoveArrow : MonoBehaviour
{
    private void Start()
    {
       
    }
    public int cntclick = 0;


    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // The counter keeps growing past four, so later clicks never move it.
            cntclick++;
            // 1回目または5回目以降 はスルー
            if(1 < cntclick && cntclick < 5)
                transform.position = transform.position + new Vector3(2f, 0, 0);
        }
    }
}
