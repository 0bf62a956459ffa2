using UnityEngine;

public class OhrenStoepselController : MonoBehaviour
{
    /// <summary>
    /// Tracks whether the plugs are in so each click swaps between the two sound states.
    /// </summary>
    bool used = false; //is being toggled between deactiv on and off upon click
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnMouseOver()
    {
        if (Input.GetKeyDown(KeyCode.Mouse0)) //on click
        {
            // Both checks read used before it is flipped, so exactly one of them runs per click.
            if(used) GameObject.Find("Soundplayer").GetComponent<Sound>().earPlugsDeactivate();
            if(!used) GameObject.Find("Soundplayer").GetComponent<Sound>().earPlugsActivate();
            //toggle
            used = !used;
        }
    }
}
