using UnityEngine;
using Microsoft.Xna.Framework;

namespace Ralvelia {
	/// <summary>
	/// Shared helpers. Angles are radians in game space (y grows downward), clockwise from up:
	/// 0 points up, HALFPI right, PI down, 3 HALFPI left.
	/// </summary>
	public static class RGlobal {
		public const float HALFPI = Mathf.PI * 0.5f;
		public const float TWOPI = Mathf.PI * 2f;

		// 0 to 9 get a leading zero: 5 gives "05", 12 gives "12".
		public static string TwoDigits(int n) {
			return n.ToString("00");
		}

		public static Vector2 AngleToVector(float a) {
			return new Vector2(Mathf.Sin(a), -Mathf.Cos(a));
		}

		// The direction v comes from: the angle of -v, so a projectile sent off at this angle
		// goes back along v's path.
		public static float VectorToAngle(Vector2 v) {
			return (float)System.Math.Atan2(-v.x, v.y);
		}

		// The direction v points to; the inverse of AngleToVector.
		public static float VectorToAngle2(Vector2 v) {
			return (float)System.Math.Atan2(v.x, -v.y);
		}

		// b minus a, wrapped to -PI..PI (current minus target when called as (target, current)).
		public static float AngleDiff(float a, float b) {
			float d = (b - a) % TWOPI;
			if (d > Mathf.PI) d -= TWOPI;
			else if (d < -Mathf.PI) d += TWOPI;
			return d;
		}

		// Turns a towards b the short way round by at most step; reaching it gives b.
		public static float RotateTowards(float a, float b, float step) {
			float d = AngleDiff(a, b);
			if (Mathf.Abs(d) <= step) return b;
			return a + (d > 0f ? step : -step);
		}

		// w 0 gives a, w 1 gives b.
		public static float WeightedAverage(float a, float b, float w) {
			return a * (1f - w) + b * w;
		}

		public static Vector2 RandomUnitVector() {
			return AngleToVector(UnityEngine.Random.Range(0f, TWOPI));
		}

		public static bool RandomBool() {
			return UnityEngine.Random.Range(0, 2) == 1;
		}

		// Cut (not rounded) to one decimal: 37.56 gives "37.5". With drop_zero a whole number
		// loses its ".0".
		public static string ConvertFloatTo1Dec(float f, bool drop_zero) {
			float t = (float)System.Math.Floor(f * 10f) / 10f;
			if (drop_zero && t == (int)t) return ((int)t).ToString();
			return t.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture);
		}

		// Seconds as m:ss, or h:mm:ss from one hour on.
		public static string ConvertFloatToTime(float f) {
			int s = (int)f;
			int h = s / 3600;
			int m = (s / 60) % 60;
			if (h > 0) return h + ":" + TwoDigits(m) + ":" + TwoDigits(s % 60);
			return m + ":" + TwoDigits(s % 60);
		}

		// Save-data trace: write marks a write to the device, otherwise a read.
		public static void DebugLog(string s, bool write) {
			Debug.Log((write ? "[W] " : "[R] ") + s);
		}
	}

	/// <summary>
	/// Conversions between Unity's Vector2 and the physics library's FVector2.
	/// </summary>
	public static class Mathx {
		public static FVector2 ToFVec(this Vector2 v) {
			return new FVector2(v.x, v.y);
		}

		public static Vector2 ToUVec(this FVector2 v) {
			return new Vector2(v.X, v.Y);
		}
	}
}
