/*
 * Sizes a set of scene cameras to the screen's aspect ratio, then moves the main camera to follow
 * a 2D game position with zoom. Init scales perspective fields of view by the square root of the
 * 16:9-to-screen ratio and orthographic sizes by the ratio itself, and stores both ratios in
 * static fields. UpdateCamera flips the game's y axis and pulls the camera back along z by the
 * inverse of zoom.
 */
using UnityEngine;

public class UnityCamera : MonoBehaviour 
{
	
	public Camera the_camera; // real camera/master camera
	public Camera overlay_camera;
	public Camera overlay2_camera;
	public Camera overlay3_camera;
	public Camera main2_camera;
	public Camera map_camera;
	public Camera sky_camera;
	public Camera sky2_camera;

	private const float CAM_CENTER_X = 0f;
	private const float CAM_CENTER_Y = 0f;
	private const float CAM_CENTER_Z = -50f;

	public Vector3 cam_position;
	public Vector3 cam_focus;
	public Quaternion cam_rotation;
	
	public float default_fov;
	public const float DEFAULT_RATIO = 16f/9f;

	public static float ui_ratio;
	public static float game_ratio;

	public float camera_menu_game;

	public bool invalid_camera;

	public void Init (float ratio)
	{

		the_camera  = this.GetComponent<Camera>();
		// ui_ratio is above 1 on screens narrower than 16:9, so the orthographic sizes grow; 4:3
		// gives about 1.33.
		ui_ratio = DEFAULT_RATIO / ratio;
		game_ratio  = Mathf.Sqrt (DEFAULT_RATIO / ratio);
		default_fov = 65f;
		the_camera.fieldOfView = default_fov * game_ratio;
		
		main2_camera = GameObject.Find("Main2 Camera").GetComponent<Camera>();
		main2_camera.fieldOfView = default_fov * game_ratio;

		// Truncated to an int; at 16:9 this is 320.
		int cam_size = (int)(320f * ui_ratio);

		overlay_camera = GameObject.Find("Overlay Camera").GetComponent<Camera>();
		overlay_camera.orthographicSize = cam_size;
		
		overlay2_camera = GameObject.Find("Overlay2 Camera").GetComponent<Camera>();
		overlay2_camera.orthographicSize = cam_size;
		
		overlay3_camera = GameObject.Find("Overlay3 Camera").GetComponent<Camera>();
		overlay3_camera.orthographicSize = cam_size;

		map_camera = GameObject.Find("Map Camera").GetComponent<Camera>();
		// new_mult is the map viewport's height fraction, and new_y centers it vertically. At
		// 16:9, new_mult is 0.7375 and new_y is 0.13125, and the map's orthographic size stays at
		// 320.
		float new_mult = 236f/cam_size;
		float new_y = (1f-new_mult)*0.5f;
		map_camera.camera.rect = new Rect (0f,new_y,1f,new_mult);
		map_camera.orthographicSize = cam_size*(new_mult/0.7375f);
		
		sky_camera = GameObject.Find("Sky Camera").GetComponent<Camera>();
		sky_camera.orthographicSize = cam_size;
		
		sky2_camera = GameObject.Find("Sky2 Camera").GetComponent<Camera>();
		sky2_camera.orthographicSize = cam_size;

		cam_position = the_camera.transform.position;
		cam_rotation = the_camera.transform.rotation;
		
	}

	public void SetClassic (bool classic)
	{
	}

	public void SetPixelate (int pixelate, bool classic)
	{
	}

	public void DisableBlur ()
	{
	}

	public void EnableBlur ()
	{
	}

	public void DisableBloom ()
	{
	}

	public void EnableBloom ()
	{
	}
	
	public void DisableContrast ()
	{
	}
	
	public void EnableContrast (float intense = 1.0f, float spread = 2.0f)
	{
	}

	public void UpdateCamera (Vector2 position, float zoom)
	{
		// Unity camera settings
		cam_position.x = cam_focus.x = position.x;
		cam_position.y = cam_focus.y = -position.y;
		cam_focus.z = 0;
		// A zero zoom would divide by zero below. The log fires only while invalid_camera is
		// unset, and cam_focus has already been updated by this point.
		if (zoom == 0 || float.IsNaN(cam_position.x) || float.IsNaN(cam_position.y))
		{
			if (! invalid_camera)
			{
				Debug.Log ("Invalid camera position detected");
				invalid_camera = true;
			}
			return;
		}
		// Zoom 2 gives z = -25, half the default distance.
		cam_position.z = CAM_CENTER_Z * (1.0f / zoom);
		this.camera.transform.position = cam_position;
	}

}
