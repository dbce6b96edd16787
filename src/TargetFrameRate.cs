using UnityEngine;

public class TargetFrameRate : MonoBehaviour {
    public int target = 60;
	// Use this for initialization
	void Start () {
        // With vSync on, Unity ignores targetFrameRate, so it is switched off first.
        QualitySettings.vSyncCount = 0;
	}
	
	// Update is called once per frame
	void Update () {
        // Checked every frame, so changing target at runtime takes effect right away.
        if (target != Application.targetFrameRate)
        {
            Application.targetFrameRate = target;
        }
	}
}
