// Stand-in for the Unity engine's input, time, screen and application services: Input, KeyCode, Touch, Time, Screen, Application, QualitySettings, Debug. The host sets their state each frame.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0,
		Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
		Exclaim = 33, DoubleQuote = 34, Hash = 35, Dollar = 36, Ampersand = 38, Quote = 39,
		LeftParen = 40, RightParen = 41, Asterisk = 42, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, At = 64,
		LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Delete = 127,
		Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
		KeypadPeriod = 266, KeypadDivide = 267, KeypadMultiply = 268, KeypadMinus = 269, KeypadPlus = 270,
		KeypadEnter = 271, KeypadEquals = 272,
		UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
		Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281,
		F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15,
		Numlock = 300, CapsLock = 301, ScrollLock = 302,
		RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
		RightApple = 309, LeftApple = 310, LeftWindows = 311, RightWindows = 312, AltGr = 313,
		Help = 315, Print = 316, SysReq = 317, Break = 318, Menu = 319,
		Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
		JoystickButton0 = 330, JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4,
		JoystickButton5, JoystickButton6, JoystickButton7, JoystickButton8, JoystickButton9,
		JoystickButton10, JoystickButton11, JoystickButton12, JoystickButton13, JoystickButton14,
		JoystickButton15, JoystickButton16, JoystickButton17, JoystickButton18, JoystickButton19
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		private static HashSet<KeyCode> held = new HashSet<KeyCode>();
		private static HashSet<KeyCode> held_before = new HashSet<KeyCode>();
		private static bool[] buttons = new bool[3];
		private static Touch[] touch_list = new Touch[0];

		public static Vector3 mousePosition { get; private set; }

		/// <summary>Whether the device has a touch screen; the host sets it (false on the desktop).</summary>
		public static bool touchSupported;

		/// <summary>Called by the host once per frame, before the frame's updates.</summary>
		public static void SetFrame(ICollection<KeyCode> heldKeys, Vector3 mousePosition, bool[] mouseButtonsHeld, Touch[] touches)
		{
			held_before = held;
			held = heldKeys == null ? new HashSet<KeyCode>() : new HashSet<KeyCode>(heldKeys);
			buttons = new bool[3];
			if (mouseButtonsHeld != null)
				Array.Copy(mouseButtonsHeld, buttons, Math.Min(3, mouseButtonsHeld.Length));
			Input.mousePosition = mousePosition;
			touch_list = touches == null ? new Touch[0] : (Touch[])touches.Clone();
		}

		public static bool GetKey(KeyCode key) { return held.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return held.Contains(key) && !held_before.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return !held.Contains(key) && held_before.Contains(key); }

		public static bool GetMouseButton(int button) { return button >= 0 && button < 3 && buttons[button]; }

		public static int touchCount { get { return touch_list.Length; } }
		public static Touch GetTouch(int index) { return touch_list[index]; }

		// There is no joystick: every axis rests at 0.
		public static float GetAxisRaw(string axisName) { return 0f; }
		public static string[] GetJoystickNames() { return new string[0]; }
	}

	public static class Time
	{
		public static float deltaTime = 1f / 60f;
		public static float time;
		public static float timeSinceLevelLoad;
		public static int frameCount;

		/// <summary>Called by the host once per frame: time moves on by deltaTime.</summary>
		public static void Advance()
		{
			time += deltaTime;
			timeSinceLevelLoad += deltaTime;
			frameCount++;
		}
	}

	public struct Resolution
	{
		public int width;
		public int height;
	}

	public static class Screen
	{
		public static int width = 1136;
		public static int height = 640;
		public static bool fullScreen;
		public static bool lockCursor;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public enum SystemLanguage
	{
		Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English,
		Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hugarian, Icelandic, Indonesian,
		Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian,
		SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, Unknown
	}

	public static class Application
	{
		private static string data_path = Path.GetFullPath("data");

		/// <summary>Folder for saved data; the host sets it (default ./data, made absolute).</summary>
		public static string persistentDataPath
		{
			get { return data_path; }
			set { data_path = Path.GetFullPath(value); }
		}

		public static bool isEditor { get { return false; } }
		public static SystemLanguage systemLanguage = SystemLanguage.English;

		/// <summary>Set by Quit(); the host stops its frame loop on it.</summary>
		public static bool quitRequested;

		public static void Quit()
		{
			quitRequested = true;
		}

		// Nothing is rendered, so there is no picture to save.
		public static void CaptureScreenshot(string filename, int superSize = 0)
		{
			Debug.Log("CaptureScreenshot " + filename + " (not written: nothing is rendered)");
		}
	}

	public static class QualitySettings
	{
		public static int vSyncCount = 1;
	}

	public static class Debug
	{
		public static void Log(object message) { Console.Out.WriteLine(message); }
	}
}
