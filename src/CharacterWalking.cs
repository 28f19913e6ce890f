/*
 * Each frame, turns the object toward the current child of pathGroup in hierarchy order and moves
 * it forward, looping back to the first point after the last. GetPath runs in Start because Update
 * indexes the path list it builds.
 */
using System.Collections.Generic;
using UnityEngine;

public class CharacterWalking : MonoBehaviour {
	
	public float speed = 2f;

	public bool Walk = true; 

	private float ResetTime = 10f;
	private bool Reset = true;

	public float distance;

	private List<Transform> path;

	public Transform pathGroup; 
	public int curentObj;

	private Vector3 MyLastPosition;
	private Vector3 MyStartPosition;
	private Quaternion MyStartRotation;
	private bool death;

	// Use this for initialization
	void Start () {
		GetPath();

		MyStartPosition = transform.position;
		MyStartRotation = transform.rotation;

		MyLastPosition = transform.position;
	}

	void GetPath(){

		// GetComponentsInChildren includes pathGroup itself, so its own position becomes the first
		// point. This object is left out in case it sits under pathGroup.
		Transform[] pathTransform = pathGroup.GetComponentsInChildren<Transform>();
		path = new List<Transform>();
		
		for (int i = 0; i < pathTransform.Length; i++) {
			
			if (pathTransform[i] != transform) {
				path.Add(pathTransform[i]);
			}
		} 

	}

	void GetSteer()
	{
		// Advances once the object is within distance of the current point, and curentObj wraps to
		// 0, so with 3 points the order is 0, 1, 2, 0.
		float distanceToPoint = Vector3.Distance (transform.position, path [curentObj].position);
		if(distanceToPoint < distance)
		{
			curentObj ++;
		}
		if(curentObj >= path.Count)
		{
			curentObj = 0;
		}
	}

	// Update is called once per frame
	void Update () {
		
		if (Walk) {
			GetSteer ();
			transform.LookAt (path [curentObj]);
			transform.Translate (Vector3.forward * Time.deltaTime * speed);

		}

		if (death) {
			

			if(distance > 10)
			{
				Transform trigger = transform.FindChild("Trigger");

				if(trigger)
				{
					trigger.gameObject.SetActive(true);
				}

			
			Walk = true;
			Reset = true;
			death = false;
			}
			
		}
	}
	
	
}
