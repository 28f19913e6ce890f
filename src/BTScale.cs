/*
 * Sizes this RectTransform every frame to realwidth by realheight scaled by the smaller of parent
 * width/1032 and height/600, which keeps its aspect; for example, a 2064×900 parent gives a factor
 * of 1.5.
 */
using UnityEngine;

public class BTScale : MonoBehaviour {

	public RectTransform parentsize;
	public float realwidth ;
	public float realheight ;

	// Update is called once per frame
	void Update () {
		float widthPercentage = parentsize.rect.width / 1032;
		float heightPercentage = parentsize.rect.height / 600;
		float percentage = 0;
		if(widthPercentage < heightPercentage)
		{
			percentage = widthPercentage;
		}
		else
		{
			percentage = heightPercentage;
		}
		
		this.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2 (realwidth * percentage , realheight * percentage);
	}
}
