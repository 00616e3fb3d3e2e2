using UnityEngine;

//used to demonstrate a test on changing the parent of an object inside unity

public class ParentObj : MonoBehaviour
{

    public GameObject ChildHeld;

    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        Movement();
	}

    /// <summary>
    /// Several directions can apply together, so diagonals move faster than single directions.
    /// </summary>
    void Movement()
    {

        if (PC_Ctrl.M_Left)
            transform.Translate(2 * Vector3.left * Time.deltaTime);

        if (PC_Ctrl.M_Right)
            transform.Translate(2 * Vector3.right * Time.deltaTime);

        if (PC_Ctrl.M_Up)
            transform.Translate(2 * Vector3.up * Time.deltaTime);

        if (PC_Ctrl.M_Down)
            transform.Translate(2 * Vector3.down * Time.deltaTime);

        if (Input.GetKeyDown(KeyCode.Space))
        {
            // Looks up the object by name on each key press; if nothing named ChildObj exists,
            // Find returns null and the parent assignment throws.
            ChildHeld = GameObject.Find("ChildObj");

            ChildHeld.transform.parent = transform;
        }

        if(Input.GetKeyDown(KeyCode.V))
        {
            ChildHeld = GameObject.Find("ChildObj");

            // A null parent moves the child back to the scene root.
            ChildHeld.transform.parent = null;
        }
    }
}
