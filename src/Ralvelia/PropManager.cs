/*
 * Keeps a fixed pool of Prop objects, built once and reused by index. CreateProp fills the slot at
 * next_prop, then FindNextProp picks the first dead slot for the next call. num_props is a counter
 * that UpdateCount recomputes from the alive flags. Update and CloseBox act only on live props.
 */
using UnityEngine;

namespace Ralvelia {
	public class PropManager {
		public int num_props;
		public int next_prop;
		public Prop[] prop;
		public RGame game;
		public PropManager(RGame g) {
			game = g;
			prop = new Prop[MAX_PROPS];
			for (int i = 0; i<MAX_PROPS; i++) {
				prop[i] = new Prop(game, i);
			}
		}
		public static int MAX_PROPS = 30;
		public void UpdateCount() {
			num_props = 0;
			for (int i = 0; i<MAX_PROPS; i++) {
				if (prop [i].alive)
					num_props++;
			}
		}
		public void DestroyAll() {
			for (int i = 0; i<MAX_PROPS; i++) {
				if (prop [i].alive)
					prop [i].Destroy(true);
			}
			num_props = 0;
		}
		public int CreateProp (Vector2 pos, PropType pt, int st) {
			// Returns -1 once num_props reaches MAX_PROPS-1; otherwise it returns the slot index
			// that was filled.
			if (num_props < MAX_PROPS-1) {
				prop [next_prop].Create (pos, pt, st);
				num_props++;
				int res = next_prop;
				FindNextProp ();
				return res;
			}
			return -1;
		}
		public void FindNextProp() {
			if (num_props < MAX_PROPS) {
				for (int i = 0; i<MAX_PROPS; i++) {
					if (!prop[i].alive) {
						next_prop = i;
						return;
					}
				}
			}
			else
				next_prop = -1;
		}
		public void Update() {
			for (int i = 0; i<MAX_PROPS; i++) {
				if (prop [i].alive) {
					prop [i].Update ();
				}
			}
		}
		/// <summary>
		/// Distances are compared squared, so range_sq is a squared radius. For example, with pos
		/// (0,0), range_sq 4 and a crate at (-1,0), dist is 1, fr becomes false and the result is
		/// true. When no box qualifies, fr stays true.
		/// </summary>
		public bool CloseBox (Vector2 pos, float range_sq, out bool fr) {
			float range_to_box = range_sq;
			float dist;
			bool faceright = true;
			for (int i = 0; i<MAX_PROPS; i++) {
				if (prop[i].alive) {
					if (prop[i].type==PropType.CRATE || prop[i].type==PropType.LIGHT_BLOCK || prop[i].type==PropType.DARK_BLOCK || (prop[i].type==PropType.ICE_BLOCK && game.player.weapon_current==PPGWeapon.GIRL_FIREBALL)) {
						dist = (pos - prop [i].position).SqrMagnitude ();
						if (dist < range_to_box) {
							range_to_box = dist;
							faceright = prop [i].position.x > pos.x;
						}
					}
				}
			}
			fr = faceright;
			return range_to_box < range_sq;
		}
	}
}
