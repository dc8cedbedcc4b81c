using UnityEngine;
using Ralvelia;

/// <summary>
/// The scene's manager: it holds what the scene's inspector assigns, builds the game when the
/// scene starts and drives it once per frame.
/// </summary>
public class UnityManager : MonoBehaviour
{
	// Option ranges; a range whose MIN equals its MAX greys out the menu item.
	public const int EXTRA_MIN = 0, EXTRA_MAX = 3;
	public const int DETAIL_MIN = 0, DETAIL_MAX = 2;
	public const int PARTICLE_MIN = 0, PARTICLE_MAX = 2;
	public const int TEX_MIN = 0, TEX_MAX = 2;
	public const int TEXUI_MIN = 0, TEXUI_MAX = 2;

	// Read before the game is built: the particle pools and the saved-option defaults use them.
	public static float ratio = 16f / 9f;
	public static bool tablet;
	public static bool fps30;
	public static int IPARTICLE = 2, IDETAIL = 2, ITEXTURE = 2, ITEXTUREUI = 2, IEXTRA = 3;

	// Scene objects, assigned in the inspector
	public UnityCamera camera_script;
	public UnityAudioLayer audio_layer_script;
	public UnityRenderLayer[] render_layer_script;
	public BoxCollider box;
	public UniWebView web_view;
	public Material default_material, level_material, levelui_material;
	public Texture noise_cave, noise_sewer, noise_city, noise_factory;
	public Resolution[] fs_resolutions, custom_resolutions;
	public int FS_RES_NUM, CUSTOM_RES_NUM;

	public RGame game;

	void Start()
	{
		ratio = (float)Screen.width / Screen.height;
		tablet = Input.touchSupported;
		FS_RES_NUM = fs_resolutions.Length;
		CUSTOM_RES_NUM = custom_resolutions.Length;

		camera_script.Init(ratio);
		audio_layer_script.InitAudio();

		game = new RGame(this);
		game.InitAtlasUVs();
		game.InitDrawing();
		// English first: a saved language without data keeps it.
		game.localizer.LoadLanguage(game.LanguageFile(0));
		game.localizer.LoadLanguage(game.LanguageFile());
		game.LoadLanguageTexture();

		// The loaded options go back into the statics and the engine, or the next save loses them.
		IDETAIL = game.opt_gfx_detail;
		IPARTICLE = game.opt_gfx_particles;
		ITEXTURE = game.opt_gfx_tex;
		ITEXTUREUI = game.opt_gfx_texui;
		IEXTRA = game.opt_gfx_extra;
		QualitySettings.vSyncCount = game.opt_gfx_vsync ? 1 : 0;
		// A first run has no saved resolution: the screen keeps the size it started at, and the
		// option names the nearest size, which the next save keeps. Tablets have no resolution.
		if (!PreviewLabs.PlayerPrefs.HasKey("OXRI"))
			game.opt_gfx_res_idx = ClosestResIndex(game.opt_gfx_res_custom);
		else if (!tablet)
		{
			if (game.opt_gfx_res_custom)
				SetCustomResolution(game.opt_gfx_res_idx);
			else
				SetFSResolution(game.opt_gfx_res_idx, game.opt_gfx_fullscreen);
		}
		camera_script.SetPixelate(game.opt_gfx_pixel, game.opt_classic);
		if (game.opt_gfx_bloom) camera_script.EnableBloom();
		if (game.opt_gfx_blur) camera_script.EnableBlur();
		if (game.opt_gfx_contrast) camera_script.EnableContrast();

		if (!tablet)
		{
			game.use_touch = false;
			game.controller.use_touch = false;
		}

		SetTexturesBase();
		SetTexturesUI();
		// The splash draws the logo on layer 0 until SetGradientBar replaces it.
		SetTextureByName(game.url[0], null, null, "rg_logo", false);

		game.Initialize();
	}

	void Update()
	{
		game.Update();
		audio_layer_script.UpdateAudio();
		game.Draw();
	}

