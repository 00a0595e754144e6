/*
 * Creates pointer objects as children of this object, one for each tracked target, and records
 * each target by its position rounded to two decimals; the object tagged "Blackhole" is searched
 * for every frame until found.
 */
using System.Collections.Generic;
using UnityEngine;

public class RadarManager : MonoBehaviour {

    public GameObject pointer;
    GameObject BlackHole;
    private Dictionary<string, GameObject> targets = new Dictionary<string, GameObject>();

    // Update is called once per frame
    void Update() {
		// The search repeats each frame while the reference is null, so the black hole pointer is
		// created once after it appears.
		if (BlackHole == null) {
			BlackHole = GameObject.FindWithTag("Blackhole");
			if (BlackHole != null) {
				MakePointer(BlackHole.transform, true);
			}
		}
    }

    public void ManagePointers(Transform trans) {
        if (!targets.ContainsKey(PositionKey(trans.position)))
        {
            // check distance
            float dist = Vector3.Distance(this.transform.position, trans.position);
            // Targets nearer than 3 units are not recorded, so a later call can still add them.
            if (dist >= 3)
            {
                MakePointer(trans);
            }
        }
    }

    void MakePointer(Transform trans, bool isBlackHole=false) {
        // make pointer
        GameObject go = Instantiate(pointer);
		go.GetComponent<Pointer>().SetTarget(trans);

		go.transform.parent = this.transform;
		go.transform.localPosition = new Vector3(0, 0, 0);
		AddToTargeted(trans.position, trans.gameObject);
		if (isBlackHole) {
			go.GetComponent<Pointer>().isBlackHolePointer = true;
		}
    }

    void AddToTargeted(Vector3 pos, GameObject go) {
        // The indexer replaces an entry with the same key instead of throwing.
        targets[PositionKey(pos)] = go;
    }
    public void RemoveFromTargeted(Vector3 pos) {
        targets.Remove(PositionKey(pos));
    }

    // used to hash this vector3 to a uniq string for the dictionary of targets
    string PositionKey(Vector3 vector) {
    string xstring = vector.x.ToString("F2");
    string ystring = vector.y.ToString("F2");
    string zstring = vector.z.ToString("F2");

    // Example: (1, -2.5, 0) gives "1.00-2.500.00".
    return string.Format("{0}{1}{2}", xstring, ystring, zstring);

}
}
