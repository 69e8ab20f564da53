using UnityEngine;
using System;

[System.Serializable]
public class squre : MonoBehaviour {

	public GameObject square;
	public string lastKey;
	public string currKey;
	public float speed = .25f;
	public UnityScript.Lang.Array array = new UnityScript.Lang.Array();

	public void  Start ()
	{
		currKey = "start";
	}

	public void  Update ()
	{
		// With several keys held, only the first in this order moves the square.
		if(Input.GetKey("up"))
	    {

			lastKey = "up";
			// Each step is .5 * speed, .125 units per frame at the default, not scaled by frame
			// time.
			transform.position = new Vector3 ( transform.position.x, transform.position.y + .5f * speed, transform.position.z);
	    }//up arrow key means go up
	    else if (Input.GetKey("down")) {
			lastKey = "down";
			transform.position = new Vector3 ( transform.position.x, transform.position.y - .5f * speed, transform.position.z);		
	    }//down arrow key means go down
		else if (Input.GetKey("left"))
	    {
			lastKey = "left";
			transform.position = new Vector3 ( transform.position.x - .5f * speed, transform.position.y, transform.position.z);
	    }//left arrow key means go left
		else if (Input.GetKey("right"))
	    {
			lastKey = "right";
			transform.position = new Vector3 ( transform.position.x + .5f * speed, transform.position.y, transform.position.z);
	    }//right arrow key means go right
	    

		//check to see if direction changed
		if (lastKey != currKey) {
				// The position is stored only when the key differs from last frame's, so each
				// direction change is recorded once.
				array.Push (transform.position);
				print (array);
		}
		currKey = lastKey;
	}

	public void  OnTriggerEnter2D ( Collider2D hit  ){
		if(hit.gameObject.tag == "home") {
			print (array);
			array.length = 0;
			print (array);
		}
	}

	public void turnCorners() {
				
		
		}
	
}
