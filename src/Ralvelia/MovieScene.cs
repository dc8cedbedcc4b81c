using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// One shot of a cutscene, filled by RGame.LoadScenes. The defaults are an empty black shot
	/// with no time to show, so a movie whose file is missing ends at once.
	/// </summary>
	public class MovieScene {
		public const int MAX_LINES = 8;
		public const int MAX_PROPS = 8;
		public const int MAX_GIRLS = 3;

		public float show_time;
		public int bg_level;		// room drawn behind the shot, -1 for a plain colour
		public Color color;
		public Vector2 cam_pos, cam_move;
		public float cam_scl, cam_grow;
		public int fx_type;			// -1 draws no effect
		public float fade_in, fade_out;
		public float fx_scl;
		public MovieLine[] lines;
		public MovieProp[] props;
		public MovieGirl[] girls;

		public MovieScene(RGame g) {
			show_time = 0;
			bg_level = -1;
			color = Color.black;
			cam_pos = Vector2.zero;
			cam_move = Vector2.zero;
			cam_scl = 1;
			cam_grow = 0;
			fx_type = -1;
			fade_in = 0;
			fade_out = 0;
			fx_scl = 1;
			lines = new MovieLine[MAX_LINES];
			for (int i = 0; i < MAX_LINES; i++) lines[i] = new MovieLine();
			props = new MovieProp[MAX_PROPS];
			for (int i = 0; i < MAX_PROPS; i++) props[i] = new MovieProp();
			girls = new MovieGirl[MAX_GIRLS];
			for (int i = 0; i < MAX_GIRLS; i++) girls[i] = new MovieGirl();
		}
	}

	/// <summary>
	/// A caption shown from start to end seconds into the shot: a speaker label and a text, both
	/// already localised, and an optional voice cue played once (played is set when it has been,
	/// or when there is none).
	/// </summary>
	public class MovieLine {
		public float start = -1, end = -1;
		public string label = string.Empty;
		public string text = string.Empty;
		public string voice = string.Empty;
		public int voice_sound = -1;
		public bool played = true;
		public bool fade_start = true, fade_end = true;
	}

	/// <summary>
	/// A sprite of atlas 9 drawn over the shot; move, grow and spin are added every update.
	/// </summary>
	public class MovieProp {
		public bool alive;
		public Color color = Color.white;
		public string tex_name = string.Empty;
		public int tex_index;
		public Vector2 pos, move;
		public float scl = 1, rot, grow, spin;
	}

	/// <summary>
	/// One of the three girls posed in the shot with a frame of the player animation set; move,
	/// grow and spin are added every update.
	/// </summary>
	public class MovieGirl {
		public bool alive;
		public int anim_frame;
		public bool facing_right;
		public Vector2 pos, move;
		public float scl = 1, rot, grow, spin;
	}
}
