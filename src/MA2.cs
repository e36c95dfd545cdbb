using UnityEngine;

public class MA2 : MonoBehaviour
{
    /// <summary>
    /// Click count in this scene; it is never reset.
    /// </summary>
    public int cntclick = 0;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            cntclick++;
            // Moves two units left on clicks 6, 8 and 9 only, three steps in total.
            if(cntclick == 6 || cntclick == 8 || cntclick == 9)
            {
                transform.position -= new Vector3(2, 0, 0);
            }
        }
    }
}
