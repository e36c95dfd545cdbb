/*
 * Reveals the assigned text object once the left mouse button has been pressed four times.
 */
using UnityEngine;

public class ArrowDisplay : MonoBehaviour
{
    [SerializeField]
    GameObject text;

    public int cntclick = 0;


    private void Update()
    {
        if(Input.GetMouseButtonDown(0))
        {
            cntclick++;
            if(cntclick == 4)
            {
                text.SetActive(true);
            }
        }
    }
}
