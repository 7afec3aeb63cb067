/*
 * While the cursor is over this object's collider, each frame the left mouse button adds velocity
 * to the object named Player toward the cursor, and the right button pushes it away.
 */
using UnityEngine;

public class pushandpull : MonoBehaviour
{
    private void Awake()
    {
        block = GetComponent<BoxCollider2D>();
    }

    private void OnMouseOver()
    {
        Rigidbody2D player = GameObject.Find("Player").GetComponent<Rigidbody2D>();
        Vector3 player_location = GameObject.Find("Player").transform.position;
        Vector3 mouse_location = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        direction = ((Vector2)mouse_location - (Vector2)player_location).normalized;
        
        if(Input.GetMouseButton(0))
        {
            player.velocity+=direction*pullSpeed;
        }
        if(Input.GetMouseButton(1))
        {
            player.velocity-=direction*pullSpeed;
        }
       
    }

    BoxCollider2D block;
    Vector2 direction;
    /// <summary>
    /// Scales direction per axis, so a direction of (0.6, 0.8) adds (3, 4) each frame.
    /// </summary>
    Vector2 pullSpeed = new Vector2(5f, 5f);
    
}
