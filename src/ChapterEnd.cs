using UnityEngine;

public class ChapterEnd : MonoBehaviour {

    public GameObject EndMusic;

    public int Timer { get; set; }
	// Use this for initialization
    void Start()
    {
        // The end music object is spawned once when the chapter end starts.
        Instantiate(EndMusic, new Vector2(0.4F, 0.5F), transform.rotation);

	
	}
	
	// Update is called once per frame
	void Update () {

        // Counts frames, so the 60-frame guard against an early press depends on frame rate.
        Timer++;
        if(Timer >= 60 && PC_Ctrl.Face_BT1)
        Application.LoadLevel("04_Intro");
        
        
	}
}
