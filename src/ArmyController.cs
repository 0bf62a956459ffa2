/*
 * Moves the army marker each frame towards the target set by MoveToTarget, at 0.5 units per
 * second.
 */
using UnityEngine;

public class ArmyController : MonoBehaviour
{
    bool hasToMove = false;
    Vector3 moveTarget = Vector3.zero;
    float movespeed = 0.5f;

    void Start()
    {
    }

    void Update()
    {
        if (hasToMove)
        {
            this.gameObject.transform.position = Vector3.MoveTowards(
                this.gameObject.transform.position,
                moveTarget,
                movespeed * Time.deltaTime
            );
        }
    }

    public void MoveToTarget(Vector3 position)
    {
        hasToMove = true;
        // The target is lifted 0.17 units above the given point.
        moveTarget = position + new Vector3(0, 0.17f, 0);
    }
}
