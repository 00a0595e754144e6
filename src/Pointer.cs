/*
 * Each Update, turns forward toward the set target's position; with no target it does nothing.
 */
using UnityEngine;

public class Pointer : MonoBehaviour {

    public bool isBlackHolePointer;
    Transform target;

    public void SetTarget(Transform trans) {
        target = trans;
    }

    void Update() {
        if (target != null) {
            transform.forward = target.position - transform.position;
        }
    }
}
