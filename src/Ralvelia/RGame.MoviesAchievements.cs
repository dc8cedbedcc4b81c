/*
 * Plays scripted movie scenes, tracks achievement progress, and builds player animation sets from
 * text resources. `RGame` wraps `PreviewLabs.PlayerPrefs` for local settings. For movies,
 * `InitMovie` allocates the scene slots, and `LoadScenes` (or `LoadMovieNumber`) fills them one
 * value per text line. `SetScene` then starts a scene, and `UpdateMovie` advances it once per
 * frame. `AchievementManager` keeps parallel per-`AchieveType` arrays of goal, value and
 * completion, and reports each completion through `game.NewAchievement`. `AnimSet.LoadAnimFrames`
 * reads one frame set, clones it into five more sets, and rescales each clone's parts by the ratio
 * of its atlas sprite sizes to the `BLOSSOM` atlas.
 */
using System;
using UnityEngine;
using PreviewLabs;

namespace Ralvelia
{
	public partial class RGame
	{
        /// <summary>
        /// Returns whatever `PlayerPrefs.GetString` gives for key `s`, passing `default_value`
        /// through to the library.
        /// </summary>
        public string LocalGetString(string s, string default_value)
        {
            return PreviewLabs.PlayerPrefs.GetString(s, default_value);
        }
        /// <summary>
        /// Checks `HasKey` first because `GetBool` is called here without a default. An absent key
        /// therefore yields `default_value`, not the library's own fallback.
        /// </summary>
        public bool LocalGetBool(string s, bool default_value)
        {
            if (PreviewLabs.PlayerPrefs.HasKey(s))
                return PreviewLabs.PlayerPrefs.GetBool(s);
            else
                return default_value;
        }
        /// <summary>
        /// Each `LocalSet*` method forwards straight to the matching `PlayerPrefs` setter, with no
        /// checking or conversion of its own.
        /// </summary>
        public void LocalSetLong(string s, long new_value)
        {
            PreviewLabs.PlayerPrefs.SetLong(s, new_value);
        }
        public void LocalSetInt(string s, int new_value)
        {
            PreviewLabs.PlayerPrefs.SetInt(s, new_value);
        }
        public void LocalSetFloat(string s, float new_value)
        {
            PreviewLabs.PlayerPrefs.SetFloat(s, new_value);
        }
        public void LocalSetString(string s, string new_value)
        {
            PreviewLabs.PlayerPrefs.SetString(s, new_value);
        }
        public void LocalSetBool(string s, bool new_value)
        {
            PreviewLabs.PlayerPrefs.SetBool(s, new_value);
        }

