#:include ../src/*.cs
#:include ../stubs/*.cs
#:property Nullable=disable
// Plays Unity's part: loads the scene, runs a frame per line.
using UnityEngine;

var movement = new Player_Movement();
new GameObject("Player", new Rigidbody2D(), movement);
var block = new GameObject("Block", new BoxCollider2D(), new pushandpull());
while (Console.ReadLine() is string line)
{
    Input.frame = line.Split(' ');
    movement.gameObject.SendMessage("Update");
    if (Math.Abs(Camera.main.ScreenToWorldPoint(Input.mousePosition).x - 3) <= 0.5)
    {
        block.SendMessage("OnMouseOver");
    }
    Console.WriteLine(movement.getPlayer().velocity);
}
