/// <summary>
/// Status icon slot 3 over a fighter: the fighter's StatSlot3.
/// </summary>
public class Icon3 : IconBase
{
}
