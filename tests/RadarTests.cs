/*
 * Tests the radar manager on the stub engine: each test starts from an emptied object list, a
 * radar and a pointer prefab, then checks the newest object.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.GameObject;

public class RadarTests {
    RadarManager radar;

    public RadarTests() {
        // Without this, the static list keeps earlier tests' objects, breaking the counts and
        // all[^1] lookups.
        all.Clear();
        radar = new GameObject().AddComponent<RadarManager>();
        radar.pointer = new GameObject();
        radar.pointer.AddComponent<Pointer>();
    }

    [Fact]
    public void MarksTheBlackHolePointer() {
        var blackHole = new GameObject { tag = "Blackhole" }.transform;
        blackHole.localPosition = new Vector3(0, 9, 0);
        radar.ManagePointers(blackHole);
        radar.transform.gameObject.SendMessage("Update");
        Assert.True(all[^1].GetComponent<Pointer>().isBlackHolePointer);
    }

    [Fact]
    public void FacesEachFarTargetOnce() {
        var target = new GameObject().transform;
        target.localPosition = new Vector3(3, 0, 0);
        radar.ManagePointers(target);
        radar.ManagePointers(target);
        radar.RemoveFromTargeted(target.position);
        radar.ManagePointers(target);
        // Three objects exist before the calls, so this expects two more from them.
        Assert.Equal(5, all.Count);
        all[^1].SendMessage("Update");
        Assert.Equal(target.position, all[^1].transform.forward);
    }
}
