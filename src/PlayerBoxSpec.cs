using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerBoxSpec : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        // Snaps to the parent's OverworldPlayer_Obj every frame, so the parent must carry that
        // component or this throws.
        gameObject.transform.position = transform.parent.GetComponent<OverworldPlayer_Obj>().transform.position;
    }

}
