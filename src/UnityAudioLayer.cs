using UnityEngine;

public class UnityAudioLayer : MonoBehaviour 
{
	/// <summary>
	/// Size of the fixed source pool; when all 32 are busy, a play returns -1 and is dropped.
	/// </summary>
	const int MAX_SOURCES = 32;
	int      a_open;
	
	/// <summary>
	/// All per-effect arrays are indexed by the SoundEffect value and sized by SoundEffect.total.
	/// </summary>
	AudioClip[]   sound_effects       = new AudioClip[(int)SoundEffect.total];
	string[]      sound_effect_names  = new string[(int)SoundEffect.total];
	
	float[]       sound_effects_volume  = new float[(int)SoundEffect.total];
	bool[]        sound_effects_pitch   = new bool[(int)SoundEffect.total];
	float[]       sound_effects_pitchup = new float[(int)SoundEffect.total];
	float[]       sound_effects_pitchdn = new float[(int)SoundEffect.total];
	float[]       sound_effects_cooldown= new float[(int)SoundEffect.total];
	int[]         sound_effects_variants= new int[(int)SoundEffect.total];

	AudioSource[] a_source = new AudioSource[MAX_SOURCES];
	GameObject[]  a_object = new GameObject[MAX_SOURCES];
	/// <summary>
	/// Marks which pool slots currently hold a vocalization, for KillAllVoices.
	/// </summary>
	bool[]        a_voice  = new bool[MAX_SOURCES];

	// Music
	AudioSource
		music_source;
	AudioLowPassFilter
		music_filter;
	bool
		music_paused;

	public bool debug_sounds;

	public Vector3 camera_pos;
	
	public float SOUND_VOLUME_MODIFIER = 1.0f;
	public float MUSIC_VOLUME_MODIFIER = 0.5f;
	
	public float volume_fx  = 1.0f;
	public bool  music_enabled = true;

	public AudioClip[] music_clips = new AudioClip[(int)MusicTrack.total];
	float[] music_clips_volume = new float[(int)MusicTrack.total];

	public int current_track;
	public float current_filter;
	public float current_filter2;

	// Initialize [sound effect id]'s original volume and features

