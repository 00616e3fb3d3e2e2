/*
 * Shows one sprite from a four-frame set on this GameObject's SpriteRenderer, choosing the set by
 * the integer MyPID and the frame within it by MyFrame. On each Unity Update call, MyPID is
 * compared with 0 to 43: id 0 hides the renderer, and every other id calls its own method. That
 * method reads MyFrame and assigns the matching entry of one Sprite array. Nothing here changes
 * MyPID or MyFrame, so whatever sets them drives both the choice of set and the animation, and
 * values outside those ranges leave the current sprite as it is.
 */
using UnityEngine;
using UnityEngine.UI;
















/// <summary>
/// Must sit on a GameObject that also has a SpriteRenderer, since every branch of Update other than
/// an unmatched id fetches one with GetComponent.
/// </summary>
public class PrototypeGrapple : MonoBehaviour {



/// <summary>
/// The Sprite arrays are public so Unity serializes them and they can be filled in the Inspector.
/// Each is read only at indices 0 to 3, so an array used by an active MyPID needs an entry for
/// every MyFrame value it meets, up to four.
/// </summary>
public Sprite[] JohnFrames;

/// <summary>
/// Read for MyPID 2. Field order does not link arrays to ids; only the calls in Update do.
/// </summary>
public Sprite[] CT_PunkFrames;

public Sprite[] RhondaFrames;

public Sprite[] GeneFrames;

public Sprite[] HeatherFrames;

public Sprite[] AbbeyFrames;

public Sprite[] GloriaFrames;

public Sprite[] DanFrames;

public Sprite[] CarlosFrames;

public Sprite[] MercedezFrames;

public Sprite[] ChrisFrames;

public Sprite[] BrickFrames;

public Sprite[] AlexFrames;

public Sprite[] PrattFrames;

public Sprite[] KeithFrames;

public Sprite[] JoggerFrames;

public Sprite[] PikeFrames;

public Sprite[] JWongFrames;

public Sprite[] WendyFrames;

public Sprite[] BK_PunkFrames;

/// <summary>
/// Read for MyPID 21. Cyclist2Frames and Cyclist3Frames are separate sets with their own ids, not
/// extra frames of this one.
/// </summary>
public Sprite[] Cyclist1Frames;

public Sprite[] YangFrames;

public Sprite[] JaneLiFrames;

public Sprite[] ConnorFrames;

public Sprite[] AndreaFrames;

public Sprite[] HeartBreakerFrames;

public Sprite[] BlackHeartFrames;

public Sprite[] CMaskFrames;

public Sprite[] DutchFrames;

public Sprite[] DylanFrames;

public Sprite[] RummieFrames;

public Sprite[] DartFrames;

public Sprite[] GreggFrames;

public Sprite[] SethFrames;

public Sprite[] JackieFrames;

/// <summary>
/// Jogger2Frames, Jogger3Frames and Cyclist2Frames serve ids 36, 37 and 38 in that order.
/// </summary>
public Sprite[] Jogger2Frames;

public Sprite[] Jogger3Frames;

public Sprite[] Cyclist2Frames;

public Sprite[] Biker1Frames;

public Sprite[] Biker2Frames;

/// <summary>
/// Declared after the two biker arrays and read for id 41, after the bikers' ids 39 and 40, even
/// though its method is declared before theirs.
/// </summary>
public Sprite[] Cyclist3Frames;

public Sprite[] RonnieFrames;

/// <summary>
/// Last set, read for MyPID 43, the highest id Update handles.
/// </summary>
public Sprite[] ReznorFrames;



/// <summary>
/// Selects the sprite set: 0 hides the renderer, 1 to 43 each pick one set, and any other value,
/// negative included, makes Update do nothing. It is set outside this class, in the Inspector or by
/// other code.
/// </summary>
public int MyPID;



/// <summary>
/// Indexes into the chosen set, and only 0 to 3 assign a sprite. Example: MyPID 16 with MyFrame 2
/// shows JoggerFrames[2]; if MyFrame then becomes 4, no branch matches and JoggerFrames[2] stays on
/// screen.
/// </summary>
public int MyFrame { get; set; }





/// <summary>
/// Unity calls this once per rendered frame, so a change to MyPID or MyFrame shows on the next
/// frame. The checks are separate ifs rather than else-if, but since the ids are distinct, at most
/// one branch runs per call.
/// </summary>
void Update () {

// Only id 0 touches enabled. The other branches swap the sprite and leave enabled as it is, so a
// renderer hidden here stays hidden after MyPID changes unless other code enables it again.
if(MyPID == 0){GetComponent<SpriteRenderer>().enabled=false;}

// From here each id maps to exactly one method, and the mapping lives only in these branches.
// Adding a set takes a Sprite array field, a method and a new branch here.
if (MyPID == 1) {John ();}

if (MyPID == 2) {CT_Punk ();}

if (MyPID == 3) {Rhonda ();}

if (MyPID == 4) {Gene ();}

if (MyPID == 5) {Heather ();}

if (MyPID == 6) {Abbey ();}

if (MyPID == 7) {Gloria ();}

if (MyPID == 8) {Dan ();}

if (MyPID == 9) {Carlos ();}

if (MyPID == 10) {Mercedez ();}

if (MyPID == 11) {Chris ();}

if (MyPID == 12) {Brick ();}

if (MyPID == 13) {Alex ();}

if (MyPID == 14) {Pratt ();}

if (MyPID == 15) {Keith ();}

if (MyPID == 16) {Jogger ();}

if (MyPID == 17) {Pike ();}

if (MyPID == 18) {JWong ();}

if (MyPID == 19) {Wendy ();}

if (MyPID == 20) {BK_Punk ();}

if (MyPID == 21) {Cyclist1 ();}

if (MyPID == 22) {Yang ();}

if (MyPID == 23) {JaneLi ();}

if (MyPID == 24) {Connor ();}

if (MyPID == 25) {Andrea ();}

if (MyPID == 26) {HeartBreaker ();}

if (MyPID == 27) {BlackHeart ();}

if (MyPID == 28) {CMask ();}

if (MyPID == 29) {Dutch ();}

if (MyPID == 30) {Dylan ();}

if (MyPID == 31) {Rummie ();}

if (MyPID == 32) {Dart ();}

if (MyPID == 33) {Gregg ();}

if (MyPID == 34) {Seth ();}

if (MyPID == 35) {Jackie ();}

if (MyPID == 36) {Jogger2 ();}

if (MyPID == 37) {Jogger3 ();}

if (MyPID == 38) {Cyclist2 ();}

if (MyPID == 39) {Biker1 ();}

if (MyPID == 40) {Biker2 ();}

// Id 41 calls Cyclist3, which is declared between Cyclist2 and Biker1 below. Ids follow these
// branches, not method order.
if (MyPID == 41) {Cyclist3 ();}

if (MyPID == 42) {Ronnie ();}

// 43 is the last id handled; 44 and above fall through with no change to the renderer.
if (MyPID == 43) {Reznor ();}

}



/// <summary>
/// Each set method follows this pattern: compare MyFrame with 0 to 3 and assign that index of its
/// own array to the SpriteRenderer. Example: MyFrame 1 assigns element 1 of this method's array.
/// </summary>
void John(){

// GetComponent is looked up afresh on each assignment and is reached only on the branch that
// matches, so an unmatched frame does no lookup at all.
if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = JohnFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = JohnFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = JohnFrames [2];}

// Index 3 is the highest read, so an array needs four entries once MyFrame reaches 3. A shorter
// array throws IndexOutOfRangeException on that frame.
if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = JohnFrames [3];}

}



