using UnityEngine;

public class LagerController : MonoBehaviour
{
    public LagerController()
    {
    }

    // Start is called before the first frame update
    void Start()
    {
        // Random yaw gives each camp a different look on the map.
        this.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0, Random.Range(0, 360), 0));
    }

    // Update is called once per frame
    void Update()
    {
    }
}
