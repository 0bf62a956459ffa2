using UnityEngine;

/// <summary>
/// Shared by the fax buttons; the object name decides whether a click ejects or stops the page.
/// </summary>
public class FaxButtonController : MonoBehaviour
{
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
        // GetKeyDown only fires while the cursor is over this collider, so a click elsewhere does
        // nothing.
        if (Input.GetKeyDown(KeyCode.Mouse0) && this.gameObject.name.Equals("Box006"))
        {
            GameObject.Find("Main Camera").GetComponent<ZettelManager>().EjectPage();
        }
        if (Input.GetKeyDown(KeyCode.Mouse0) && this.gameObject.name.Equals("Box007"))
        {
            GameObject.Find("Main Camera").GetComponent<ZettelManager>().StopPage();
        }
    }
}
