/*
 * Keeps a fixed pool of MAX_PROJS Projectile objects, built once and reused through their alive
 * flag. CreateProjectile fills the slot in next_proj, raises num_projs and scans for the next free
 * slot. Only UpdateCount and DestroyAll lower num_projs, so UpdateCount must run to keep the count
 * true after projectiles die.
 */
using UnityEngine;

namespace Ralvelia{
	public class ProjectileManager {

		public static int MAX_PROJS = 100;

		public int num_projs;
		public int next_proj;

		public Projectile[] proj;

		public RGame game;

		public ProjectileManager(RGame g){
			game = g;
			proj = new Projectile[MAX_PROJS];

			for (int p = 0; p < MAX_PROJS; ++p) {
				proj[p] = new Projectile(game, p);
			}
		}
	
		public void UpdateCount(){
			 num_projs = 0;
			
			for(int p=0; p != MAX_PROJS; ++p){
				if(proj[p].alive)
					num_projs ++;
			}
		}

		public void DestroyAll(){
		
			for(int p=0; p != MAX_PROJS; ++p){
				if(proj[p].alive){
					proj[p].Destroy(true);
				}
			}
			
			num_projs = 0;
			
		}

		public int CreateProjectile(Vector2 pos, float rot, ProjectileType pt, int st, float offset = 0.0f, bool vfx = true){
		
			// Creation stops at MAX_PROJS - 1 counted projectiles, keeping one slot spare; the
			// caller gets -1 when the pool is full.
			if(num_projs < MAX_PROJS -1){

				proj[next_proj].Create(pos, rot, pt, st, offset, vfx);
				num_projs++;

				int p = next_proj;

				FindNextProjectie();

				return p;

			}

			return -1;

		}

		public void FindNextProjectie(){
			if(num_projs  <  MAX_PROJS){
				// The scan starts at slot 0, so the lowest free index is reused first.
				for(int p=0; p !=MAX_PROJS; ++p){
					if(!proj[p].alive){
						next_proj = p;
						return;
					}
					
				}
			}else{
				next_proj = -1;
			
			}
		}

		public void Update(){
		
			for(int p=0; p != MAX_PROJS; ++p){
				if(proj[p].alive){
					proj[p].Update();					
				}				
			}
			
		}

		/// <summary>
		/// Tracks the nearest ENEMY_GRENADE or ENEMY_MISSILE closer than range_sq; fr is true when
		/// it lies right of pos, and also when none is found.
		/// </summary>
		public bool CloseProj(Vector2 pos, float range_sq, out bool fr){
		
			float dp = range_sq;

			float d;
			bool isRight = true;

			for(int p=0; p != MAX_PROJS; ++p){
				
				if(proj[p].alive){
					if(proj[p].type == ProjectileType.ENEMY_GRENADE || proj[p].type == ProjectileType.ENEMY_MISSILE){
						
						d = (pos - proj[p].position).SqrMagnitude();
				
						if(d < dp){
							dp = d;
							isRight = (proj[p].position.x) > pos.x;
						}
					}
				}				
			}

			fr = isRight;
			// The comparison is strict: with range_sq 4, a projectile at squared distance 2.25
			// counts, but one at exactly 4 does not.
			return dp < range_sq;
		}
		
	}




}
