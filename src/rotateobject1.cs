using UnityEngine;

public class rotateobject1 : MonoBehaviour
{

	private float x;
	private float y;
	public Camera maincamera;//Main Camera accesss
	public static bool IsHeroRotate = true;
	private Rect leftRect;//rect 1 define and put on left side
	private Rect rightRect;//Rect 2 Define for put on Right
	private Event e;//Event Define For Rect
	private Event e1;//Event Define For Rect
	private float speed = 15;
	private float speed1 = 15;
	// Use this for initialization
	void Start ()
	{
		// The flag is static, so a value left false by an earlier scene would carry over; Start
		// sets it back to true.
		IsHeroRotate = true;
	}

	void OnGUI()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Zones are rebuilt every frame only while IsHeroRotate is true; when it is false the last
		// zones are kept unchanged.
		if (IsHeroRotate) {
			//Rect 1 and Rect 2 event defination..
		
			e = Event.current;
			e1 = Event.current;//e1 define for rect 2  and Event.current return the current event that is being processed
		
			//rect 1 of defination creatating rect on left side at bottom....
		
		
			//Screen.width set the first matixes position and Screen.height set second matixes position
			float widthRect = Screen.width / 3.7f;
			// Example at 1920x1080: left zone about 519x491, right zone about 505x327.
			float heightRect = Screen.height / 2.2f;
			// Rect uses a top-left origin, so y = height - zone height places the zone at the
			// bottom.
			leftRect = new Rect (0, Screen.height - heightRect, widthRect, heightRect);

			//Rect 2 defination creatating at right side bottom
			float right_width = Screen.width / 3.8f;
			float right_height = Screen.height / 3.3f;
			rightRect = new Rect (Screen.width - right_width, Screen.height - right_height, right_width, right_height);

		}
	
	
	}
}
