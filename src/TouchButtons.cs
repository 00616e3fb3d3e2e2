using UnityEngine;

/// <summary>
/// Public no-argument methods, so UI events can call them to press the face buttons.
/// </summary>
public class TouchButtons : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void Button1()
    {
        // The flag is only set here; nothing in this class clears it.
        PC_Ctrl.Face_BT1 = true;
    }
    public void Button2()
    {
        PC_Ctrl.Face_BT2 = true;
    }
    public void Button3()
    {
        PC_Ctrl.Face_BT3 = true;
    }
    public void Button4()
    {
        PC_Ctrl.Face_BT4 = true;
    }


}
