using UnityEngine;

public class playerController : MonoBehaviour
{
    private CharacterController con;
    private Vector3 move = Vector3.zero;
    public float gravity;
    public float speed;
    // Start is called before the first frame update
    void Start()
    {
        con = GetComponent<CharacterController>();
    }

    // Update is called once per frame
    void Update()
    {
        float x = Input.GetAxisRaw("Horizontal");
        float z = Input.GetAxisRaw("Vertical");
        if (con.isGrounded)
        {
            // Normalized so diagonals aren't faster; while airborne, the last grounded velocity
            // carries on.
            move = new Vector3(x, 0, z).normalized;
            move *= speed;
        }
        // Fall speed builds while airborne; landing resets it.
        move.y -= gravity * Time.deltaTime;
        con.Move(move * Time.deltaTime);
    }
}
