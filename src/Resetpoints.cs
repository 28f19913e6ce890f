/*
 * Draws editor gizmos: a line between each pair of consecutive child transforms in hierarchy
 * order, with a small wire sphere on each point after the first. The list is rebuilt on every
 * draw, so edits show at once.
 */
using UnityEngine;
using System.Collections.Generic;

public class Resetpoints : MonoBehaviour {

	private List<Transform> path;

	private Color rayColor = Color.white;

	void OnDrawGizmos () {
		
		Gizmos.color = rayColor;

		Transform[] pathTransform = GetComponentsInChildren<Transform>();
		path = new List<Transform> ();
		
		for (int i = 0; i < pathTransform.Length; i++) {
			
			if (pathTransform[i] != transform) {
				path.Add (pathTransform[i]);
			}
		} 

		for (int i = 0; i < path.Count; i++)
		{
			
			Vector3 positionThis = path[i].position;

			if(i>0)
			{
				Vector3 positionPrev = path[i - 1].position; 
				Gizmos.DrawLine(positionPrev , positionThis);
				Gizmos.DrawWireSphere (positionThis, .1f);
			}

		}

	}
}
