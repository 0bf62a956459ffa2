using UnityEngine;

/// <summary>
/// A fax page printed by ZettelManager: it rises out of the printer while moveUp is set and is
/// released onto the desk once it has come fully out, which tells ZettelManager it is finished.
/// </summary>
public class ZettelController : MonoBehaviour
{
    public bool moveUp = true;
    /// <summary>
    /// Units a second; slow enough that a page takes a few seconds, until EjectPage sets 5.
    /// </summary>
    public float zettelSpeed = 0.05f;
    float zettelLength = 0.15f;
    float printed = 0f;
    bool credits = false;

    void Start()
    {
    }

    void Update()
    {
        if (moveUp && printed < zettelLength)
        {
            this.gameObject.transform.Translate(Vector3.up * zettelSpeed * Time.deltaTime);
            printed += zettelSpeed * Time.deltaTime;
            // The credits stay on the printer, which keeps it locked.
            if (printed >= zettelLength && !credits)
                this.gameObject.GetComponent<Rigidbody>().isKinematic = false;
        }
    }

    public void SetText(string text, bool credits)
    {
        this.credits = credits;
        this.gameObject.GetComponent<TextMesh>().text = text;
    }
}