/// <summary>
/// Handles id 2 with the same four-way lookup over its own array.
/// </summary>
void CT_Punk(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = CT_PunkFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = CT_PunkFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = CT_PunkFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = CT_PunkFrames [3];}

}



/// <summary>
/// Handles id 3. As in every set method, a MyFrame that is negative or above 3 matches no branch,
/// and the sprite from the previous call remains.
/// </summary>
void Rhonda(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = RhondaFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = RhondaFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = RhondaFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = RhondaFrames [3];}

}



void Gene(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = GeneFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = GeneFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = GeneFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = GeneFrames [3];}

}



/// <summary>
/// Handles id 5. An empty slot in the Inspector is a null entry, and assigning null to the sprite
/// leaves the renderer drawing nothing for that frame.
/// </summary>
void Heather(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = HeatherFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = HeatherFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = HeatherFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = HeatherFrames [3];}

}



void Abbey(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = AbbeyFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = AbbeyFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = AbbeyFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = AbbeyFrames [3];}

}



void Gloria(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = GloriaFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = GloriaFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = GloriaFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = GloriaFrames [3];}

}



void Dan(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = DanFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = DanFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = DanFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = DanFrames [3];}

}



void Carlos(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = CarlosFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = CarlosFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = CarlosFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = CarlosFrames [3];}

}



void Mercedez(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = MercedezFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = MercedezFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = MercedezFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = MercedezFrames [3];}

}



void Chris(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = ChrisFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = ChrisFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = ChrisFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = ChrisFrames [3];}

}



/// <summary>
/// Handles id 12. The four checks are independent, but MyFrame can equal only one of them, so at
/// most one assignment happens per call.
/// </summary>
void Brick(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = BrickFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = BrickFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = BrickFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = BrickFrames [3];}

}



void Alex(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = AlexFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = AlexFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = AlexFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = AlexFrames [3];}

}



void Pratt(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = PrattFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = PrattFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = PrattFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = PrattFrames [3];}

}



