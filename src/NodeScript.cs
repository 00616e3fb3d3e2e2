using UnityEngine;

/// <summary>
/// Detaches itself from its parent once the parent's kill box turns active.
/// </summary>
public class NodeScript : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
	    // Requires a parent with ColliderKillBox; after detaching, the parent is null and this
	    // check is skipped on later frames.
	    if (transform.parent != null && transform.parent.GetComponent<ColliderKillBox>().Active == true)
        {
            transform.parent = null;
        }
	}
}
