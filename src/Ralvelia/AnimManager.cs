/*
 * Stores frames of animation data. Each AnimFrame owns a fixed array of AnimPart objects, and each
 * part starts out dead. AnimPart.Create fills in a part's placement and atlas reference, marks it
 * alive, and caches its hair flag and the sin and cos of rot. A later change to rot or atlas_name
 * needs UpdateCosSin or UpdateHair to refresh those cached values.
 */
namespace Ralvelia {
using UnityEngine;

public class AnimFrame
{
	public AnimPart[] parts;
	public int num_parts;
	public string subanim_name;
	public int subanim_idx;
	public int subanim_count;
	public int frame_hold;

	public AnimFrame(int num)
	{
		subanim_name = string.Empty;
		subanim_count = 0;
		num_parts = num;
		// Every slot is filled here, so parts never holds null entries. A negative num makes the
		// array allocation throw.
		this.parts = new AnimPart[this.num_parts];
		for(int i=0; i<num_parts; i++)
			this.parts[i] = new AnimPart();
	}
}

public class AnimPart
{
	public Vector2 pos;
	public Vector2 scl;
	public float rot;
	public Vector2 orig_scl;
	public float sin;
	public float cos;
	public int atlas_index;
	public string atlas_name;
	public bool flip;
	public int darken;
	public bool hair;
	public bool alive;

	public AnimPart()
	{
		alive = false;
		hair = false;
	}

	public void Create(Vector2 p, Vector2 s, float r, int i, string n)
	{
		pos = p;
		scl = s;
		rot = r;
		atlas_index = i;
		atlas_name = n;
		alive = true;
		this.UpdateHair();
		this.UpdateCosSin();
	}

	public void UpdateCosSin()
	{
		// Mathf.Sin and Mathf.Cos take rot in radians.
		sin = Mathf.Sin(rot);
		cos = Mathf.Cos(rot);
	}

	public void UpdateHair()
	{
		// The match ignores case, so names like "Hair_Front" or "redbow" both set hair. A null
		// atlas_name throws here.
		string s = atlas_name.ToUpper();
		if(s.Contains("HAIR") || s.Contains("BOW"))
			hair = true;
		else
			hair = false;
	}
}

} // namespace
