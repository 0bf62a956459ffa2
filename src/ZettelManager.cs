using UnityEngine;

//Manage the react sending of the messages
public class ZettelManager : MonoBehaviour {

	public GameObject zettelPrefab;
	public Sound sound = null;


	public bool canPrint = true;
	private GameObject goLastPrint = null;

	public bool creditsStarted = false; //is the credits already started, than you cant interrupt just accept it

	void Start () {
		if (sound == null) {
			sound = GameObject.Find("Soundplayer").GetComponent<Sound>();
		}
	}
	

	/// <summary>
	/// A page is done once its rigidbody stops being kinematic, which frees the printer for the
	/// next page and stops the printing sound.
	/// </summary>
	void Update () {
	    if (goLastPrint != null) { //Check if the last printed message is removed from the printer
			if (!goLastPrint.GetComponent<Rigidbody>().isKinematic) { //Let us know message has finished printing
				canPrint = true;
				sound.stopFaxSound();
			}
		}
	}

	//Lever 'up'
	public void EjectPage() {

		// Once credits are printing the levers are ignored, so the credits cannot be sped up or
		// paused.
		if (goLastPrint != null) { //Check if the last printed message is removed from the printer
			if (!creditsStarted)
				goLastPrint.GetComponent<ZettelController>().zettelSpeed = 5f;
		}
	}

	//Lever 'down'
	public void StopPage() {
		if (goLastPrint != null) {
			if (!creditsStarted) {
				// The sound is paused when the page was moving and resumed when it was stopped,
				// before moveUp is flipped, so sound and paper stay in step.
				if (goLastPrint.GetComponent<ZettelController>().moveUp) {
					GameObject.Find("Soundplayer").GetComponent<Sound>().pauseFaxSound();
				}
				else {
					GameObject.Find("Soundplayer").GetComponent<Sound>().resumeFaxSound();
				}
				goLastPrint.GetComponent<ZettelController>().moveUp = !goLastPrint.GetComponent<ZettelController>().moveUp;
			}
		}
	}

	/// <summary>
	/// Prints only one page at a time; calls while a page is still printing, or after the credits
	/// have started, are dropped without a message.
	/// </summary>
	public void Print (string text, bool cred = false){
		if (canPrint && !creditsStarted) {
			// Setting this from cred locks the printer for good once the credits page is printed,
			// since nothing shown resets it.
			creditsStarted = cred;

			sound.playFaxSound();
	
			GameObject newZettel;

			newZettel = Instantiate(zettelPrefab);
			ZettelController zc = newZettel.GetComponent<ZettelController>();

			zc.SetText(text, creditsStarted); //Set text for new message

			goLastPrint = newZettel;
			canPrint = false;
		}
	}
}
