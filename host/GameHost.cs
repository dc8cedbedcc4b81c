// The host's part, which the Unity engine plays for the game: it builds the objects the game's
// scene holds, feeds each frame's input and runs the frame loop. No rendering is done.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Ralvelia;
using UnityEngine;

namespace Host
{
	public class GameHost
	{
		public static readonly string[] CameraNames = { "Main2 Camera", "Overlay Camera", "Overlay2 Camera",
			"Overlay3 Camera", "Map Camera", "Sky Camera", "Sky2 Camera" };

		public UnityManager manager;
		public int frame;
		public TextWriter output;
		string last_state;

		// Input held during the coming frames: key -> frames left, and one pointer (mouse or touch).
		readonly Dictionary<KeyCode, int> keys = new Dictionary<KeyCode, int>();
		Vector3 pointer;
		int pointer_frames, touch_frames_held;
		bool pointer_touch;
		// The web view, and the keys it took while it was shown (kept from the game until let go).
		UniWebView web;
		readonly HashSet<KeyCode> web_keys = new HashSet<KeyCode>();

		public RGame game { get { return manager.game; } }

		/// <summary>
		/// Builds the scene as the game's Unity scene holds it. With touch the game runs as on a tablet.
		/// </summary>
		public GameHost(string data_dir, bool touch, TextWriter output)
		{
			this.output = output;
			// A new scene: what an earlier one left is gone, as in a new run of the program.
			foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(GameObject)))
				UnityEngine.Object.Destroy(o);
			Application.quitRequested = false;
			Screen.SetResolution(1136, 640, false);
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			Application.persistentDataPath = Path.GetFullPath(data_dir);
			Directory.CreateDirectory(Application.persistentDataPath);
			PreviewLabs.PlayerPrefs.Reload();
			Input.touchSupported = touch;
			Time.deltaTime = 1f / 60f;

			GameObject main = new GameObject("Main Camera");
			Camera main_cam = main.AddComponent<Camera>();
			main_cam.fieldOfView = 65f;
			main.transform.position = new Vector3(0, 0, -50);
			UnityCamera camera_script = main.AddComponent<UnityCamera>();
			foreach (string name in CameraNames)
			{
				Camera c = new GameObject(name).AddComponent<Camera>();
				c.orthographic = name != "Main2 Camera";
				c.transform.position = new Vector3(0, 0, -50);
			}

			UnityRenderLayer[] layers = new UnityRenderLayer[17];
			for (int i = 0; i < layers.Length; i++)
			{
				GameObject g = new GameObject("Layer" + i);
				g.AddComponent<MeshFilter>();
				g.AddComponent<MeshRenderer>();
				layers[i] = g.AddComponent<UnityRenderLayer>();
			}

			GameObject box = new GameObject("Box");
			BoxCollider collider = box.AddComponent<BoxCollider>();
			collider.size = new Vector3(100000, 100000, 0);

			new GameObject("PlayHaven").AddComponent<PlayHavenManager>();
			web = new GameObject("WebView").AddComponent<UniWebView>();

