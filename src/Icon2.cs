/// <summary>
/// Status icon slot 2 over a fighter: the fighter's StatSlot2.
/// </summary>
public class Icon2 : IconBase
{
}
