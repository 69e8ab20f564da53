/*
 * Moves this object straight toward the Player-tagged object; Awake caches the transform and Start
 * finds the target.
 */
using UnityEngine;

[System.Serializable]
public class pathfinding : MonoBehaviour {

	public Transform target;
	public int moveSpeed = 2;
	public Transform myTransform;

	public void Awake(){
		myTransform = transform;
	}

	public void Start () {
		target = GameObject.FindWithTag("Player").transform;	
	}
	
	// Update is called once per frame
	public void Update () {
		// Speed is in units per second; MoveTowards stops exactly at the target.
		float step = moveSpeed * Time.deltaTime;
		myTransform.position = Vector3.MoveTowards(myTransform.position,target.position,step);
	}
}
