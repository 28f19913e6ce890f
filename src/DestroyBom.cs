using UnityEngine;

public class DestroyBom : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// The effect removes itself two seconds after it starts.
		Destroy (gameObject, 2);
	}
}