		/// <summary>
		/// Must run before `LoadScenes`, `SetScene` or `UpdateMovie`, since all of them index into
		/// `scenes`. Every one of the `MAX_SCENES` slots gets its own `MovieScene`, so a loader can
		/// fill any of them in place. `num_scenes` starts at 1 until a scene file supplies the real
		/// count.
		/// </summary>
		public void InitMovie()
		{
			num_scenes = 1;
			cur_scene = 0;
			scenes = new MovieScene[MAX_SCENES];
			for(int i=0; i<MAX_SCENES; i++)
				scenes[i] = new MovieScene(this);
		}
		/// <summary>
		/// Starts scene `n` by copying its camera position and scale into `game_camera` and pushing
		/// them to the live camera. It then sets the backdrop: a non-negative `bg_level` loads that
		/// level shell, while a negative one fills the background with the scene's `color` at alpha
		/// 1. The scene's `played` flags are not touched, so re-entering a scene does not replay
		/// voice lines already marked played.
		/// </summary>
		public void SetScene(int n)
		{
			cur_scene = n;
			// Resetting the timer makes each line's `start` time relative to the moment this scene
			// began.
			scene_timer = 0;
			// setup camera
			game_camera.screen_center = scenes[cur_scene].cam_pos;
			game_camera.scale = scenes[cur_scene].cam_scl;
			// update the actual camera
			game_manager.camera_script.UpdateCamera(game_camera.screen_center, game_camera.scale);
			// setup cuts
			if(scenes[cur_scene].bg_level >= 0)
				LoadLevelShellRaw(scenes[cur_scene].bg_level);
			else
				SetCameraBGColor(scenes[cur_scene].color, 1);
		}
        public void UpdateMovie()
        {
			// Everything in this method is a per-call delta. `cam_move`, `cam_grow`, `move`,
			// `grow` and `spin` are added once per update, not scaled by elapsed time; only
			// `scene_timer` advances by `FRAMETIME_ACTUAL`.
			scene_timer += FRAMETIME_ACTUAL;
			game_camera.screen_center += scenes[cur_scene].cam_move;
			game_camera.scale += scenes[cur_scene].cam_grow;
			// Audio gets the camera centre after this frame's move, so positional sound follows
			// the same point the view is about to show.
			audio.UpdateCamera(game_camera.screen_center);
			// update the actual camera
			game_manager.camera_script.UpdateCamera(game_camera.screen_center, game_camera.scale);
			MovieGirl gr;
			MovieProp pr;
			MovieLine li;
			// The counts 3 here and 8 below must match the counts `LoadScenes` reads per scene;
			// they are fixed array sizes, not `num_*` fields.
			for(int i=0; i<3; i++)
			{
				gr = scenes[cur_scene].girls[i];
				gr.pos += gr.move;
				gr.scl += gr.grow;
				gr.rot += gr.spin;
			}
			for(int i=0; i<8; i++)
			{
				pr = scenes[cur_scene].props[i];
				pr.pos += pr.move;
				pr.scl += pr.grow;
				pr.rot += pr.spin;
			}
			for(int i=0; i<8; i++)
			{
				li = scenes[cur_scene].lines[i];
				// A voice line fires once, on the first update where the scene timer has reached
				// its `start`. Lines without a voice were loaded with `voice_sound` -1 and
				// `played` true, so both tests exclude them.
				if(!li.played && li.voice_sound >= 0 && li.start <= scene_timer)
				{
					li.played = true;
					audio.PlayCue(li.voice_sound, 1, 0);
				}
			}
        }
		/// <summary>
		/// Builds the resource name by appending `RGlobal.TwoDigits(n)` to the prefix, then
		/// delegates all parsing to `LoadScenes`.
		/// </summary>
		public void LoadMovieNumber(int n)
		{
			LoadScenes("PPGScene" + RGlobal.TwoDigits(n));
		}
		/// <summary>
		/// Reads a scene script from `Resources` under `"Scenes" + DIR_SEP + file_name`, one value
		/// per line, in a fixed order with no field names. The first line is the scene count, which
		/// must not exceed `MAX_SCENES` because the slots were sized by `InitMovie`. Each scene
		/// then holds 18 lines of header, 8 text lines of 5 lines each, 8 props of 14 lines and 3
		/// girls of 10 lines. A malformed number makes `int.Parse` or `float.Parse` throw partway
		/// through, leaving earlier scenes already filled.
		/// </summary>
		public void LoadScenes(string file_name)
		{
			TextAsset t = (TextAsset)Resources.Load("Scenes" + DIR_SEP + file_name, typeof(TextAsset));
			// A missing resource is only logged; the scene slots and `num_scenes` keep whatever
			// they held before.
			if(t == null)
			{
				Debug.Log("SCENES NOT FOUND: " + file_name);
				return;
			}
			System.IO.StringReader file = new System.IO.StringReader(t.text);
			if(file == null)
			{
				Debug.Log("SCENES NOT READABLE: " + file_name);
				return;
			}
			// get num scenes first
			num_scenes = int.Parse(file.ReadLine());
			// load every scene
			MovieScene s;
			MovieLine l;
			MovieProp p;
			MovieGirl g;
			int red, grn, blu, alp;
			for(int i=0; i<num_scenes; i++)
			{
				s = scenes[i];
				s.show_time = float.Parse(file.ReadLine());
				s.bg_level = int.Parse(file.ReadLine());
				red = int.Parse(file.ReadLine());
				grn = int.Parse(file.ReadLine());
				blu = int.Parse(file.ReadLine());
				// Colour channels are stored as 0 to 255 and scaled to Unity's 0 to 1 range. For
				// example, 255, 128, 0 becomes (1.0, about 0.502, 0.0), with alpha left at Unity's
				// default of 1.
				s.color = new Color(red/255.0f, grn/255.0f, blu/255.0f);
				s.cam_pos.x = float.Parse(file.ReadLine());
				s.cam_pos.y = float.Parse(file.ReadLine());
				s.cam_scl = float.Parse(file.ReadLine());
				s.cam_move.x = float.Parse(file.ReadLine());
				s.cam_move.y = float.Parse(file.ReadLine());
				s.cam_grow = float.Parse(file.ReadLine());
				s.fx_type = int.Parse(file.ReadLine());
				s.fade_in = float.Parse(file.ReadLine());
				s.fade_out = float.Parse(file.ReadLine());
				s.fx_scl = float.Parse(file.ReadLine());
				// load lines
				for(int j=0; j<8; j++)
				{
					l = scenes[i].lines[j];
					// Both fades default to on. A leading `-` on the label line turns off
					// `fade_start` and a trailing `-` turns off `fade_end`, each marker being
					// stripped. For example, `-INTRO-` becomes label `INTRO` with neither fade,
					// and `INTRO-` keeps `fade_start` only.
					l.fade_start = l.fade_end = true;
					l.start = float.Parse(file.ReadLine());
					l.end = float.Parse(file.ReadLine());
					l.label = file.ReadLine();
					if(l.label.StartsWith("-"))
					{
						l.fade_start = false;
						l.label = l.label.Substring(1);
					}
					if(l.label.EndsWith("-"))
					{
						l.fade_end = false;
						l.label = l.label.Substring(0, l.label.Length-1);
					}
					// Only non-empty keys go through `LS`, so an empty label or text stays empty
					// rather than being looked up.
					if(l.label != string.Empty) l.label = LS(l.label);
					l.text = file.ReadLine();
					if(l.text != string.Empty) l.text = LS(l.text);
					l.voice = file.ReadLine();
					// The voice line must be an exact `SoundEffect` member name; `Enum.Parse` is
					// not wrapped here, so an unknown name throws out of the loader. An empty line
					// marks the text as silent.
					if(l.voice != string.Empty)
					{
						l.voice_sound = (int)(SoundEffect)Enum.Parse(typeof(SoundEffect), l.voice);
						l.played = false;
					}
					else
					{
						l.voice_sound = -1;
						l.played = true;
					}
				}
				// load props
				for(int j=0; j<8; j++)
				{
					p = scenes[i].props[j];
					p.alive = bool.Parse(file.ReadLine());
					red = int.Parse(file.ReadLine());
					grn = int.Parse(file.ReadLine());
					blu = int.Parse(file.ReadLine());
					alp = int.Parse(file.ReadLine());
					p.color = new Color(red/255.0f, grn/255.0f, blu/255.0f, alp/255.0f);
					p.tex_name = file.ReadLine();
					// Texture names are looked up in `AtlasIndex9`. Both an empty name and a name
					// that fails to parse fall back to index 0, so a bad texture name does not
					// stop the load.
					if(p.tex_name != string.Empty)
					{
						try
						{
							p.tex_index = (int)(AtlasIndex9)Enum.Parse(typeof(AtlasIndex9), p.tex_name);
						}
						catch(Exception)
						{
							p.tex_index = 0;
						}
					}
					else
						p.tex_index = 0;
					p.pos.x = float.Parse(file.ReadLine());
					p.pos.y = float.Parse(file.ReadLine());
					p.scl = float.Parse(file.ReadLine());
					p.rot = float.Parse(file.ReadLine());
					p.move.x = float.Parse(file.ReadLine());
					p.move.y = float.Parse(file.ReadLine());
					p.grow = float.Parse(file.ReadLine());
					p.spin = float.Parse(file.ReadLine());
				}
				// load girls
				for(int j=0; j<3; j++)
				{
					g = scenes[i].girls[j];
					g.alive = bool.Parse(file.ReadLine());
					g.anim_frame = int.Parse(file.ReadLine());
					// The sign of the stored frame carries facing, and the value is one-based. For
					// example, -3 gives frame 2 facing right, and 3 gives frame 2 facing left.
					if(g.anim_frame < 0)
					{
						g.facing_right = true;
						g.anim_frame = -g.anim_frame - 1;
					}
					else
					{
						g.anim_frame--;
						g.facing_right = false;
					}
					g.pos.x = float.Parse(file.ReadLine());
					g.pos.y = float.Parse(file.ReadLine());
					g.scl = float.Parse(file.ReadLine());
					g.rot = float.Parse(file.ReadLine());
					g.move.x = float.Parse(file.ReadLine());
					g.move.y = float.Parse(file.ReadLine());
					g.grow = float.Parse(file.ReadLine());
					g.spin = float.Parse(file.ReadLine());
				}
			}
			// close stream
			file.Close();
			// Playback restarts at the first scene after any load; the camera is not set until
			// `SetScene` is called.
			cur_scene = 0;
		}
    }

