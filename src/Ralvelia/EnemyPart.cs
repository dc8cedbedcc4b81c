/*
 * Holds one piece of an enemy. Set stores idx, sx, sy and the color, marks the piece used, and
 * resets rot to zero.
 */
namespace Ralvelia {
using UnityEngine;

public class EnemyPart
{
	public bool used;
	public int idx;
	public float sx;
	public float sy;
	public float rot;
	public Color c;

	public EnemyPart()
	{
		used = false;
	}

	public void Set(int i, float x, float y, Color col)
	{
		used = true;
		idx = i;
		sx = x;
		sy = y;
		c = col;
		rot = 0.0f;
	}
}

} // namespace
