using UnityEngine;

public class BGScale : MonoBehaviour {

	public RectTransform parentsize;
	
	// Update is called once per frame
	void Update () {
	
		// Runs every frame so it follows parent resizes, such as orientation changes.
		this.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2 (parentsize.rect.width , parentsize.rect.height);
	}
}
