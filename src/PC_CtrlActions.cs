/*
 * Purpose: follows the InControl tutorial to build up a action based controller layout. 
 */
using InControl;


public class PC_CtrlActions : PlayerActionSet
{
    //4 face buttons
    public PlayerAction PA_Face_BT1;//Top of GC/PS Controller
    public PlayerAction PA_Face_BT2;//Right of GC/PS Controller
    public PlayerAction PA_Face_BT3;//Left of GC/PS Controller
    public PlayerAction PA_Face_BT4;//Bottom of GC/PS Controller

    public PlayerAction PA_SpeedUp;


    //4 shoulder buttons
    public PlayerAction PA_Shoulder_L1;//Left shoulder button on GC/PS
    public PlayerAction PA_Shoulder_L2;//Left shoulder trigger on GC/PS

    public PlayerAction PA_Shoulder_R1;//Right shoulder button on GC/PS
    public PlayerAction PA_Shoulder_R2;//Right shoulder trigger on GC/PS



    //Dpad Buttons
    public PlayerAction PA_Up;//Up on Dpad
    public PlayerAction PA_Down;//Down on Dpad
    public PlayerAction PA_Left;//Left on Dpad
    public PlayerAction PA_Right;//Right on Dpad

    //left analog buttons
    public PlayerAction APA_Up;//Analog stick up
    public PlayerAction APA_Down;//Analog stick down
    public PlayerAction APA_Left;//Analog stick left
    public PlayerAction APA_Right;//Analog stick right
    //the two axis action for left stick stuff
    public PlayerTwoAxisAction APA_Move;

    //centerpad
    public PlayerAction PA_Start;//Start button on controller
    public PlayerAction PA_Select;//Select button on GC/PS

    //stick actions
    public PlayerAction PA_Stick_R3;//Right stick press down
    public PlayerAction PA_Stick_L3;//Left stick press down


    //This function is called when the PC_CtrlActions class is initialized.
    public PC_CtrlActions()
    {
        //makes each action and states which button of the controller they correspond to
        PA_Face_BT1 = CreatePlayerAction("Face1");
        PA_Face_BT2 = CreatePlayerAction("Face2");
        PA_Face_BT3 = CreatePlayerAction("Face3");
        PA_Face_BT4 = CreatePlayerAction("Face4");

        PA_Shoulder_L1 = CreatePlayerAction("ShoulderL1");
        PA_Shoulder_L2 = CreatePlayerAction("ShoulderL2");

        PA_Shoulder_R1 = CreatePlayerAction("ShoulderR1");
        PA_Shoulder_R2 = CreatePlayerAction("ShoulderR2");

        PA_Up = CreatePlayerAction("Move_Up");
        PA_Down = CreatePlayerAction("Move_Down");
        PA_Left = CreatePlayerAction("Move_Left");
        PA_Right = CreatePlayerAction("Move_Right");

        APA_Up = CreatePlayerAction("AMove_Up");
        APA_Down = CreatePlayerAction("AMove_Down");
        APA_Left = CreatePlayerAction("AMove_Left");
        APA_Right = CreatePlayerAction("AMove_Right");
        //controls channeling for analog stick
        //goes Left, Right, Down, Up to create clockwise controls with analog stick
        APA_Move = CreateTwoAxisPlayerAction(APA_Left, APA_Right, APA_Down, APA_Up);

        PA_Start = CreatePlayerAction("Start");
        PA_Select = CreatePlayerAction("Select");

        // R3 is created under the name "StickL" and L3 under "StickR"; anything looking actions up
        // by name gets the opposite field.
        PA_Stick_R3 = CreatePlayerAction("StickL");
        PA_Stick_L3 = CreatePlayerAction("StickR");

        // SpeedUp has no binding here; bindings are added where this set is used.
        PA_SpeedUp = CreatePlayerAction("SpeedUp");
    }


}//end on PC_CtrlActions
