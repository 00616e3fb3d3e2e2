/*
 * Destroys its own GameObject on the first frame that DeathMenuCursor.Section is anything other
 * than "Players".
 */
using System;
using UnityEngine;

public class DeathStatsBase : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		if (DeathMenuCursor.Section != "Players")
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