	public void InitSoundFX ()
	{
		// setup custom sound effects
		InitSFX ((int)SoundEffect.fire			, 1.00f);
		InitSFX ((int)SoundEffect.step			, 1.00f);
		InitSFX ((int)SoundEffect.bounce		, 1.00f);
		InitSFX ((int)SoundEffect.bump			, 1.00f);
		InitSFX ((int)SoundEffect.eat_apple		, 1.00f);
		InitSFX ((int)SoundEffect.bloop			, 0.50f);
		InitSFX ((int)SoundEffect.punch			, 1.00f);
		InitSFX ((int)SoundEffect.pickup		, 1.00f);
		InitSFX ((int)SoundEffect.cover1		, 0.30f);
		InitSFX ((int)SoundEffect.cover2		, 0.30f);
		InitSFX ((int)SoundEffect.cover3		, 0.20f);
		InitSFX ((int)SoundEffect.bigpunch		, 0.60f);
		InitSFX ((int)SoundEffect.chicksound	, 1.00f);
		InitSFX ((int)SoundEffect.gettingchick	, 1.00f);
		InitSFX ((int)SoundEffect.footsteps		, 0.60f);
		InitSFX ((int)SoundEffect.switch1		, 1.00f, -0.10f,  0.10f);
		InitSFX ((int)SoundEffect.switch2		, 1.00f, -0.10f,  0.10f);
		InitSFX ((int)SoundEffect.switch3		, 1.00f, -0.10f,  0.10f);
		InitSFX ((int)SoundEffect.sewer			, 0.80f, -0.10f,  0.10f);
		InitSFX ((int)SoundEffect.receptionist	, 0.60f, -0.30f, -0.10f);
		InitSFX ((int)SoundEffect.sewer2		, 0.50f, -0.10f,  0.10f);
		InitSFX ((int)SoundEffect.sewer3		, 0.90f, -0.10f,  0.10f);
		InitSFX ((int)SoundEffect.bigsewer		, 0.75f, -0.05f,  0.05f);
		InitSFX ((int)SoundEffect.bigsewer2		, 0.70f, -0.05f,  0.05f);
		InitSFX ((int)SoundEffect.gross			, 1.00f);
		InitSFX ((int)SoundEffect.rinse3		, 1.00f);
		InitSFX ((int)SoundEffect.purina		, 1.00f);
		InitSFX ((int)SoundEffect.sewerclose1	, 1.00f, -0.10f,  0.10f);
		InitSFX ((int)SoundEffect.sewerclose2	, 1.00f, -0.10f,  0.10f);
		InitSFX ((int)SoundEffect.waterfill		, 1.00f);
		InitSFX ((int)SoundEffect.dollarfalls	, 1.00f);
		InitSFX ((int)SoundEffect.eat2			, 1.00f);
		// Raw indices here bypass SoundEffect names; each must stay below SoundEffect.total or the
		// array write throws.
		InitSFX (42								, 0.30f, -0.10f,  0.10f);
		InitSFX (44								, 0.30f, -0.10f,  0.10f);
		InitSFX (47								, 0.25f, -0.10f,  0.10f);
		InitSFX (49								, 0.30f, -0.10f,  0.10f);
		InitSFX (51								, 0.25f, -0.10f,  0.10f);
		InitSFX (43								, 0.40f, -0.10f,  0.10f);
		InitSFX (45								, 0.40f, -0.10f,  0.10f);
		InitSFX (48								, 0.45f, -0.10f,  0.10f);
		InitSFX (50								, 0.45f, -0.10f,  0.10f);
		InitSFX (46								, 0.45f, -0.10f,  0.10f);
		// With 3 variants, a play of 53 picks 53, 54 or 55 at random, so those slots must hold
		// clips of the same sound.
		InitSFX (53								, 0.75f, -0.10f,  0.10f, 3);
		InitSFX (54								, 0.75f, -0.10f,  0.10f);
		InitSFX (55								, 0.75f, -0.10f,  0.10f);
		InitSFX (59								, 1.00f);
		// Equal negative bounds make Random.Range return -0.25 every time, so this always plays at
		// pitch 0.75 rather than a random one.
		InitSFX ((int)SoundEffect.moneywhip		, 1.00f, -0.25f, -0.25f);
		InitSFX ((int)SoundEffect.missingcoins	, 0.50f, -0.25f, -0.25f);
		InitSFX ((int)SoundEffect.coin			, 1.00f);
		InitSFX ((int)SoundEffect.clink			, 1.00f);
		InitSFX ((int)SoundEffect.crash			, 1.00f);
		InitSFX ((int)SoundEffect.enter			, 1.00f);
		InitSFX ((int)SoundEffect.trash			, 0.60f, -0.15f,  0.15f);
		InitSFX ((int)SoundEffect.water			, 0.60f, -0.10f,  0.10f);
		InitSFX ((int)SoundEffect.stone			, 0.50f, -0.10f,  0.10f, 3);
		InitSFX ((int)SoundEffect.thunder		, 0.50f, -0.10f,  0.10f);
		InitSFX ((int)SoundEffect.jet_engine	, 0.50f, -0.10f,  0.10f);
		// pup > 0 sets the pitch flag, so this always plays at pitch 1.4.
		InitSFX ((int)SoundEffect.closing_line	, 0.40f,  0.40f,  0.40f);
		InitSFX ((int)SoundEffect.pulley1		, 1.00f);
		InitSFX ((int)SoundEffect.whip1			, 1.00f);
		InitSFX ((int)SoundEffect.bomb1			, 1.00f);
		InitSFX ((int)SoundEffect.getitem		, 0.70f);
		InitSFX ((int)SoundEffect.traffic1		, 0.50f, -0.125f, -0.125f);
		InitSFX ((int)SoundEffect.digger		, 0.50f);
		InitSFX ((int)SoundEffect.chains		, 0.50f);
		InitSFX ((int)SoundEffect.water2		, 1.00f);
		InitSFX ((int)SoundEffect.water3		, 1.00f);
		InitSFX ((int)SoundEffect.splash1		, 0.70f);
		// Called twice with splash1, so the later 0.80 overwrites 0.70.
		InitSFX ((int)SoundEffect.splash1		, 0.80f);
		InitSFX ((int)SoundEffect.splash3		, 0.70f);
		
		InitSFX ((int)SoundEffect.warning		, 0.40f);
		InitSFX ((int)SoundEffect.key2			, 0.60f);
		// Zero pitch bounds leave the pitch flag false; only the 5 variants take effect.
		InitSFX ((int)SoundEffect.brokengate	, 1.00f,  0.0f,  0.0f, 5);
		InitSFX ((int)SoundEffect.tv_on			, 0.70f);
		InitSFX ((int)SoundEffect.tv_off		, 0.70f);
		InitSFX ((int)SoundEffect.tv_static		, 0.70f);
		
		InitSFX ((int)SoundEffect.haha			, 1.00f,  0.0f,  0.0f, 5);
		InitSFX ((int)SoundEffect.robotbirth	, 1.00f,  0.0f,  0.0f, 3);
		InitSFX ((int)SoundEffect.cop			, 1.00f,  0.0f,  0.0f, 5);
		InitSFX ((int)SoundEffect.explosion_popcorn, 1.00f,  0.0f,  0.0f, 5);
		InitSFX ((int)SoundEffect.moustache		, 1.00f,  0.0f,  0.0f, 3);
		InitSFX ((int)SoundEffect.weird			, 1.00f,  0.0f,  0.0f, 5);
		InitSFX ((int)SoundEffect.bigsteam		, 1.00f,  0.0f,  0.0f, 3);
		InitSFX ((int)SoundEffect.door			, 1.00f,  0.0f,  0.0f, 5);
		InitSFX ((int)SoundEffect.bridgegone	, 1.00f,  0.0f,  0.0f, 5);
		InitSFX ((int)SoundEffect.scifidoor		, 1.00f,  0.0f,  0.0f, 3);
		InitSFX ((int)SoundEffect.badassdoor	, 1.00f,  0.0f,  0.0f, 5);
		InitSFX ((int)SoundEffect.policecar		, 1.00f,  0.0f,  0.0f, 3);
		InitSFX ((int)SoundEffect.cop2			, 1.00f,  0.0f,  0.0f, 5);
		InitSFX ((int)SoundEffect.sciencecar	, 1.00f,  0.0f,  0.0f, 5);
		InitSFX ((int)SoundEffect.sbk			, 1.00f,  0.0f,  0.0f, 3);

	}

