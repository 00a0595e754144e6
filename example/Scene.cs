using UnityEngine;

// Plays the engine's part: a radar, a black hole above it, two frames.
var prefab = new GameObject();
prefab.AddComponent<Pointer>();
new GameObject().AddComponent<RadarManager>().pointer = prefab;
new GameObject { tag = "Blackhole" }.transform.localPosition = new Vector3(0, 9, 0);
for (int frame = 0; frame < 2; frame++) {
    foreach (GameObject go in GameObject.all.ToArray()) go.SendMessage("Update");
}
System.Console.WriteLine(GameObject.all[^1].transform.forward);
