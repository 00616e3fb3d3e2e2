using UnityEngine;

/// <summary>
/// A status popup on a fighter: what it shows and whose it is.
/// </summary>
public class StatusBase : MonoBehaviour
{
	public string Status;
	public int StatusId;
	public int pid;
	public bool Pickle;
	public int FP;
	public int MyCounter;
}