	/// <summary>
	/// Keeps one entry per `AchieveType` across parallel arrays, all sized by
	/// `AchieveType.AchieveTypes` and indexed by the enum's integer value. Progress only moves
	/// through the `Achieve*` methods, which skip types that are not `quest2_ok` while
	/// `game.quest2` is set. They announce a completion only while the type is still incomplete.
	/// </summary>
	public class AchievementManager
	{
		RGame game;
		public static int ACHIEVE_DONE;
		public static int ACHIEVE_TYPES = 0;
		public string[] achieve_names;	// names for achievements
		public string[] achieve_desc;	// descriptions
		public long[] achieve_goal;			// goals
		public long[] achieve_value;		// current value towards goal
		public bool[] achieve_complete;		// completed this achievement?
		/// <summary>
		/// Per-weapon kill tallies for `VarietyWeaponKills`; its five slots fix both the accepted
		/// variety range and the number of weapons needed to complete it.
		/// </summary>
		public int[] variety_weapon_kills = new int[5];
		public bool[] achieve_c_stat;	// counts towards stat?
		public bool[] quest2_ok;    // does it count towards 2nd quest?

		/// <summary>
		/// Fills every type with generic defaults and then overrides the types listed below with
		/// their own goal, localized text and flags. Any type not listed keeps its raw enum name
		/// and the `DEBUG_1` description until `UpdateAchievementNames` runs.
		/// </summary>
		public AchievementManager(RGame gm)
		{
			for (int no = 0; no < variety_weapon_kills.Length; no++)
			{
				variety_weapon_kills[no] = 0;
			}
			game = gm;
			// setup achievement values
			achieve_names = new string[(int)AchieveType.AchieveTypes];
			achieve_desc = new string[(int)AchieveType.AchieveTypes];
			achieve_goal = new long[(int)AchieveType.AchieveTypes];
			achieve_value = new long[(int)AchieveType.AchieveTypes];
			achieve_complete = new bool[(int)AchieveType.AchieveTypes];
			achieve_c_stat = new bool[(int)AchieveType.AchieveTypes];
			quest2_ok = new bool[(int)AchieveType.AchieveTypes];
			// The default goal grows with the index: type 0 gets 10, type 1 gets 20, type 5 gets
			// 60. Defaults also start every type as counting toward stats and excluded from the
			// second quest.
			for(int i=0; i<(int)AchieveType.AchieveTypes; i++)
			{
				achieve_value[i] = 0;
				achieve_goal[i] = 10+i*10;
				achieve_desc[i] = game.LS("DEBUG_1");
				achieve_names[i] = ((AchieveType)i).ToString();
				achieve_complete[i] = false;
				achieve_c_stat[i] = true;
				quest2_ok[i] = false;
			}

			// Each override uses keys built from the enum name plus `_NAME` and `_DESC`, so the
			// string table needs an entry for every such key.
			int ct = (int)AchieveType.KillBaby;
			achieve_goal[ct] = 1;
			achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
			achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");

			ct = (int)AchieveType.KillBoss;
			achieve_goal[ct] = 1;
			achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
			achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");

            ct = (int)AchieveType.KillBrat;
            achieve_goal[ct] = 1;
            achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
            achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");

            ct = (int)AchieveType.KillSnakeMan;
			achieve_goal[ct] = 1;
			achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
			achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");

            ct = (int)AchieveType.KillVampire;
            achieve_goal[ct] = 1;
            achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
            achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");

            ct = (int)AchieveType.DestroyShip;
			achieve_goal[ct] = 1;
			achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
			achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");

            ct = (int)AchieveType.DestroyDrops;
            achieve_goal[ct] = 1;
            achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
            achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");
            quest2_ok[ct] = true;

            ct = (int)AchieveType.DestroyProducts;
			achieve_goal[ct] = 100;
			achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
			// Descriptions that quote the goal are assembled as `DESCA`, the goal number, then
			// `DESCB`, with single spaces. A goal of 100 therefore reads as the `DESCA` text, then
			// `100`, then the `DESCB` text.
			achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESCA") + " " + achieve_goal[ct] + " " + game.LS(((AchieveType)ct).ToString() + "_DESCB");
            quest2_ok[ct] = true;

            ct = (int)AchieveType.DestroyPodzos;
			achieve_goal[ct] = 100;
			achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
			achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESCA") + " " + achieve_goal[ct] + " " + game.LS(((AchieveType)ct).ToString() + "_DESCB");
            quest2_ok[ct] = true;

            ct = (int)AchieveType.DestroyAntis;
			achieve_goal[ct] = 10;
			achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
			achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESCA") + " " + achieve_goal[ct] + " " + game.LS(((AchieveType)ct).ToString() + "_DESCB");
            quest2_ok[ct] = true;

            ct = (int)AchieveType.UsedTeamUpNoDam;
			achieve_goal[ct] = 93;
			achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
			achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");
			// The types given `achieve_c_stat` false here are `UsedTeamUpNoDam`,
			// `VarietyWeaponKills`, `TakeDamage`, `KilledXWatermelons`, `UsedSkillsWithNoDam`,
			// `SawEveryScenePig` and `SawEverySceneFun`.
			achieve_c_stat[ct] = false;

			ct = (int)AchieveType.VarietyWeaponKills;
			achieve_goal[ct] = 10;
			achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
			achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESCA") + " " + achieve_goal[ct] + " " + game.LS(((AchieveType)ct).ToString() + "_DESCB");
			achieve_c_stat[ct] = false;
            quest2_ok[ct] = true;

            ct = (int)AchieveType.TakeDamage;
			achieve_goal[ct] = 5;
			achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
			achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");
			achieve_c_stat[ct] = false;
            quest2_ok[ct] = true;

            ct = (int)AchieveType.KilledXWatermelons;
			achieve_goal[ct] = 20;
			achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
			achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");
			achieve_c_stat[ct] = false;
            quest2_ok[ct] = true;

            ct = (int)AchieveType.UsedSkillsWithNoDam;
			achieve_goal[ct] = 93;
			achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
			achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");
			achieve_c_stat[ct] = false;

			ct = (int)AchieveType.SawEveryScene;
			achieve_goal[ct] = 1;
			achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
			achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");

            ct = (int)AchieveType.SawEveryScenePig;
            achieve_goal[ct] = 16;
            achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
            achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");
            achieve_c_stat[ct] = false;
            quest2_ok[ct] = true;

            ct = (int)AchieveType.SawEverySceneFun;
            achieve_goal[ct] = 16;
            achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
            achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");
            achieve_c_stat[ct] = false;
            quest2_ok[ct] = true;

            ct = (int)AchieveType.UsedPinkDot;
            achieve_goal[ct] = 1;
            achieve_names[ct] = game.LS(((AchieveType)ct).ToString() + "_NAME");
            achieve_desc[ct] = game.LS(((AchieveType)ct).ToString() + "_DESC");
            quest2_ok[ct] = true;
        }		
		
