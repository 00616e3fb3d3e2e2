/// <summary>
/// Three save-data strings: PC_Ctrl.Start sets the first two to "0", and SaveDataHandler.load
/// reads all three back from a console save.
/// </summary>
public class Main
{
	public static string Data1 { get; set; }
	public static string Data2 { get; set; }
	public static string Data3 { get; set; }
}
