/*
 * Keeps a fixed pool of MAX_ENEMIES Enemy objects that are built up front and reused through their
 * alive flag. CreateEnemy fills the slot at next_enemy, then FindNextEnemy picks the first dead
 * slot for the next call. num_enemies is a running count. RemoveSome and SelfDestruct leave it
 * unchanged, while UpdateCount recomputes it from the alive flags.
 */
namespace Ralvelia {
using UnityEngine;

public class EnemyManager
{
	public int num_enemies;
	public int next_enemy;
	public static int MAX_ENEMIES = 50;
	public Enemy[] enemy;
	public RGame game;

	public EnemyManager(RGame g)
	{
		game = g;
		enemy = new Enemy[MAX_ENEMIES];
		for(int i=0; i<MAX_ENEMIES; i++)
			enemy[i] = new Enemy(game, i);
	}

	public void UpdateCount()
	{
		num_enemies = 0;
		for(int i=0; i<MAX_ENEMIES; i++)
			if(enemy[i].alive == true)
				num_enemies++;
	}

	public void DestroyAll()
	{
		for(int i=0; i<MAX_ENEMIES; i++)
			if(enemy[i].alive == true)
				enemy[i].Destroy(true);
		num_enemies = 0;
	}

	public void RemoveSome(float chance)
	{
		for(int i=0; i<MAX_ENEMIES; i++) {
			if(enemy[i].alive) {
				// chance is the probability of keeping an enemy. With chance 0.3, about 70% of
				// live enemies are destroyed.
				if(Random.Range(0f, 1f) > chance) {
					enemy[i].Destroy(true);
				}
			}
		}
	}

	public int CreateEnemy(Vector2 pos, EnemyType et, int dir, bool spawn_fx = false)
	{
		// At most MAX_ENEMIES-1 enemies are counted. With 50 slots, this returns -1 once
		// num_enemies reaches 49.
		if(num_enemies < MAX_ENEMIES-1) {
			enemy[next_enemy].Create(pos, et, dir);
			if(spawn_fx)
				enemy[next_enemy].spawn_fx = 1.0f;
			num_enemies++;
			int n = next_enemy;
			FindNextEnemy();
			return n;
		}

		return -1;
	}

	public void FindNextEnemy()
	{
		if(num_enemies < MAX_ENEMIES) {
			for(int i=0; i<MAX_ENEMIES; i++) {
				if(enemy[i].alive == false) {
					next_enemy = i;
					break;
				}
			}
		} else {
			// A value of -1 marks that no free slot exists.
			next_enemy = -1;
		}
	}

	public void Update()
	{
		for(int i=0; i<MAX_ENEMIES; i++) {
			if(enemy[i].alive)
				enemy[i].Update();
		}
	}

	public void SelfDestruct()
	{
		for(int i=0; i<MAX_ENEMIES; i++) {
			// Enemies with a nonzero boss value survive this call.
			if(enemy[i].alive)
				if(enemy[i].boss == 0)
					enemy[i].Destroy(false);
		}
	}

	public float ClosestEnemyDist(Vector2 pos, bool to_right)
	{
		// This value is returned when no enemy qualifies.
		float closest = 9999.0f;
		for(int i=0; i<MAX_ENEMIES; i++) {
			if(enemy[i].alive && !enemy[i].thrown) {
				// An enemy at exactly pos.x counts for both directions.
				if((to_right && enemy[i].position.x >= pos.x) ||
				   (!to_right && enemy[i].position.x <= pos.x)) {
					float vertdist = Mathf.Abs(enemy[i].position.y - pos.y);
					if(vertdist < 30.0f) {
						// The distance is measured to the enemy's edge, so it can be negative when
						// pos is inside the enemy. For example, 10 units away with size 4 gives 6.
						float dist = (pos - enemy[i].position).magnitude - enemy[i].size;
						if(dist < closest)
							closest = dist;
					}
				}
			}
		}

		return closest;
	}
}

} // namespace
