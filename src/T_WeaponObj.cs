/*
 * Moves the object 5 units per frame along x, away from PC_HUD.PlayerX, and destroys it once x
 * leaves the range -200 to 200.
 */
using UnityEngine;

public class T_WeaponObj : MonoBehaviour
{
    public bool FlipState { get; set; }

    // Start is called before the first frame update
    void Start()
    {
        // The scale is mirrored once, at spawn, when the object starts to the right of the player.
        // Update never flips it again.
        if (transform.position.x > PC_HUD.PlayerX) { Flip(); }

    }
    void Update()
    {
        // The direction is taken from the player's current x on every frame, so the object turns
        // back if the player passes it.
        if (transform.position.x > PC_HUD.PlayerX) {
            transform.position = new Vector3(transform.position.x + 5, transform.position.y, transform.position.y - 1);
        }
        if (transform.position.x <= PC_HUD.PlayerX)
        {
            transform.position = new Vector3(transform.position.x - 5, transform.position.y, transform.position.y - 1);
        }

        if (transform.position.x > 200 || transform.position.x < -200) { Destroy(this.gameObject); }
    }

    void OnCollisionEnter2D(Collision2D col)
    {

    }

    void Flip()
    {
        FlipState = !(FlipState);
        Vector3 theScale = transform.localScale;
        theScale.x *= -1;
        transform.localScale = theScale;
    }
}
