using UnityEngine;

public class Player_Movement : MonoBehaviour
{
    private void Awake()
    {
        Application.targetFrameRate = 60;
        player = GetComponent<Rigidbody2D>();
    }

    // Start is called before the first frame update
    void Start()
    {
    
    }

    // Update is called once per frame
    void Update()
    {
       

        // The cap only blocks further input, so speed can pass 10 by one 2-unit step.
        if(System.Math.Abs(player.velocity.x) < speedcap)
             {
            // Input is added every rendered frame, so acceleration depends on frame rate.
            player.velocity+=new Vector2(Input.GetAxis("Horizontal")*speed,0);
        }
        
    }

    Rigidbody2D player;
    float speed = 2f;
    float speedcap = 10f;

    public Rigidbody2D getPlayer()
    {
        return player;
    }
}
