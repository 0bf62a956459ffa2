/*
 * Forwards a left click made while the pointer is over this object: an object named Box006 calls
 * ZettelManager.EjectPage, one named Box007 calls StopPage, and any other object passes its own
 * name to GameController.ClickToken, but only while ZettelManager.canPrint is true. Start must
 * have found the ZettelManager before any click.
 */
using UnityEngine;

public class TokenController : MonoBehaviour {

	public TokenController(){}

	private ZettelManager zm;
	//Commands from the Prefab as a logic

	void Start () {
		zm = GameObject.Find("Main Camera").GetComponent<ZettelManager>();

	}

	void Update () {

	}
				
	void OnMouseOver() {
		if (Input.GetKeyDown (KeyCode.Mouse0) && (gameObject.name.Equals ("Box006"))) {//Lever 'up'
			zm.EjectPage();
		} else if (Input.GetKeyDown (KeyCode.Mouse0) && (gameObject.name.Equals ("Box007"))) {// Lever 'down'
			zm.StopPage ();
		} else if (Input.GetKeyDown(KeyCode.Mouse0) && zm.canPrint) 
			GameObject.Find("Main Camera").GetComponent<GameController>().ClickToken(gameObject.name);	
	}
}