		/// <summary>
		/// Re-reads every name and description through `LS`, for example after the string table has
		/// changed. Unlike the constructor, it gives every type its `_NAME` and `_DESC` keys,
		/// including types still showing debug defaults. The four goal-quoting types rebuild their
		/// text around the current `achieve_goal`.
		/// </summary>
		public void UpdateAchievementNames()
		{
			for(int i=0; i<(int)AchieveType.AchieveTypes; i++)
			{
				switch(i)
				{
					case (int)AchieveType.DestroyProducts:
					case (int)AchieveType.DestroyPodzos:
					case (int)AchieveType.DestroyAntis:
					case (int)AchieveType.VarietyWeaponKills:
						achieve_names[i] = game.LS(((AchieveType)i).ToString() + "_NAME");
						achieve_desc[i] = game.LS(((AchieveType)i).ToString() + "_DESCA") + " " + achieve_goal[i] + " " + game.LS(((AchieveType)i).ToString() + "_DESCB");
					break;

					default:
						achieve_names[i] = game.LS(((AchieveType)i).ToString() + "_NAME");
						achieve_desc[i] = game.LS(((AchieveType)i).ToString() + "_DESC");
					break;
				}

			}
		}

		/// <summary>
		/// Counts completed types by scanning the whole `achieve_complete` array.
		/// </summary>
		public int GetAchievementCount()
		{
			int count = 0;
			for(int i=0; i<(int)AchieveType.AchieveTypes; i++)
			{
				if(achieve_complete[i])
					count ++;
			}
			return count;
		}

