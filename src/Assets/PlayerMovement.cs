/*
 * Reads axis input each frame into a velocity whose vertical part carries over between frames,
 * moves the character controller by it, and turns a separate transform to face the horizontal
 * direction.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    public CharacterController player;
    public Transform plrot;
    public float jumpSpeed;
    public float moveSpeed;
    public float gravityScale;
    public float bFall;

    private Vector3 moveDirection;
    

    private void Update()
    {
        
        // Only x and z are rebuilt from input each frame; y keeps last frame's value, so gravity
        // can keep adding up while the character is in the air.
        moveDirection = new Vector3(Input.GetAxis("Horizontal") * moveSpeed, moveDirection.y, Input.GetAxis("Vertical") * moveSpeed);

        Movement(moveDirection);
        Rotation(moveDirection);
    }

    public void Movement(Vector3 movDir)
    {
        if (player.isGrounded)
        {
            moveDirection.y = bFall;

            if (Input.GetKeyDown(KeyCode.Space))
            {
                Debug.Log("space pressed");
                moveDirection.y = jumpSpeed;
            }

        }
        else
        {

            // While airborne, each frame adds scaled gravity to y, so the fall speed grows by
            // gravity times gravityScale every second.
            moveDirection.y += Physics.gravity.y * gravityScale * Time.deltaTime;

        }

        player.Move(moveDirection * Time.deltaTime);
    }

    private void Rotation(Vector3 movDir)
    {
        Quaternion rotation = Quaternion.LookRotation(new Vector3(movDir.x, 0, movDir.z));
        if (movDir.x != 0 || movDir.z != 0) plrot.rotation = rotation;
    }
}
