/*
 * Turns the object about world axes while exactly one finger drags on screen, checked on each
 * FixedUpdate; two or more touches are ignored.
 */
using UnityEngine;

public class Draging_Script : MonoBehaviour
{
    public bool vertical;
    public bool horizontal;

    private Vector3 startPos;
    float rotSpeed = 500f;

    public void start()
    {

    }
    public void OnMouseDrag()
    {
        
    }

    public void FixedUpdate()
    {

        if (Input.touchCount == 1)
        {   // handel 1 touch
            Touch t = Input.GetTouch(0);

            if (t.phase == TouchPhase.Moved)
            {
                //vertical
                if (vertical)
                {
                    // The angle in degrees is the finger's pixel movement times 10 times the step
                    // time. For example, a 20 px upward move with a 0.02 s step gives 20 × 10 ×
                    // 0.02 = 4 degrees about world X.
                    transform.Rotate(t.deltaPosition.y * 10 * Time.deltaTime, 0, 0, Space.World);
                }
                if (horizontal)
                {
                    // A rightward drag turns positively about world Y.
                    transform.Rotate(0, t.deltaPosition.x * 10 * Time.deltaTime, 0, Space.World);
                }
            }
            

        }
    }
}
