/*
 * Each touch that ends is cast as a ray from cam, and the name of the first object hit picks the
 * action: load a scene, quit, or open a link.
 */
using UnityEngine;

public class mainMenuScript : MonoBehaviour {

	public Camera cam;
	public Texture2D helpTexture;
	public bool displayLoading=true;

	void Update()
	{
		RaycastHit hit = new RaycastHit();
		for (var i = 0; i < Input.touchCount; ++i) 
		{
			Vector2 fingerPos = Input.GetTouch(i).position;
			
			if (Input.GetTouch(i).phase == TouchPhase.Ended)
			{
				Ray ray = cam.ScreenPointToRay(new Vector3(fingerPos.x,fingerPos.y,0));
				
				// A touch that hits no collider is skipped, because hit holds a valid result only
				// after a true raycast.
				if(!Physics.Raycast(ray,out hit))
					continue;
				
				if(hit.transform.name=="Play")
					Application.LoadLevel("basicSetupScene");
				else if(hit.transform.name=="Quit")
					Application.Quit();
				else if(hit.transform.name=="Rate")
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.WeldeNix.hundreddoors5stars");
			}
		}
	}
}