	// Setup audio when Unity instantiates

	public void InitAudio ()
	{

		// Clips and volumes must be loaded before the sources can play them.
		InitVolumeLevels();
		for (int i = 0; i < MAX_SOURCES; ++i) 
		{
			a_object[i] = new GameObject ("AUDIO" + i.ToString ());
			a_source[i] = a_object[i].AddComponent<AudioSource> ();

		}
		InitMusic ();

		// Sets camera_pos to the origin so 2D cues have a position before the first camera update.
		UpdateCamera(Vector2.zero);
		
	}

	// Copy 2D coordinates into the 3D Vector3

	public void UpdateCamera (Vector2 v)
	{

		// Once camera_pos holds NaN, it never updates again, since this check returns before
		// writing.
		if (float.IsNaN(camera_pos.x) || float.IsNaN(camera_pos.y)) return;
		this.camera_pos.x = v.x;
		// Y is negated because game coordinates grow downward and Unity's grow upward.
		this.camera_pos.y = -v.y;

	}

	// Unhelpful functions
	public AudioClip GetClip (int n)
	{
		return this.sound_effects[n];
	}

	// Initalize the loudness of all the game's sounds

	public void InitVolumeLevels ()
	{
		// Reset every effect to defaults first, so entries InitSoundFX skips stay at full volume
		// and unpitched.
		for (int i = 0; i < (int)SoundEffect.total; ++i)
		{

			// Turn the sound number into its lowercase name and load the clip of that name
			this.sound_effect_names[i] = ((SoundEffect)i).ToString().ToLower();
			// A missing file leaves a null clip; the slot still plays but makes no sound.
			this.sound_effects[i] = (AudioClip)Resources.Load("SoundFX/" + this.sound_effect_names[i]);

			this.sound_effects_volume[i] = 1.00f;
			this.sound_effects_pitch[i]  = false;
			this.sound_effects_cooldown[i] = 0.0f;
			this.sound_effects_variants[i] = 0;

		}
		InitSoundFX ();
		// The modifier runs after InitSoundFX so it scales the per-sound values, e.g. 0.30 * 1.0 =
		// 0.30.
		for (int i = 0; i < (int)SoundEffect.total; ++i) 
		{
			this.sound_effects_volume[i] *= SOUND_VOLUME_MODIFIER;
		}
	}

