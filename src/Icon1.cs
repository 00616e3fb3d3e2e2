/// <summary>
/// Status icon slot 1 over a fighter: the fighter's StatSlot1.
/// </summary>
public class Icon1 : IconBase
{
}