void Keith(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = KeithFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = KeithFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = KeithFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = KeithFrames [3];}

}



/// <summary>
/// Handles id 16. Jogger2 and Jogger3 further down are separate sets with ids 36 and 37, not extra
/// frames of this one.
/// </summary>
void Jogger(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = JoggerFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = JoggerFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = JoggerFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = JoggerFrames [3];}

}



void Pike(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = PikeFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = PikeFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = PikeFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = PikeFrames [3];}

}



void JWong(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = JWongFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = JWongFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = JWongFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = JWongFrames [3];}

}



void Wendy(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = WendyFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = WendyFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = WendyFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = WendyFrames [3];}

}



void BK_Punk(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = BK_PunkFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = BK_PunkFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = BK_PunkFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = BK_PunkFrames [3];}

}



/// <summary>
/// Handles id 21. The other cyclist methods serve ids 38 and 41.
/// </summary>
void Cyclist1(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = Cyclist1Frames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = Cyclist1Frames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = Cyclist1Frames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = Cyclist1Frames [3];}

}



void Yang(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = YangFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = YangFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = YangFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = YangFrames [3];}

}



void JaneLi(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = JaneLiFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = JaneLiFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = JaneLiFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = JaneLiFrames [3];}

}



void Connor(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = ConnorFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = ConnorFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = ConnorFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = ConnorFrames [3];}

}



void Andrea(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = AndreaFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = AndreaFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = AndreaFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = AndreaFrames [3];}

}



/// <summary>
/// Handles id 26, reading HeartBreakerFrames; BlackHeart just below is a separate set with id 27.
/// </summary>
void HeartBreaker(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = HeartBreakerFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = HeartBreakerFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = HeartBreakerFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = HeartBreakerFrames [3];}

}



void BlackHeart(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = BlackHeartFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = BlackHeartFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = BlackHeartFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = BlackHeartFrames [3];}

}



void CMask(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = CMaskFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = CMaskFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = CMaskFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = CMaskFrames [3];}

}



void Dutch(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = DutchFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = DutchFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = DutchFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = DutchFrames [3];}

}



void Dylan(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = DylanFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = DylanFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = DylanFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = DylanFrames [3];}

}



/// <summary>
/// Handles id 31. Because MyFrame is read fresh on each call, whatever steps MyFrame from 0 to 3
/// drives this set's animation directly.
/// </summary>
void Rummie(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = RummieFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = RummieFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = RummieFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = RummieFrames [3];}

}



void Dart(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = DartFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = DartFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = DartFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = DartFrames [3];}

}



void Gregg(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = GreggFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = GreggFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = GreggFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = GreggFrames [3];}

}



void Seth(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = SethFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = SethFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = SethFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = SethFrames [3];}

}



void Jackie(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = JackieFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = JackieFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = JackieFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = JackieFrames [3];}

}



/// <summary>
/// Handles id 36, the first of the later sets added after id 35.
/// </summary>
void Jogger2(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = Jogger2Frames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = Jogger2Frames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = Jogger2Frames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = Jogger2Frames [3];}

}



void Jogger3(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = Jogger3Frames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = Jogger3Frames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = Jogger3Frames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = Jogger3Frames [3];}

}



void Cyclist2(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = Cyclist2Frames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = Cyclist2Frames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = Cyclist2Frames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = Cyclist2Frames [3];}

}



/// <summary>
/// Handles id 41. It is declared here, ahead of the biker methods for ids 39 and 40, which has no
/// effect on which id reaches it.
/// </summary>
void Cyclist3(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = Cyclist3Frames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = Cyclist3Frames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = Cyclist3Frames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = Cyclist3Frames [3];}

}



/// <summary>
/// Handles id 39, reading Biker1Frames.
/// </summary>
void Biker1(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = Biker1Frames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = Biker1Frames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = Biker1Frames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = Biker1Frames [3];}

}



void Biker2(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = Biker2Frames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = Biker2Frames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = Biker2Frames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = Biker2Frames [3];}

}



/// <summary>
/// Handles id 42. Like the others, it only assigns the sprite and leaves the renderer's enabled
/// flag alone.
/// </summary>
void Ronnie(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = RonnieFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = RonnieFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = RonnieFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = RonnieFrames [3];}

}



/// <summary>
/// Handles id 43, the last branch in Update. Like every set method, it only reads MyFrame and never
/// advances it.
/// </summary>
void Reznor(){

if (MyFrame == 0) {GetComponent<SpriteRenderer> ().sprite = ReznorFrames [0];}

if (MyFrame == 1) {GetComponent<SpriteRenderer> ().sprite = ReznorFrames [1];}

if (MyFrame == 2) {GetComponent<SpriteRenderer> ().sprite = ReznorFrames [2];}

if (MyFrame == 3) {GetComponent<SpriteRenderer> ().sprite = ReznorFrames [3];}

}



}
