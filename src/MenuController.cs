/*
 * Animates a menu button pressed with the mouse. Holding the left button moves it along its up
 * axis, and releasing moves it back. When local y is back at 0, the object's name is reported to
 * GameController.ClickToken.
 */
using UnityEngine;

public class MenuController : MonoBehaviour
{
    bool goIn = false;
    bool goOut = false;
    float speed = 0.05f;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (goIn)
            if (this.gameObject.transform.localPosition.y <= 0.0002f)
                this.gameObject.transform.Translate(Vector3.up * Time.deltaTime * speed);
        if (goOut)
            if(this.gameObject.transform.localPosition.y >= 0)
                this.gameObject.transform.Translate(Vector3.down * Time.deltaTime * speed);
        if (goOut)
            if (this.gameObject.transform.localPosition.y <= 0)
            {
                // goOut is cleared before the call, so the name is sent only once per release.
                goOut = false;
                GameObject.Find("Main Camera").GetComponent<GameController>().ClickToken(this.gameObject.name);
            }
    }

    private void OnMouseOver()
    {
        if (Input.GetKeyDown(KeyCode.Mouse0))
        {
            goIn = true;
            goOut = false;
        }
        if (Input.GetKeyUp(KeyCode.Mouse0))
        {
            goIn = false;
            goOut = true;
        }
    }
}