			GameObject game_object = new GameObject("Game");
			manager = game_object.AddComponent<UnityManager>();
			manager.camera_script = camera_script;
			manager.audio_layer_script = new GameObject("Audio").AddComponent<UnityAudioLayer>();
			manager.render_layer_script = layers;
			manager.box = collider;
			manager.web_view = web;
			manager.default_material = new Material(Shader.Find("Default"));
			manager.level_material = new Material(Shader.Find("Level"));
			manager.levelui_material = new Material(Shader.Find("LevelUI"));
			manager.noise_cave = new Texture2D(64, 64) { name = "noise_cave" };
			manager.noise_sewer = new Texture2D(64, 64) { name = "noise_sewer" };
			manager.noise_city = new Texture2D(64, 64) { name = "noise_city" };
			manager.noise_factory = new Texture2D(64, 64) { name = "noise_factory" };
			manager.fs_resolutions = new Resolution[] { Res(1024, 768), Res(1280, 720), Res(1366, 768), Res(1920, 1080) };
			manager.custom_resolutions = new Resolution[] { Res(960, 540), Res(1136, 640), Res(1280, 720) };
		}

		static Resolution Res(int w, int h)
		{
			return new Resolution { width = w, height = h };
		}

		/// <summary>
		/// Holds key down for the next hold frames.
		/// </summary>
		public void Press(KeyCode key, int hold = 1)
		{
			keys[key] = hold;
		}

		/// <summary>
		/// Holds the mouse button (or a finger) at the screen point for the next hold frames.
		/// </summary>
		public void Point(float x, float y, int hold = 1, bool touch = false)
		{
			pointer = new Vector3(x, y, 0);
			pointer_frames = hold;
			pointer_touch = touch;
			touch_frames_held = 0;
		}

		/// <summary>
		/// Runs one frame: this frame's input, then Update on every live MonoBehaviour.
		/// </summary>
		public void Frame()
		{
			List<KeyCode> held = new List<KeyCode>();
			foreach (KeyValuePair<KeyCode, int> k in new List<KeyValuePair<KeyCode, int>>(keys))
			{
				if (k.Value > 0) held.Add(k.Key);
				keys[k.Key] = k.Value - 1;
			}
			Touch[] touches = new Touch[0];
			bool mouse = pointer_frames > 0 && !pointer_touch;
			if (pointer_touch && (pointer_frames > 0 || touch_frames_held > 0))
			{
				TouchPhase phase = pointer_frames <= 0 ? TouchPhase.Ended : touch_frames_held == 0 ? TouchPhase.Began : TouchPhase.Stationary;
				touches = new Touch[] { new Touch { fingerId = 0, position = pointer, phase = phase } };
				touch_frames_held = pointer_frames > 0 ? touch_frames_held + 1 : 0;
			}
			pointer_frames--;
			// A shown web view covers the screen and takes the input: a key pressed then is the
			// view's (Escape is its back key), and the game gets neither keys nor pointer.
			web_keys.IntersectWith(held);
			if (web.shown)
			{
				foreach (KeyCode k in held)
				{
					if (!Input.GetKey(k) && web_keys.Add(k))
						web.ReceivedKeyCode((int)k);
				}
				mouse = false;
				touches = new Touch[0];
			}
			held.RemoveAll(web_keys.Contains);
			Input.SetFrame(held, pointer, new bool[] { mouse, false, false }, touches);
			MonoBehaviour.UpdateAll();
			Time.Advance();
			frame++;
			// A line when anything but the player's position changes.
			string state = StateLine();
			string key = Regex.Replace(state, @" player=\S+", "");
			if (key != last_state)
			{
				last_state = key;
				output.WriteLine("frame " + frame + " " + state);
			}
		}

		/// <summary>
		/// state, sub state, room, player, managers and the live UI element types.
		/// </summary>
		public string StateLine()
		{
			RGame g = game;
			StringBuilder ui = new StringBuilder();
			foreach (UIElement e in g.ui_manager.ui_element)
			{
				if (e != null && e.alive)
					ui.Append(ui.Length > 0 ? "," : "").Append(e.type);
			}
			return string.Format(CultureInfo.InvariantCulture, "state={0} sub={1} room={2} player=({3:0},{4:0}) hp={5:0} pp={6:0.#} enemies={7} items={8} ui=[{9}]",
				g.game_state, g.sub_state, g.room_num, g.player.position.x, g.player.position.y,
				g.player.hit_points, g.player.power_points, g.enemy_manager.num_enemies, g.item_manager.num_items, ui);
		}

		/// <summary>
		/// Runs up to frames frames with the scripted input, stopping early on Application.Quit;
		/// then the application ends, as the engine tells it.
		/// </summary>
		public void Run(int frames, KeyScript script)
		{
			while (frame < frames && !Application.quitRequested)
			{
				if (script != null)
					script.Apply(this, frame);
				Frame();
			}
			MonoBehaviour.QuitAll();
		}
	}

	/// <summary>
	/// A keys file: one event a line, "FRAME KEY [HOLD]", "FRAME mouse X Y [HOLD]" or
	/// "FRAME touch X Y [HOLD]"; '#' starts a comment.
	/// </summary>
	public class KeyScript
	{
		readonly List<string[]> events = new List<string[]>();

		public KeyScript(string text)
		{
			foreach (string raw in text.Split('\n'))
			{
				string line = raw.Split('#')[0].Trim();
				if (line.Length > 0)
					events.Add(line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
			}
		}

		public void Apply(GameHost host, int frame)
		{
			foreach (string[] e in events)
			{
				if (int.Parse(e[0]) != frame)
					continue;
				if (e[1] == "mouse" || e[1] == "touch")
					host.Point(float.Parse(e[2]), float.Parse(e[3]), e.Length > 4 ? int.Parse(e[4]) : 1, e[1] == "touch");
				else
					host.Press((KeyCode)Enum.Parse(typeof(KeyCode), e[1]), e.Length > 2 ? int.Parse(e[2]) : 1);
			}
		}
	}
}