	// Setup the volume and pitch of a single sound
	// volume: 1.0f is max
	// pup:    the maximum amount this sound can be pitched up randomly
	// pdn:    the maximum amount this sound can be pitched down randomly
	// with ranges, you can get a more natural sound without varying recordings
	// var:    some sounds make more sense if you offer different versions, 3 variants would be normal
	public void InitSFX (int idx, float vol = 1.00f, float pup = 0.0f, float pdn = 0.0f, int var = 0)
	{
		sound_effects_volume [idx] = vol;
		// Pitch variation turns on only if pup is above zero or pdn below zero.
		sound_effects_pitch  [idx] = (pup > 0.00f || pdn < 0.00f) ? true : false;
		sound_effects_pitchdn[idx] = pdn;
		sound_effects_pitchup[idx] = pup;
		sound_effects_variants[idx]= var;
	}

	// Core sound functions

	public void UpdateAudio ()
	{
		// Decrement sound cooldown timers
		for (int i = 0; i < (int)SoundEffect.total; ++i) {
			if (sound_effects_cooldown[i] > 0.0f) {
				// Timers can go below zero; CanPlaySoundWithCooldown treats any value <= 0 as
				// ready.
				sound_effects_cooldown[i] -= Ralvelia.RGame.FRAMETIME_ACTUAL;
			}
		}
		// Refreshed each frame so slots freed by finished sounds become available.
		FindNextOpenAudioSlot();
	}

	// Find an empty spot in the AUDIO list, we need a free spot before we play sounds (there's a limit)

	public void FindNextOpenAudioSlot ()
	{
		// -1 means every source is busy; play calls check it before using a slot.
		this.a_open = -1;
		for (int i = 0; i < MAX_SOURCES; ++i) 
		{
			// The first idle source wins, so lower slots are reused first.
			if (!(this.a_source[i].isPlaying)) 
			{ 
				this.a_open = i;
				return;
			}
		}
	}

	// Prevent a sound from being played too often in a short time frame

	public bool CanPlaySoundWithCooldown (int effect, float cooldown)
	{
		if (this.sound_effects_cooldown[effect] <= 0.0f) 
		{
			// Succeeding arms the timer, so a caller must play the sound once this returns true.
			this.sound_effects_cooldown[effect] = cooldown;
			return true;
		}
		return false;
	}

	// Force all sound effects to shut off

	public void KillAllSounds ()
	{
		for (int i = 0; i < MAX_SOURCES; ++i) 
		{
			if (a_source[i].isPlaying) 
			{
				a_source[i].Stop();
			}
		}
	}

	// Same as above, except only silence the vocalizations

	public void KillAllVoices ()
	{
		for (int i = 0; i < MAX_SOURCES; ++i) 
		{
			if (a_source[i].isPlaying && a_voice[i]) 
			{
				a_source[i].Stop();
			}
		}
	}

	// Used to silence a specific sound source

	public void StopSound (int idx)
	{
		// A -1 from a failed play is ignored, but higher indices are not range-checked.
		if (idx > -1 && a_source[idx].isPlaying)
		{
			a_source[idx].Stop ();
		}
	}
	
	// Play a sound and force volume, bypassing volume settings and effect identifiers
	public int PlayRawClip(AudioClip ac, float vol)
	{
		if (this.a_open < 0)
		{
			if (debug_sounds)
			{
				Debug.Log ("NO FREE SOUND SLOTS!");
			}
			return -1;
		} 
		int free = this.a_open;
		a_object[free].transform.position = camera_pos;
		a_source[free].clip = ac;
		a_source[free].volume = vol * volume_fx;
		a_source[free].loop = false;
		a_source[free].Play();
		// Moves a_open on, since the slot just started is now playing.
		FindNextOpenAudioSlot ();
		return free;
	}
	