	// The engine's last call: what changed since the last save (options, the quest 2 unlock)
	// is written.
	void OnApplicationQuit()
	{
		game.SaveToDevice();
	}

	/// <summary>
	/// Puts the texture Textures/name on the layer's material. A missing texture only logs. With
	/// unload set, textures no layer uses any more are released.
	/// </summary>
	public void SetTextureByName(UnityRenderLayer layer, object a, object b, string name, bool unload)
	{
		Texture2D tex = (Texture2D)Resources.Load("Textures/" + name, typeof(Texture2D));
		if (tex == null)
		{
			Debug.Log("TEXTURE NOT FOUND: " + name);
			return;
		}
		layer.renderer.material.mainTexture = tex;
		if (unload)
			Resources.UnloadUnusedAssets();
	}

	string AtlasTexture(int atlas, int quality)
	{
		return "GameAtlas" + atlas + (quality < 2 ? "_med" : "");
	}

	/// <summary>
	/// Game sheets (items, doors, enemies, movie props) at the ITEXTURE quality.
	/// </summary>
	public void SetTexturesBase()
	{
		for (int i = 0; i < game.url.Length; i++)
		{
			int atlas = game.url[i].atlas_index;
			if (atlas >= 1 && (i < 8 || i > 10))
				SetTextureByName(game.url[i], null, null, AtlasTexture(atlas, ITEXTURE), false);
		}
		LoadGirlsLow(false);
	}

	/// <summary>
	/// The UI sheet (atlas 0, fonts included) on the UI and map layers at the ITEXTUREUI quality.
	/// </summary>
	public void SetTexturesUI()
	{
		for (int i = 0; i < game.url.Length; i++)
		{
			if (game.url[i].atlas_index == 0)
				SetTextureByName(game.url[i], null, null, AtlasTexture(0, ITEXTUREUI), false);
		}
	}

	/// <summary>
	/// The girls' in-game sheets, modern or classic; restyle also switches the player's frames.
	/// </summary>
	public void LoadGirlsLow(bool restyle)
	{
		int first = game.opt_classic ? GameAtlas.CLASSIC_BLOSSOM : GameAtlas.BLOSSOM;
		for (int g = 0; g < 3; g++)
		{
			game.url[8 + g].atlas_index = first + g;
			SetTextureByName(game.url[8 + g], null, null, AtlasTexture(first + g, ITEXTURE), false);
		}
		if (restyle)
			game.player.SetGirlAtlas(game.player.girl);
	}

	/// <summary>
	/// The girls' large sheets (atlases 12 to 14) for the movies.
	/// </summary>
	public void LoadGirlsHigh()
	{
		for (int g = 0; g < 3; g++)
		{
			game.url[8 + g].atlas_index = 12 + g;
			SetTextureByName(game.url[8 + g], null, null, AtlasTexture(12 + g, 2), false);
		}
	}

	public void SetGradientBar()
	{
		SetTextureByName(game.url[0], null, null, "gradient_bar", true);
	}

	/// <summary>
	/// Index of the list entry whose size is nearest the current screen size.
	/// </summary>
	public int ClosestResIndex(bool custom)
	{
		Resolution[] list = custom ? custom_resolutions : fs_resolutions;
		int best = 0;
		for (int i = 1; i < list.Length; i++)
		{
			if (Mathf.Abs(list[i].width - Screen.width) + Mathf.Abs(list[i].height - Screen.height)
				< Mathf.Abs(list[best].width - Screen.width) + Mathf.Abs(list[best].height - Screen.height))
				best = i;
		}
		return best;
	}

	public void SetCustomResolution(int idx)
	{
		Screen.SetResolution(custom_resolutions[idx].width, custom_resolutions[idx].height, false);
	}

	public void SetFSResolution(int idx, bool fullscreen)
	{
		Screen.SetResolution(fs_resolutions[idx].width, fs_resolutions[idx].height, fullscreen);
	}
}
