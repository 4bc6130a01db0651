using UnityEngine;
using Muneris;

public class test : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Logs the install ID once at startup, with no separator after the label.
		Debug.Log("Tester: installation ID" + Muneris.Muneris.Instance.getDeviceId().InstallId);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
