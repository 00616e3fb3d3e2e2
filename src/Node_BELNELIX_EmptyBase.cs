/*
 * Holds one overworld node's settings as non-serialized auto-properties, which no shown code sets
 * or reads. Each frame it detaches itself from its parent to sit at the scene root.
 */
using UnityEngine;

public class Node_BELNELIX_EmptyBase : MonoBehaviour {

	public string NodeType
	{
		get;
		set;
	}

	public string SkipDir
	{
		get;
		set;
	}

	public string SkipDir2
	{
		get;
		set;
	}

	public string MyPoint
	{
		get;
		set;
	}

	public string Cutscene
	{
		get;
		set;
	}

	public bool LeftLock
	{
		get;
		set;
	}

	public bool RightLock
	{
		get;
		set;
	}

	public bool UpLock
	{
		get;
		set;
	}

	public bool DownLock
	{
		get;
		set;
	}
	
	public string SpecialCase
	{
		get;
		set;
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame. After the first call the parent is already null, so later calls change
		// nothing.
		transform.parent = null;
	}
}
