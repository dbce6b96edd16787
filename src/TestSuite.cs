using UnityEngine;
using Heyzap;
/// <summary>
/// Has no behaviour; both of its Unity callbacks are empty.
/// </summary>
public class TestSuite : MonoBehaviour {
	
	// Use this for initialization
    void Start() {
	}
	
	// Update is called once per frame
	void Update () {

    }
}