	// The true master function, all other play functions lead here

	int PlaySound (int effect, Vector3 pos3d, float vol, float pitch)
	{
		if (this.a_open < 0)
		{
			if (debug_sounds)
			{
				Debug.Log ("NO FREE SOUND SLOTS!");
			}
			return -1;
		}
		int free = this.a_open;
		a_object[free].transform.position = pos3d;
		// Effects ordered at or after haha in SoundEffect count as voices; new voice sounds must
		// keep that order.
		a_voice[free]  = (effect >= (int)SoundEffect.haha) ? true : false;
		a_source[free].clip = sound_effects[effect];
		a_source[free].volume = vol;
		a_source[free].loop = false;
		// pitch is an offset from normal speed, so -0.1 plays at 0.9.
		a_source[free].pitch= 1.0f + pitch;
		a_source[free].Play();
		FindNextOpenAudioSlot ();
		return free;
	}

	// Play a sound to simulate it coming from a specific World coordinate. Don't use this for 2D Unity sounds

	public int PlayCuePos (int effect, Vector2 pos, float vol = 1.0f, float pitch = 0.0f, bool no_var = false)
	{
		// check for variety
		if (!no_var && sound_effects_variants[effect] > 0)
		{
			// Recursion passes no_var = true so the chosen variant is not varied again.
			return PlayCuePos (effect + Random.Range(0, sound_effects_variants[effect]), pos, vol, pitch, true);
		}
		if (debug_sounds)
		{
			Debug.Log ("PLAYING SOUND EFFECT [POSITION]: " + sound_effect_names[effect] + " POS: " + pos.ToString());
		}
		// Builds (x, -y, 0), flipping y into Unity's upward axis like UpdateCamera.
		Vector3 pos3d = (Vector2.right * pos.x + Vector2.up * -pos.y);
		// Random offset is added to the caller's pitch, e.g. 0.1 plus a roll in [-0.1, 0.1] gives
		// 0.0 to 0.2.
		pitch += (sound_effects_pitch[effect] ? Random.Range(sound_effects_pitchdn[effect], sound_effects_pitchup[effect]) : 0.0f);

		return PlaySound (effect, pos3d, sound_effects_volume[effect] * vol * volume_fx, pitch);
	}

	// Play a sound that doesn't come from any location (usually central camera), don't use for 3D sounds

	public int PlayCue (int effect, float vol = 1.0f, float pitch = 0.0f, bool no_var = false)
	{
		// check for variety
		if (!no_var && sound_effects_variants[effect] > 0)
		{
			return PlayCue (effect + Random.Range(0, sound_effects_variants[effect]), vol, pitch, true);
		}
		pitch += (sound_effects_pitch[effect] ? Random.Range(sound_effects_pitchdn[effect], sound_effects_pitchup[effect]) : 0.0f);
		return PlaySound (effect, camera_pos, sound_effects_volume[effect] * vol * volume_fx, pitch);
	}
	
	// Music
	
	public void InitMusic ()
	{
		this.music_source = this.gameObject.AddComponent<AudioSource> ();
		this.music_filter = this.gameObject.AddComponent<AudioLowPassFilter> ();
		InitMusicVolume ();
		// -1 marks no track yet, so the first PlayMusic call always starts a track.
		this.current_track = -1;
	}

	// Lower the volume of the music tracks, because they are too distracting

	public void InitMusicVolume ()
	{
		music_clips_volume[(int)MusicTrack.exploration   ] = 0.30f;
		music_clips_volume[(int)MusicTrack.chiptown      ] = 0.30f;
		music_clips_volume[(int)MusicTrack.hideout       ] = 0.30f;
		music_clips_volume[(int)MusicTrack.dungeon       ] = 0.30f;
		music_clips_volume[(int)MusicTrack.bank          ] = 0.30f;
		music_clips_volume[(int)MusicTrack.street        ] = 0.30f;
		music_clips_volume[(int)MusicTrack.driving       ] = 0.25f;
		music_clips_volume[(int)MusicTrack.jail          ] = 0.30f;
		music_clips_volume[(int)MusicTrack.themepark     ] = 0.25f;
		// With MUSIC_VOLUME_MODIFIER 0.5, this ends at 0.1375.
		music_clips_volume[(int)MusicTrack.spaceship     ] = 0.275f;
		music_clips_volume[(int)MusicTrack.timewarp      ] = 0.30f;
		music_clips_volume[(int)MusicTrack.final_battle  ] = 0.30f;
		for (int i = 0; i < (int)MusicTrack.total; ++i)
		{
			music_clips_volume[i] *= MUSIC_VOLUME_MODIFIER;
		}
	}

