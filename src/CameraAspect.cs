/*
 * Holds the camera's viewport at a fixed aspect ratio with bars, recomputing the viewport rect at
 * start and whenever the window aspect changes.
 */
using UnityEngine;

public class CameraAspect : MonoBehaviour {

	public float targetaspect = 16.0f / 9.0f;
	private float currentWindowAspect = -1;
	// Use this for initialization
	void Start () {
		currentWindowAspect = (float)Screen.width / Screen.height;
		Refresh();
	}
	

	// Update is called once per frame
	void Update () {
		float windowaspect = (float)Screen.width / Screen.height;
		if(currentWindowAspect != windowaspect)
        {
			currentWindowAspect = windowaspect;
			Refresh();
        }
	}
	void Refresh()
    {
		// For example, a 4:3 window against 16:9 gives 0.75, so the view uses 75% of the height
		// with 12.5% bars top and bottom.
		float scaleheight = currentWindowAspect / targetaspect;

		Camera camera = GetComponent<Camera>();

		if (scaleheight < 1.0f)
		{
			Rect rect = camera.rect;

			rect.width = 1.0f;
			rect.height = scaleheight;
			rect.x = 0;
			rect.y = (1.0f - scaleheight) / 2.0f;

			camera.rect = rect;
		}
		else
		{
			// Wider windows invert the ratio to shrink the width instead, centring the view
			// between side bars.
			float scalewidth = 1.0f / scaleheight;

			Rect rect = camera.rect;

			rect.width = scalewidth;
			rect.height = 1.0f;
			rect.x = (1.0f - scalewidth) / 2.0f;
			rect.y = 0;

			camera.rect = rect;
		}
	}
}
