/*
 * Drives a tutorial character that, in Phase1, walks sideways toward a fixed x bound chosen by
 * PC_HUD.SceneState, then idles for a count of frames and removes itself. Each Update first writes
 * the character's HUD slot through Fill2, then WalkOn sets speed, animation and velocity.
 * StartTimer latches once the bound is reached, and 60 frames later the scene state becomes 510,
 * the object is destroyed and Clear zeroes the HUD slot.
 */
using System;
using UnityEngine;

public class TutorialYang : MonoBehaviour
{
    Animator Yang;

    public TutorialYang()
    { }

    public int AnimationEnd
    { get; set; }

    public string CurrentAnimation
    { get; set; }

    public bool StartTimer
    { get; set; }

    public bool WalkCycle
    { get; set; }

    public float CurrentWalkSpeedX
    { get; set; }

    public float CurrentWalkSpeedY
    { get; set; }

    public float SlowWalkSpeedX
    { get; set; }

    public float SlowWalkSpeedY
    { get; set; }

    public float FastWalkSpeedX
    { get; set; }

    public float FastWalkSpeedY
    { get; set; }

    public float NormWalkSpeedX
    { get; set; }

    public float NormWalkSpeedY
    { get; set; }

    public float HoriSpeed
    { get; set; }

    public float VertSpeed
    { get; set; }

    public bool FlipState
    { get; set; }

    public bool EnemyWent
    { get; set; }

    public bool Dactive
    { get; set; }

    public bool WalkingOn
    { get; set; }

    public float YangX
    { get; set; }

    public float YangY
    { get; set; }

    public float TimerBeats
    { get; set; }

    public float HDistanceToPlayer
    { get; set; }

    public float VDistanceToPlayer
    { get; set; }

    public float TotalDistanceToPlayer
    { get; set; }

    void Start()
    {
        SlowWalkSpeedX = General_Values.HSlow;
        SlowWalkSpeedY = General_Values.VSlow;
        FastWalkSpeedX = General_Values.HFast;
        FastWalkSpeedY = General_Values.HFast;
        CurrentWalkSpeedX = General_Values.HMedium;
        CurrentWalkSpeedY = General_Values.VMedium;
        // WalkOn uses this Animator every frame, both for the animation parameter and to reach the
        // Rigidbody2D on the same object.
        Yang = GetComponent<Animator>();
    }

    void Update()
    {
        YangX = transform.position.x;
        YangY = transform.position.y;

        // Fill2 runs every frame, so the HUD slot holds these values for as long as this object
        // exists.
        Fill2();
        WalkOn();
    }

    void Flip()
    {
        // FlipState tracks whether the sprite is mirrored; negating the x scale mirrors it.
        FlipState = !FlipState;
        Vector3 theScale = transform.localScale;
        theScale.x *= -1;
        transform.localScale = theScale;
    }

    void WalkOn()
    {
        // The velocity uses HoriSpeed as the previous frame left it, because the direction checks
        // run below this.
        if (WalkCycle)
        {
            SetAnimation("Walking", 8);
            Yang.GetComponent<Rigidbody2D>().velocity = new Vector2(HoriSpeed, VertSpeed);
        }

        if (!WalkCycle)
        {
            SetAnimation("Idle", 0);
            Yang.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
            HoriSpeed = 0.0f;
        }

        if (StartTimer == false)
        {
            // Example: in state 509 starting at x = 150, HoriSpeed becomes -HMedium and the
            // character walks left until x <= 110, where the check further down sets StartTimer.
            if (TutorialBase.TutorialState == "Phase1" && PC_HUD.SceneState == 509 && YangX > 110)
            { HoriSpeed = -General_Values.HMedium; }

            if (TutorialBase.TutorialState == "Phase1" && PC_HUD.SceneState == 508 && YangX > -110)
            { HoriSpeed = -General_Values.HMedium; }

            if (TutorialBase.TutorialState == "Phase1" && PC_HUD.SceneState == 507 && YangX < -110)
            {
                // FlipState is checked first so the sprite mirrors once, not every frame.
                if (FlipState == false)
                { Flip(); }

                HoriSpeed = General_Values.HMedium;
            }

            if (TutorialBase.TutorialState == "Phase1" && PC_HUD.SceneState == 506 && YangX < 110)
            {
                if (FlipState == false)
                { Flip(); }

                HoriSpeed = General_Values.HMedium;
            }

            // Walking stays on only until StartTimer latches; nothing here resets StartTimer to
            // false.
            WalkCycle = true;
        }

        if (TutorialBase.TutorialState == "Phase1" && PC_HUD.SceneState == 509 && YangX <= 110)
        { StartTimer = true; }

        // The 508 stop test uses the same -110 bound as its walk test, so in state 508 the stop
        // check is met once the walk target is reached.
        if (TutorialBase.TutorialState == "Phase1" && PC_HUD.SceneState == 508 && YangX <= -110)
        { StartTimer = true; }

        if (TutorialBase.TutorialState == "Phase1" && PC_HUD.SceneState == 507 && YangX >= -110)
        { StartTimer = true; }

        if (TutorialBase.TutorialState == "Phase1" && PC_HUD.SceneState == 506 && YangX >= 110)
        { StartTimer = true; }

        if (StartTimer == true)
        {
            // TimerBeats grows by one per Update call, so the 60 limit counts frames, not seconds.
            TimerBeats += 1;
            WalkCycle = false;
        }

        if (TimerBeats >= 60)
        {
            PC_HUD.SceneState = 510;
            // Unity delays Destroy to the end of the frame, so Clear still runs and zeroes the
            // slot that Fill2 filled this frame.
            Destroy(gameObject);
            Clear();
        }
    }

    void Clear()
    {
        PC_HUD.EnemyHP2 = 0;
        PC_HUD.EnemyHPC2 = 0;
        PC_HUD.EnemyKDS2 = 0;
        PC_HUD.EnemyID2 = 0;
        PC_HUD.EnemyName2 = String.Empty;

    }

    void Fill2()
    {
        PC_HUD.EnemyHP2 = 180;
        PC_HUD.EnemyHPC2 = 200;
        PC_HUD.EnemyKDS2 = 9;
        PC_HUD.EnemyID2 = 22;
        PC_HUD.EnemyName2 = "Yang";

    }

    void SetAnimation(string NewAnim, int AnimId)
    {
        CurrentAnimation = NewAnim;
        // WalkOn passes 8 while walking and 0 while idle.
        Yang.SetInteger("Animation", AnimId);
    }

}