	// Play the sound gameState has told us to play

	public void PlayCurrentTrack ()
	{
		if (debug_sounds)
		{
			Debug.Log ("Play current music track: " + this.music_enabled);
		}
		if (this.music_enabled == true)
		{
			if (this.music_source.isPlaying)
			{
				this.music_source.Stop ();
			}
			// current_track must be a valid MusicTrack index here; -1 would throw.
			this.music_source.clip 		= this.music_clips[this.current_track];
			this.music_source.volume	= this.music_clips_volume[current_track];
			this.music_source.loop		= true;
			// Priority 0 is highest, so the pool's effects don't steal the music's voice.
			this.music_source.priority  = 0;
			this.music_source.Play ();
			// Reapplies the stored filter to the new track, possibly one more step towards it.
			AdjustMusicFilter(current_filter);

		}
		else
		{
			if (this.music_source.isPlaying)
			{
				this.music_source.Stop ();
			}
		}
	}

	// Stop the music, usually when going to main menu

	public void StopMusic ()
	{
		this.music_paused = false;
		if (this.music_source.isPlaying)
		{
			this.music_source.Stop ();
		}
	}

	// Used when we pause the game, so the music doesn't go too hard on a loud boss battle

	public void AdjustMusicVolume (float volume)
	{
		if (current_track > -1 && this.music_source != null)
		{
			// The volume argument scales the track's base volume, e.g. 0.15 * 0.5 = 0.075.
			this.music_source.volume = music_clips_volume[current_track] * volume;
		}
	}

	// Move the music's low pass filter step by step towards the given amount

	public void AdjustMusicFilter (float filter)
	{
		if (this.music_source == null)
		{
			return;
		}
		if (filter < current_filter) 
		{
			// Falls by at most 0.025 per call and rises by at most 0.050, so opening up is slower
			// than closing down.
			current_filter = Mathf.Max(current_filter - 0.025f, filter);
			current_filter = Mathf.Max(0.0f, current_filter);
		} 
		else 
		{
			current_filter = Mathf.Min(current_filter + 0.050f, filter);
		}
		// 0 gives a 22000 Hz cutoff and 1 gives 500 Hz, e.g. 0.5 gives 11250 Hz.
		this.music_filter.cutoffFrequency = 22000f - Mathf.Clamp01(current_filter) * (22000f - 500f);
		// Resonance is not clamped, so a filter value above 1 still raises Q.
		this.music_filter.lowpassResonaceQ = 1f + current_filter * 1f;
	}

	// Game's on pause, so pause the tune

	public void PauseMusic ()
	{
		if (this.music_source != null)
		{
			if (this.music_source.isPlaying)
			{
				this.music_paused = true;
			}
			this.music_source.Pause ();
		}
	}

	// We're out of pause, resume playing music if its allowed to

	public void UnPauseMusic ()
	{
		// Playing a paused source resumes it; a stopped or disabled track stays silent.
		if (this.music_source != null && this.music_enabled && this.music_paused && this.music_source.isPlaying == false)
		{
			this.music_source.Play ();
		}
		this.music_paused = false;
	}

	// Stream of call from gameState

	public void PlayMusic (int track)
	{
		// Asking for the current track again does nothing, so it doesn't restart from the
		// beginning.
		if (track != this.current_track)
		{
			this.current_track = track;
			PlayCurrentTrack ();
		}
	}
}


public enum MusicTrack
{
	exploration,
	chiptown,
	hideout,
	dungeon,
	bank,
	street,
	driving,
	jail,
	themepark,
	spaceship,
	timewarp,
	final_battle,
	/// <summary>
	/// Count of tracks, used to size the music arrays; keep it last.
	/// </summary>
	total
}
