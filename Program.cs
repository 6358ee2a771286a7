// Example host doing Unity's part: a frame a line of standard input.
using UnityEngine;

// Runs the scripts without Unity: each input line is a frame of Horizontal and Vertical values,
// then pressed key names; both scripts get Update, then positions and facing are printed.
var body = new CharacterController();
var walker = new playerController { speed = 5, gravity = 20, components = { body } };
var mover = new PlayerMovement { player = new(), plrot = new(), moveSpeed = 5, jumpSpeed = 8, gravityScale = 1, bFall = -1 };
// Only walker gets Start, once, before any frame.
walker.SendMessage("Start");
while (Console.ReadLine() is string line)
{
    var input = line.Split(' ');
    Input.axes["Horizontal"] = float.Parse(input[0]);
    Input.axes["Vertical"] = float.Parse(input[1]);
    Input.keysDown = input[2..];
    walker.SendMessage("Update");
    mover.SendMessage("Update");
    Console.WriteLine($"{body.position} {mover.player.position} {mover.plrot.rotation.eulerAngles}");
}
