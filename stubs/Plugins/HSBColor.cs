// Stand-in for the HSBColor Unity script: hue/saturation/brightness colours (all 0..1) converted to RGB for real.
using UnityEngine;

public struct HSBColor
{
	public float h;
	public float s;
	public float b;
	public float a;

	public HSBColor(float h, float s, float b, float a)
	{
		this.h = h;
		this.s = s;
		this.b = b;
		this.a = a;
	}

	public HSBColor(float h, float s, float b) : this(h, s, b, 1f) { }

	public static Color ConvertToColor(float h, float s, float b) { return ToColor(new HSBColor(h, s, b)); }

	public static Color ToColor(HSBColor hsb)
	{
		float r = hsb.b, g = hsb.b, bl = hsb.b;
		if (hsb.s != 0f)
		{
			float max = hsb.b;
			float min = hsb.b * (1f - hsb.s);
			float dif = max - min;
			// The hue circle in six 60-degree sectors; within each, one channel ramps.
			float h = (hsb.h - (float)System.Math.Floor(hsb.h)) * 360f;
			if (h < 60f) { r = max; g = min + h / 60f * dif; bl = min; }
			else if (h < 120f) { r = max - (h - 60f) / 60f * dif; g = max; bl = min; }
			else if (h < 180f) { r = min; g = max; bl = min + (h - 120f) / 60f * dif; }
			else if (h < 240f) { r = min; g = max - (h - 180f) / 60f * dif; bl = max; }
			else if (h < 300f) { r = min + (h - 240f) / 60f * dif; g = min; bl = max; }
			else { r = max; g = min; bl = max - (h - 300f) / 60f * dif; }
		}
		return new Color(Mathf.Clamp01(r), Mathf.Clamp01(g), Mathf.Clamp01(bl), hsb.a);
	}
}
