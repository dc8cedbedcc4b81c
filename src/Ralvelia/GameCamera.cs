using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// The gameplay camera: screen_center follows the player inside the room, scale is the zoom
	/// (1 = normal, 2 = twice as close) and shake is the current shake offset. Each Update hands
	/// center + shake and the zoom to the Unity camera. Movies set screen_center and scale directly.
	/// </summary>
	public class GameCamera {
		// Distance from the Unity camera to the play plane at zoom 1 (UnityCamera's CAM_CENTER_Z).
		public const float CAM_DIST = 50f;
		// Share of the distance to the target covered per second while following.
		public const float FOLLOW_SPEED = 5f;
		// Base shake length in seconds per style (STEEP, POWER, LONG, SIDEWAYS); each level of a
		// style adds half of it again, so STEEP_3 lasts 2.5 times STEEP_0.
		static readonly float[] SHAKE_TIME = { 0.2f, 0.35f, 0.8f, 0.3f };

		public Vector2 screen_center;
		public float scale;
		public Vector2 shake;
		// Range of screen_center that keeps the view inside the room borders.
		public Vector2 limit_tl, limit_br;
		public RGame game;

		private CameraShakeType shake_type;
		private float shake_amount;
		private float shake_timer, shake_length;

		public GameCamera(RGame g) {
			game = g;
			scale = 1f;
		}

		public void InitializeCamera(Vector2 pos) {
			screen_center = pos;
			limit_tl = pos;
			limit_br = pos;
			scale = 1f;
			shake = Vector2.zero;
			shake_timer = 0f;
			shake_amount = 0f;
		}

		/// <summary>
		/// amount is the largest offset in world units. With keep_stronger a shake that is still
		/// stronger than amount is left running (repeated per-frame rumbles use this); otherwise
		/// the new shake replaces the current one.
		/// </summary>
		public void PlayShake(CameraShakeType type, float amount, bool keep_stronger = false) {
			if (keep_stronger && ShakeStrength() > amount)
				return;
			shake_type = type;
			shake_amount = amount;
			shake_length = SHAKE_TIME[(int)type / 4] * (1f + ((int)type % 4) * 0.5f);
			shake_timer = shake_length;
		}

		private float ShakeStrength() {
			if (shake_timer <= 0f)
				return 0f;
			float f = shake_timer / shake_length;
			// Steep shakes fall off sharply, the others linearly.
			if ((int)shake_type / 4 == 0)
				f *= f;
			return shake_amount * f;
		}

		private void UpdateShake() {
			if (shake_timer <= 0f) {
				shake = Vector2.zero;
				return;
			}
			float a = ShakeStrength();
			if ((int)shake_type / 4 == 3) {
				// Sideways: a fast side-to-side swing, no vertical movement.
				shake.x = a * Mathf.Sin(shake_timer * 60f);
				shake.y = 0f;
			}
			else {
				shake.x = Random.Range(-a, a);
				shake.y = Random.Range(-a, a);
			}
			shake_timer = Mathf.Max(0f, shake_timer - RGame.FRAMETIME_ACTUAL);
		}

		/// <summary>
		/// Works out the view's half size in world units from the camera's field of view and the
		/// zoom, and from it the range of centers that keep the view inside the room. A room smaller
		/// than the view keeps the camera on its middle. Returns true when the range changed, which
		/// means a new room was loaded.
		/// </summary>
		private bool SetLimits() {
			float fov = game.game_manager.camera_script.default_fov * UnityCamera.game_ratio;
			float half_h = CAM_DIST * (float)System.Math.Tan(fov * 0.5f * Mathf.PI / 180f) / Mathf.Max(0.01f, scale);
			float half_w = half_h * UnityManager.ratio;
			Vector2 tl, br;
			tl.x = game.lvl_border_left + half_w;
			br.x = game.lvl_border_right - half_w;
			if (tl.x > br.x)
				tl.x = br.x = game.lvl_mid_x;
			tl.y = game.lvl_border_top + half_h;
			br.y = game.lvl_border_bottom - half_h;
			if (tl.y > br.y)
				tl.y = br.y = game.lvl_mid_y;
			bool changed = tl != limit_tl || br != limit_br;
			limit_tl = tl;
			limit_br = br;
			return changed;
		}

		private Vector2 Limit(Vector2 v) {
			v.x = Mathf.Clamp(v.x, limit_tl.x, limit_br.x);
			v.y = Mathf.Clamp(v.y, limit_tl.y, limit_br.y);
			return v;
		}

		/// <summary>
		/// In gameplay the center eases toward the player, held inside the room; on entering a new
		/// room it jumps there at once. In other states it stays where it is.
		/// </summary>
		public void Update() {
			UpdateShake();
			if (game.game_state == GameState.GS_GAMEPLAY) {
				bool new_room = SetLimits();
				Vector2 target = Limit(game.player.position);
				if (new_room)
					screen_center = target;
				else
					screen_center = Limit(screen_center + (target - screen_center) * Mathf.Min(1f, FOLLOW_SPEED * RGame.FRAMETIME_ACTUAL));
			}
			game.audio.UpdateCamera(screen_center);
			game.game_manager.camera_script.UpdateCamera(screen_center + shake, scale);
		}
	}
}
