/// <summary>
/// Status icon slot 4 over a fighter: the fighter's StatSlot4.
/// </summary>
public class Icon4 : IconBase
{
}
