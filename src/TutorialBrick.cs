/*
 * Moves a tutorial character left across the screen, then stops it and counts frames before
 * removing it and handing control to a cutscene. Each frame Update samples the position and runs
 * WalkOn, which drives the Animator and Rigidbody2D from the WalkCycle, StartTimer and TimerBeats
 * state and finally sets the shared PC_HUD cutscene flags.
 */
using UnityEngine;

public class TutorialBrick : MonoBehaviour
{
    private Animator Brick;
    public int AnimationEnd { get; set; }
    public string CurrentAnimation { get; set; }
    public bool StartTimer { get; set; }
    public bool WalkCycle { get; set; }

    public float CurrentWalkSpeedX { get; set; }
    public float CurrentWalkSpeedY { get; set; }
    public float SlowWalkSpeedX { get; set; }
    public float SlowWalkSpeedY { get; set; }
    public float FastWalkSpeedX { get; set; }
    public float FastWalkSpeedY { get; set; }
    public float NormWalkSpeedX { get; set; }
    public float NormWalkSpeedY { get; set; }
    public float HoriSpeed { get; set; }
    public float VertSpeed { get; set; }
    public bool FlipState { get; set; }
    public bool EnemyWent { get; set; }
    public bool Dactive { get; set; }
    public bool WalkingOn { get; set; }
    public float BrickX { get; set; }
    public float BrickY { get; set; }

    public float TimerBeats { get; set; }
    public float HDistanceToPlayer { get; set; }
    public float VDistanceToPlayer { get; set; }
    public float TotalDistanceToPlayer { get; set; }
    void Start()
    {
        SlowWalkSpeedX = General_Values.HSlow;
        SlowWalkSpeedY = General_Values.VSlow;
        FastWalkSpeedX = General_Values.HFast;
        FastWalkSpeedY = General_Values.HFast;
        CurrentWalkSpeedX = General_Values.HMedium;
        CurrentWalkSpeedY = General_Values.VMedium;
        Brick = GetComponent<Animator>();
        // The same cutscene ID is written again when the character is removed, so PC_HUD already
        // holds it while the walk is running.
        PC_HUD.CutSceneID = "BrickMap2";
    }

    // Update is called once per frame
    void Update()
    {
        // WalkOn tests BrickX, so it is refreshed from the transform before WalkOn runs.
        BrickX = this.transform.position.x;
        BrickY = this.transform.position.y;
        WalkOn();
    }
    private void Flip()
    {
        FlipState = !FlipState;
        Vector3 scale = transform.localScale;
        scale.x *= -1;
        transform.localScale = scale;
    }
    /// <summary>
    /// WalkCycle is read before it is set, so on the first frame the character is idle; walking
    /// starts on the second frame.
    /// </summary>
    void WalkOn()
    {
        if (WalkCycle)
        {
            SetAnimation("Walking", 8);
            Brick.GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed, VertSpeed);
        }
        if (!WalkCycle)
        {
            SetAnimation("Idle", 0);
            Brick.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
            HoriSpeed = 0;
        }
        if (!StartTimer)
        {
            HoriSpeed = -General_Values.HMedium;
            WalkCycle = true;

        }
        // Once x reaches 125 or less, StartTimer stays true and WalkCycle is cleared each frame,
        // so from the next frame the character is idle.
        if (BrickX <= 125)
        {
            StartTimer = true;
        }
        if (StartTimer)
        {
            // This counts frames, not seconds, so the 90-beat wait takes longer at lower frame
            // rates.
            TimerBeats++;
            WalkCycle = false;
        }
        if (TimerBeats >= 90)
        {
            // Destroy takes effect at the end of the frame, so the HUD assignments below still
            // run.
            Destroy(gameObject);
            PC_HUD.CutSceneSpawn = true;
            PC_HUD.SceneState = 0;
            PC_HUD.ClearDialog = false;
            PC_HUD.CutSceneID = "BrickMap2";
        }

    }
    void SetAnimation(string NewAnim, int AnimId)
    {
        CurrentAnimation = NewAnim;
        Brick.SetInteger("Animation", AnimId);
    }
}