		/// <summary>
		/// Marks the type complete and announces it whenever the value has reached the goal. It
		/// does no check of its own for an earlier completion, so the callers below test
		/// `achieve_complete` first to announce each type once.
		/// </summary>
		public bool AchieveCompare(int type)
		{
			if(achieve_value[type] >= achieve_goal[type])
			{
				achieve_complete[type] = true;
				game.NewAchievement(type);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Adds one to the type's progress unless the second quest is active and the type is not
		/// `quest2_ok`. The value keeps counting after completion, but only the first crossing of
		/// the goal returns true.
		/// </summary>
		public bool AchieveAdd(int type)
		{
		    //If quest 2 is enabled and this quest is a quest 1 task fall trough (no increment of stat)
		    if(!game.quest2 || quest2_ok[type])
		    {
			    achieve_value[type] += 1;
                // Skipping the comparison once complete stops `NewAchievement` from firing again
                // on later increments.
                if (!achieve_complete[type])
                {
                    return AchieveCompare(type);
                }
            }

			return false;
		}

		/// <summary>
		/// Same gating and completion rule as `AchieveAdd`, but adds an arbitrary amount. A
		/// negative `new_value` lowers the stored progress.
		/// </summary>
		public bool AchieveAddValue(int type, long new_value)
		{
            //If quest 2 is enabled and this quest is a quest 1 task fall trough (no increment of stat)
            if (!game.quest2 || quest2_ok[type])
            {
                achieve_value[type] += new_value;
                if (!achieve_complete[type])
                {
                    return AchieveCompare(type);
                }
            }

			return false;
		}

		/// <summary>
		/// Treats the value as a best-so-far record instead of a running total.
		/// </summary>
		public bool AchieveMax(int type, long new_value)
		{
            //If quest 2 is enabled and this quest is a quest 1 task fall trough (no increment of stat)
            if (!game.quest2 || quest2_ok[type])
            {
                // For example, a stored 40 with a new 25 stays 40, while a new 55 replaces it and
                // may complete a goal of 50.
                achieve_value[type] = new_value > achieve_value[type] ? new_value : achieve_value[type];
                if (!achieve_complete[type])
                {
                    return AchieveCompare(type);
                }
            }

			return false;
		}

		/// <summary>
		/// Routes a per-category event to the type's own tally. Only `VarietyWeaponKills` is
		/// handled, and any other type returns false without recording anything.
		/// </summary>
		public bool AchieveVariety(int type,int variety)
        {
            //If quest 2 is enabled and this quest is a quest 1 task fall trough (no increment of stat)
            if (game.quest2 && !quest2_ok[type])
                return false;

			// Negative varieties are ignored. The upper bound is not checked here, so callers must
			// pass a value below the length of `variety_weapon_kills`, which is 5.
			if(variety < 0)
                return false;
            
            switch(type)
            {
                case (int)AchieveType.VarietyWeaponKills:
                    variety_weapon_kills[variety]++;
                    return AchVWeaponKills(type);
            }

            return false;
        }

        /// <summary>
        /// Rebuilds the value from scratch each call as the number of weapons whose kill count has
        /// reached the goal. The type completes only when every weapon slot qualifies.
        /// </summary>
        public bool AchVWeaponKills(int type)
        {
            //See if we gotted reached the goal
            if (!achieve_complete[type])
            {
                //Set value to number of weapon achieved goals
                achieve_value[type] = 0;
                // With a goal of 10 and tallies {12, 10, 3, 0, 10}, three slots qualify, so the
                // value becomes 3 and the type stays incomplete until all five reach 10.
                for (int i = 0; i < variety_weapon_kills.Length; i++)
                {
                    if (variety_weapon_kills[i] >= achieve_goal[type])
                    {
                        achieve_value[type]++;
                    }
                }

                if (achieve_value[type] >= variety_weapon_kills.Length)
                {
                    achieve_complete[type] = true;
                    game.NewAchievement(type);
                    return true;
                }
            }

            return false;
        }
    }


	/// <summary>
	/// Holds one loaded animation frame set plus five clones. Each clone is scaled for a different
	/// player atlas, and the subanimation start and count tables are indexed by `PlayerAnim`.
	/// </summary>
	public class AnimSet
	{
		public RGame game;
		/// <summary>
		/// After `LoadAnimFrames`, `frames` and `frames_blossom` point to the same array. Code that
		/// writes through `frames`, such as `AdjustPlayerFrameSizes`, therefore changes the
		/// `blossom` set too.
		/// </summary>
		public AnimFrame[] frames;			// main/original character animations (blossom)
		public AnimFrame[] frames_blossom;	// main/original character animations (blossom)
		public AnimFrame[] frames_bubbles;	// main/original character animations
		public AnimFrame[] frames_buttercup;// main/original character animations
		public AnimFrame[] frames_blossom_classic;	// main/original character animations (blossom)
		public AnimFrame[] frames_bubbles_classic;	// main/original character animations
		public AnimFrame[] frames_buttercup_classic;// main/original character animations
		public int num_frames;


		/// <summary>
		/// Per-`PlayerAnim` index of the first frame and the frame count of that subanimation. Both
		/// are -1 when the file contains no frame with that name.
		/// </summary>
		public int[] frame_start;
		public int[] frame_count;

		//Rescaling constants
		public const float CLASSIC_LEGX = 1.1f;
		public const float CLASSIC_LEGY = 1.55f;
		public const float CLASSIC_ARMX = 1.05f;
		public const float CLASSIC_ARMY = 1.35f;

		//Default player atlas index
		public const int DEF_PLAYER_INDEX = 2;

		public AnimSet(RGame g)
		{
			game = g;
		}

		/// <summary>
		/// Parses `GameAtlas&lt;atlas_num&gt;_Anim_&lt;two digits&gt;` from `Resources`, resolving
		/// each part's sprite name against `game.atlas[atlas_num]`, so that atlas must already be
		/// loaded. It then clones the set for the other players and rescales the clones. The clones
		/// read `orig_scl` and `atlas_index` from `frames`, which is why copying must come before
		/// rescaling.
		/// </summary>
		public void LoadAnimFrames(int atlas_num, int sub_num)
		{
			//Load animset for blossom only,copy it for others and then resize
			string s = "GameAtlas" + atlas_num.ToString() + "_Anim_" + RGlobal.TwoDigits(sub_num);
			TextAsset t = (TextAsset)Resources.Load("Anims" + RGame.DIR_SEP + s, typeof(TextAsset));

			// A missing resource returns without logging and leaves any previously loaded frames
			// in place.
			if(t == null)
				return;
			System.IO.StringReader file = new System.IO.StringReader(t.text);
			if(file == null)
			{
				Debug.Log("ANIM FRAMES NOT READABLE: " + s);
				return;
			}
			// get the stuff for movement
			num_frames = int.Parse(file.ReadLine());

			//Always load Blossom only and then Clone/resize			
			frames_blossom = new AnimFrame[num_frames];
			frames = frames_blossom;

			string subanim_name;
			int subanim_count, frame_hold, num_parts;
			for(int i=0; i<num_frames; i++)
			{
				subanim_name = file.ReadLine();
				subanim_count = int.Parse(file.ReadLine());
				frame_hold = int.Parse(file.ReadLine());
				num_parts = int.Parse(file.ReadLine());
				// Each frame header is four lines in order: subanimation name, its frame count,
				// frame hold, and the number of parts that follow.
				frames[i] = new AnimFrame(num_parts);
				frames[i].subanim_name = subanim_name;
				frames[i].subanim_count = subanim_count;
				frames[i].frame_hold = frame_hold;
				for(int j=0; j<num_parts; j++)
				{
					// Each part is nine lines: atlas sprite name, position x and y, scale x and y,
					// rotation, darken level, and a flip flag that must read `True` or `False`.
					frames[i].parts[j].atlas_name = file.ReadLine();
					frames[i].parts[j].atlas_index = game.atlas[atlas_num].GetAtlasIndexFromName(frames[i].parts[j].atlas_name);
					frames[i].parts[j].pos.x = float.Parse(file.ReadLine());
					frames[i].parts[j].pos.y = float.Parse(file.ReadLine());
					frames[i].parts[j].scl.x = float.Parse(file.ReadLine());
					frames[i].parts[j].scl.y = float.Parse(file.ReadLine());
					// The loaded scale is kept as `orig_scl` so later rescaling always starts from
					// the file's values instead of compounding on an earlier adjustment.
					frames[i].parts[j].orig_scl = frames[i].parts[j].scl;
					frames[i].parts[j].rot = float.Parse(file.ReadLine());
					frames[i].parts[j].darken = int.Parse(file.ReadLine());
					frames[i].parts[j].flip = bool.Parse(file.ReadLine());
					frames[i].parts[j].alive = true;
					frames[i].parts[j].UpdateHair();
					frames[i].parts[j].UpdateCosSin();
				}
			}
			CopyToAllPlayers();
            AdjustPlayerFrameSizesNew();
			// close stream
			file.Close();
		}

		/// <summary>
		/// Builds five more frame arrays with the same frame count and part layout as `frames`,
		/// copying every field part by part and refreshing each part's cached hair flag and
		/// cos/sin. The `bubbles` and `buttercup` sets keep the source `darken`. The three classic
		/// sets reset it to 0, with one exception in the `bubbles` classic set. Scales are still
		/// the `blossom` values here until `AdjustPlayerFrameSizesNew` runs.
		/// </summary>
		public void CopyToAllPlayers()
		{
			frames_bubbles = new AnimFrame[num_frames];
			frames_buttercup = new AnimFrame[num_frames];

			frames_blossom_classic = new AnimFrame[num_frames];
			frames_buttercup_classic = new AnimFrame[num_frames];
			frames_bubbles_classic = new AnimFrame[num_frames];

			int num_parts;

			//Copy the loaded animations to all other player animsets
			for(int i=0; i<num_frames; i++)
			{
				frames_bubbles[i] = new AnimFrame(frames[i].num_parts);
				frames_bubbles[i].subanim_name = frames[i].subanim_name;
				frames_bubbles[i].subanim_count = frames[i].subanim_count;
				frames_bubbles[i].frame_hold = frames[i].frame_hold;
				num_parts = frames[i].num_parts;
				for(int j=0; j<num_parts; j++)
				{
					frames_bubbles[i].parts[j].atlas_name = frames[i].parts[j].atlas_name;
					frames_bubbles[i].parts[j].atlas_index = frames[i].parts[j].atlas_index;
					frames_bubbles[i].parts[j].pos = frames[i].parts[j].pos;
					frames_bubbles[i].parts[j].scl = frames[i].parts[j].scl;
					frames_bubbles[i].parts[j].orig_scl = frames[i].parts[j].orig_scl;
					frames_bubbles[i].parts[j].rot = frames[i].parts[j].rot;
					frames_bubbles[i].parts[j].darken = frames[i].parts[j].darken;
					frames_bubbles[i].parts[j].flip = frames[i].parts[j].flip;
					frames_bubbles[i].parts[j].alive = frames[i].parts[j].alive;
					frames_bubbles[i].parts[j].UpdateHair();
					frames_bubbles[i].parts[j].UpdateCosSin();
				}
				frames_buttercup[i] = new AnimFrame(frames[i].num_parts);
				frames_buttercup[i].subanim_name = frames[i].subanim_name;
				frames_buttercup[i].subanim_count = frames[i].subanim_count;
				frames_buttercup[i].frame_hold = frames[i].frame_hold;
				num_parts = frames[i].num_parts;
				for(int j=0; j<num_parts; j++)
				{
					frames_buttercup[i].parts[j].atlas_name = frames[i].parts[j].atlas_name;
					frames_buttercup[i].parts[j].atlas_index = frames[i].parts[j].atlas_index;
					frames_buttercup[i].parts[j].pos = frames[i].parts[j].pos;
					frames_buttercup[i].parts[j].scl = frames[i].parts[j].scl;
					frames_buttercup[i].parts[j].orig_scl = frames[i].parts[j].orig_scl;
					frames_buttercup[i].parts[j].rot = frames[i].parts[j].rot;
					frames_buttercup[i].parts[j].darken = frames[i].parts[j].darken;
					frames_buttercup[i].parts[j].flip = frames[i].parts[j].flip;
					frames_buttercup[i].parts[j].alive = frames[i].parts[j].alive;
					frames_buttercup[i].parts[j].UpdateHair();
					frames_buttercup[i].parts[j].UpdateCosSin();
				}
				//Classic
				frames_blossom_classic[i] = new AnimFrame(frames[i].num_parts);
				frames_blossom_classic[i].subanim_name = frames[i].subanim_name;
				frames_blossom_classic[i].subanim_count = frames[i].subanim_count;
				frames_blossom_classic[i].frame_hold = frames[i].frame_hold;
				num_parts = frames[i].num_parts;
				for (int j = 0; j < num_parts; j++)
				{
					frames_blossom_classic[i].parts[j].atlas_name = frames[i].parts[j].atlas_name;
					frames_blossom_classic[i].parts[j].atlas_index = frames[i].parts[j].atlas_index;
					frames_blossom_classic[i].parts[j].pos = frames[i].parts[j].pos;
					frames_blossom_classic[i].parts[j].scl = frames[i].parts[j].scl;
					frames_blossom_classic[i].parts[j].orig_scl = frames[i].parts[j].orig_scl;
					frames_blossom_classic[i].parts[j].rot = frames[i].parts[j].rot;
					// Classic sets carry no darkening, whatever the source frame had.
					frames_blossom_classic[i].parts[j].darken = 0;
					frames_blossom_classic[i].parts[j].flip = frames[i].parts[j].flip;
					frames_blossom_classic[i].parts[j].alive = frames[i].parts[j].alive;
					frames_blossom_classic[i].parts[j].UpdateHair();
					frames_blossom_classic[i].parts[j].UpdateCosSin();
				}

				frames_buttercup_classic[i] = new AnimFrame(frames[i].num_parts);
				frames_buttercup_classic[i].subanim_name = frames[i].subanim_name;
				frames_buttercup_classic[i].subanim_count = frames[i].subanim_count;
				frames_buttercup_classic[i].frame_hold = frames[i].frame_hold;
				num_parts = frames[i].num_parts;
				for (int j = 0; j < num_parts; j++)
				{
					frames_buttercup_classic[i].parts[j].atlas_name = frames[i].parts[j].atlas_name;
					frames_buttercup_classic[i].parts[j].atlas_index = frames[i].parts[j].atlas_index;
					frames_buttercup_classic[i].parts[j].pos = frames[i].parts[j].pos;
					frames_buttercup_classic[i].parts[j].scl = frames[i].parts[j].scl;
					frames_buttercup_classic[i].parts[j].orig_scl = frames[i].parts[j].orig_scl;
					frames_buttercup_classic[i].parts[j].rot = frames[i].parts[j].rot;
					frames_buttercup_classic[i].parts[j].darken = 0;
					frames_buttercup_classic[i].parts[j].flip = frames[i].parts[j].flip;
					frames_buttercup_classic[i].parts[j].alive = frames[i].parts[j].alive;
					frames_buttercup_classic[i].parts[j].UpdateHair();
					frames_buttercup_classic[i].parts[j].UpdateCosSin();
				}

				frames_bubbles_classic[i] = new AnimFrame(frames[i].num_parts);
				frames_bubbles_classic[i].subanim_name = frames[i].subanim_name;
				frames_bubbles_classic[i].subanim_count = frames[i].subanim_count;
				frames_bubbles_classic[i].frame_hold = frames[i].frame_hold;
				num_parts = frames[i].num_parts;
				for (int j = 0; j < num_parts; j++)
				{
					frames_bubbles_classic[i].parts[j].atlas_name = frames[i].parts[j].atlas_name;
					frames_bubbles_classic[i].parts[j].atlas_index = frames[i].parts[j].atlas_index;
					frames_bubbles_classic[i].parts[j].pos = frames[i].parts[j].pos;
					frames_bubbles_classic[i].parts[j].scl = frames[i].parts[j].scl;
					frames_bubbles_classic[i].parts[j].orig_scl = frames[i].parts[j].orig_scl;
					frames_bubbles_classic[i].parts[j].rot = frames[i].parts[j].rot;

					// Only parts of frame 168 whose source `darken` is above 2 get a `darken` of
					// 10; every other part in this set gets 0.
					frames_bubbles_classic[i].parts[j].darken = (frames[i].parts[j].darken > 2 && i == 168) ? 10 : 0;

					frames_bubbles_classic[i].parts[j].flip = frames[i].parts[j].flip;
					frames_bubbles_classic[i].parts[j].alive = frames[i].parts[j].alive;
					frames_bubbles_classic[i].parts[j].UpdateHair();
					frames_bubbles_classic[i].parts[j].UpdateCosSin();
				}
			}
		}

		/// <summary>
		/// Must run after `LoadAnimFrames` because it reads `frames` and `num_frames`. Frames with
		/// an empty `subanim_name` continue the preceding named frame.
		/// </summary>
		public void InitFramesPlayer()
		{
			frame_start = new int[(int)PlayerAnim.Count];
			frame_count = new int[(int)PlayerAnim.Count];
			for(int i=0; i<(int)PlayerAnim.Count; i++)
			{
				// Starting at -1 lets the scan below keep only the first frame of each
				// subanimation, and leaves absent subanimations marked -1.
				frame_start[i] = -1;
				frame_count[i] = -1;
			}
			for(int i=0; i<num_frames; i++)
			{
				// Named frames must use an exact `PlayerAnim` member name; an unknown name makes
				// `Enum.Parse` throw. If a name appears twice, its second occurrence is ignored.
				if(frames[i].subanim_name != string.Empty)
				{
					PlayerAnim a = (PlayerAnim)(PlayerAnim)Enum.Parse(typeof(PlayerAnim), frames[i].subanim_name);
					if(frame_start[(int)a] < 0)
					{
						frame_start[(int)a] = i;
						frame_count[(int)a] = frames[i].subanim_count;
					}
				}
			}
		}
		/// <summary>
		/// Rescales the frame set in `frames` in place for `atlas_num`. For a non-`BLOSSOM` atlas
		/// it first recomputes each sprite's size ratio against the `BLOSSOM` atlas. This assumes
		/// both atlases list the same sprites in the same order, with at least `num_entries`
		/// entries in `BLOSSOM`. For `BLOSSOM` itself, the existing `rel_scale` values are used
		/// unchanged.
		/// </summary>
		public void AdjustPlayerFrameSizes(int atlas_num)
		{
			switch(atlas_num)
			{
			case GameAtlas.BLOSSOM:
				break;

			default:
				for(int i=0; i<game.atlas[atlas_num].num_entries; i++)
				{
					// For example, a sprite 60 wide in this atlas and 50 wide in `BLOSSOM` gives a
					// ratio of 1.2, so a part with `orig_scl.x` 0.5 ends up with `scl.x` 0.6.
					game.atlas[atlas_num].rel_scale[i].x = game.atlas[atlas_num].sprite_size[i].x * 1.0f / (game.atlas[GameAtlas.BLOSSOM].sprite_size[i].x);
					game.atlas[atlas_num].rel_scale[i].y = game.atlas[atlas_num].sprite_size[i].y * 1.0f / (game.atlas[GameAtlas.BLOSSOM].sprite_size[i].y);
				}
				break;
			}
			for(int i=0; i<num_frames; i++)
			{
				for(int j=0; j<frames[i].num_parts; j++)
				{
					// Parts flagged as hair keep their current scale and are never multiplied by
					// the atlas ratio.
					if(frames[i].parts[j].hair) continue;
					
					frames[i].parts[j].scl.x = frames[i].parts[j].orig_scl.x * game.atlas[atlas_num].rel_scale[frames[i].parts[j].atlas_index].x;
					frames[i].parts[j].scl.y = frames[i].parts[j].orig_scl.y * game.atlas[atlas_num].rel_scale[frames[i].parts[j].atlas_index].y;
				}
			}
		}

		//NEW, All animsets are different from Blossom's
		public void AdjustPlayerFrameSizesNew()
		{
			// Rescales the five cloned sets, each against its own atlas, and leaves the `blossom`
			// set at its loaded scale.
			AdjustPlayerFrameSizesNewPart2(GameAtlas.BUBBLES, frames_bubbles);
			AdjustPlayerFrameSizesNewPart2(GameAtlas.BUTTERCUP, frames_buttercup);

			AdjustPlayerFrameSizesNewPart2(GameAtlas.CLASSIC_BLOSSOM, frames_blossom_classic);
			AdjustPlayerFrameSizesNewPart2(GameAtlas.CLASSIC_BUBBLES, frames_bubbles_classic);
			AdjustPlayerFrameSizesNewPart2(GameAtlas.CLASSIC_BUTTERCUP, frames_buttercup_classic);
		}

		/// <summary>
		/// Same ratio step as `AdjustPlayerFrameSizes`, but it writes into `dest_frames` while
		/// taking base scales from `frames`, so repeated calls do not compound. For atlases
		/// numbered above `OBSOLETE_JUNE`, parts whose indices fall in the leg or arm ranges of
		/// `AtlasIndex9` get an extra stretch from the `CLASSIC_*` constants. The ranges rely on
		/// those enum members being ordered contiguously.
		/// </summary>
		public void AdjustPlayerFrameSizesNewPart2(int atlas_num, AnimFrame[] dest_frames)
		{
			switch (atlas_num)
			{
				case GameAtlas.BLOSSOM:
				break;

				default:
					for (int i = 0; i < game.atlas[atlas_num].num_entries; i++)
					{
                        //Rescale the sprite size using the original blossom's sprite sizes
						game.atlas[atlas_num].rel_scale[i].x = game.atlas[atlas_num].sprite_size[i].x * 1.0f / (game.atlas[GameAtlas.BLOSSOM].sprite_size[i].x);
						game.atlas[atlas_num].rel_scale[i].y = game.atlas[atlas_num].sprite_size[i].y * 1.0f / (game.atlas[GameAtlas.BLOSSOM].sprite_size[i].y);
					}
				break;
			}
			for (int i = 0; i < num_frames; i++)
			{
				for (int j = 0; j < dest_frames[i].num_parts; j++)
				{
					if (dest_frames[i].parts[j].hair) continue;

					// The part layout of `dest_frames[i]` must match `frames[i]`, which
					// `CopyToAllPlayers` guarantees by building one from the other.
					dest_frames[i].parts[j].scl.x = frames[i].parts[j].orig_scl.x * game.atlas[atlas_num].rel_scale[dest_frames[i].parts[j].atlas_index].x;
					dest_frames[i].parts[j].scl.y = frames[i].parts[j].orig_scl.y * game.atlas[atlas_num].rel_scale[dest_frames[i].parts[j].atlas_index].y;

					//NEW, tweak the atlas values for legs and arms a little more
					if (atlas_num > GameAtlas.OBSOLETE_JUNE)
					{
						// For example, a leg part with `orig_scl` (1, 1) and a ratio of (1.2, 1.0)
						// ends up at (1.2 × 1.1, 1.0 × 1.55), which is (1.32, 1.55).
						if (dest_frames[i].parts[j].atlas_index >= (int)AtlasIndex9.BlPantsIndex && dest_frames[i].parts[j].atlas_index <= (int)AtlasIndex9.BuhLfLegIndex)	//Legs
						{
							dest_frames[i].parts[j].scl.x *= CLASSIC_LEGX;
							dest_frames[i].parts[j].scl.y *= CLASSIC_LEGY;
						}
						else if (dest_frames[i].parts[j].atlas_index >= (int)AtlasIndex9.BlHandLfIndex && dest_frames[i].parts[j].atlas_index <= (int)AtlasIndex9.BuArmRtIndex)	//Arms
						{
							dest_frames[i].parts[j].scl.x *= CLASSIC_ARMX;
							dest_frames[i].parts[j].scl.y *= CLASSIC_ARMY;
						}
					}
				}
			}
		}

	}
}
