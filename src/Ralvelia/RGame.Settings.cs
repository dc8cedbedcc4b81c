/*
 * Holds the settings and graphics menus plus the helpers they share for volume, option cycling,
 * textures and language. Each menu method is called once per frame: sub_state 0 creates its UI
 * element, sets NUM_MENU_OPTIONS and resets the selection, then sub_state 1 reads input and acts
 * on the chosen entry. Leaving a menu destroys its UI element, sets sub_state back to 0 and picks
 * next_game_state, so the next menu starts with its own init step. Language changes pass through
 * LanguageFile for the text table and LoadLanguageTexture for the title image and fonts, all keyed
 * by opt_language.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// opt_volume_sfx indexes the v_sfx presets; the settings menus wrap it through 0 to 4, so
		/// v_sfx needs at least five entries. The audio layer recomputes its levels after the
		/// modifier is set.
		/// </summary>
		public void UpdateVolumeSFX()
		{
			this.audio.SOUND_VOLUME_MODIFIER = this.v_sfx[this.opt_volume_sfx];
			this.audio.InitVolumeLevels();
		}
		
		/// <summary>
		/// Same pattern for music: the preset from v_music becomes the modifier, then the music
		/// volume is rebuilt and adjusted so the change is heard at once.
		/// </summary>
		public void UpdateVolumeMusic()
		{
			this.audio.MUSIC_VOLUME_MODIFIER = this.v_music[this.opt_volume_music];
			
			this.audio.InitMusicVolume();
			
			this.audio.AdjustMusicVolume(1.0f);
		}
		
		/// <summary>
		/// Advances opt by one inside the range min to max and wraps to min past max; returns false
		/// without changing opt when the range holds a single value, so callers skip the apply step
		/// and the click sound. With med_limit a minimum of 0 is raised to 1. Example: opt 2, min
		/// 0, max 2 gives 3, which wraps to 0; with med_limit the same call wraps to 1.
		/// </summary>
		public bool CycleLimitOption(ref int opt, int min, int max, bool med_limit = false)
		{
			if (med_limit && min == 0)
				min = 1;
				
			if (min == max)
				return false;
		
			// cycle min-max
			opt += 1;
			if (opt > max)
				opt = min;
			return true;
		}
		
		/// <summary>
		/// Mobile graphics menu: each entry cycles a level within limits from UnityManager and
		/// copies it into the matching static before reloading what depends on it.
		/// </summary>
		public void GraphicsUpdate()
		{
			// if they moved the mouse, switch to mouse selection
			MouseSelectUpdate();
			
			// constants
			Vector2 v2Center = RGame.SCREEN_CENTER;
			
			
			// incrememnt state timer
			this.state_timer += FRAMETIME_ACTUAL;
			
			// state machine
			switch (this.sub_state)
			{
				// menu init
				case 0:
					this.ui_manager.CreateUIElement(v2Center, 5000, UIElementType.GRAPHICS_MENU);
					
					// menu options
					// extra effects, detail, particles, textures, ui textures, back
					RGame.NUM_MENU_OPTIONS = 6;
					this.sub_state = 1;
					this.menu_selection = MenuSelectDefault(0);
				break;
				
				// standard menu selection
				case 1:
					
					// process input
					ControllerMenu();
				
					if (this.controller.PushedSelect(5))
					{
						switch (this.menu_selection)
						{	
							// extra effects
							case 0:
								// The new level is copied to UnityManager only when
								// CycleLimitOption reports a change.
								if (CycleLimitOption(ref this.opt_gfx_extra, UnityManager.EXTRA_MIN, UnityManager.EXTRA_MAX))
								{
									UnityManager.IEXTRA = this.opt_gfx_extra;
									this.audio.PlayCue(93, 0.9f, 0.1f, false);
								}
							break;
							
							// detail
							case 1:
								if (CycleLimitOption(ref this.opt_gfx_detail, UnityManager.DETAIL_MIN, UnityManager.DETAIL_MAX))
								{
									UnityManager.IDETAIL = this.opt_gfx_detail;
									this.UpdateDetailShaders();
									this.audio.PlayCue(93, 0.9f, 0.1f, false);
								}
							break;
							
							// particles
							case 2:
								if (CycleLimitOption(ref this.opt_gfx_particles, UnityManager.PARTICLE_MIN, UnityManager.PARTICLE_MAX))
								{
									UnityManager.IPARTICLE = this.opt_gfx_particles;
									this.audio.PlayCue(93, 0.9f, 0.1f, false);
								}
							break;
							
							// textures
							case 3:
								// Textures and UI textures pass med_limit, so when their minimum
								// is 0 these menus never cycle down to level 0.
								if (CycleLimitOption(ref this.opt_gfx_tex, UnityManager.TEX_MIN, UnityManager.TEX_MAX, true))
								{
									UnityManager.ITEXTURE = this.opt_gfx_tex;
									this.ReloadTextures();
									this.audio.PlayCue(93, 0.9f, 0.1f, false);
								}
							break;
							
							// ui textures
							case 4:
								if (CycleLimitOption(ref this.opt_gfx_texui, UnityManager.TEXUI_MIN, UnityManager.TEXUI_MAX, true))
								{
									UnityManager.ITEXTUREUI = this.opt_gfx_texui;
									this.ReloadUITextures();
									this.audio.PlayCue(93, 0.9f, 0.1f, false);
								}
							break;
							
							// back
							case 5:
								this.ui_manager.DestroyType(UIElementType.GRAPHICS_MENU);
								this.sub_state = 0;
								this.next_game_state = GameState.GS_SETTINGS;
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
							break;
						}
					}
				break;
			}
			
			// update menu UIElements
			this.MenuUpdate();
		}
		
		
		
		/// <summary>
		/// PC graphics menu. On entry it snapshots the resolution mode, index and fullscreen flag;
		/// Apply commits the current choice and refreshes the snapshot, and Back restores the
		/// snapshot, so changes left unapplied are dropped.
		/// </summary>
		public void GraphicsPCUpdate()
		{
			// if they moved the mouse, switch to mouse selection
			MouseSelectUpdate();
			
			// constants
			Vector2 v2Center = RGame.SCREEN_CENTER;
			
			
			// incrememnt state timer
			this.state_timer += FRAMETIME_ACTUAL;
			
			// state machine
			switch (this.sub_state)
			{
				// menu init
				case 0:
					this.old_custom = this.opt_gfx_res_custom;
					// A negative resolution index is stored as 0 in the snapshot.
					this.old_idx = Mathf.Max(0, this.opt_gfx_res_idx);
					this.old_fs = opt_gfx_fullscreen;
					
					// if we don't already have a background
					if (!this.ui_manager.TypeExists(UIElementType.MAIN_BG))
					{
						this.ui_manager.CreateUIElement(v2Center, 4000,UIElementType.MAIN_BG);
					}
					this.ui_manager.CreateUIElement(v2Center, 5000,UIElementType.PC_GRAPHICS_MENU);
					
					
					// menu options
					// mode, resolution, fullscreen, vsync, apply, back, advanced
					RGame.NUM_MENU_OPTIONS = 7;
					this.sub_state = 1;
					this.menu_selection = MenuSelectDefault(0);
				break;
				
				// standard menu selection
				case 1:
					
					// process input
					ControllerMenu();
				
					if (this.controller.PushedSelect(RGame.NUM_MENU_OPTIONS - 2))
					{
						switch (this.menu_selection)
						{
							// fullscreen/custom toggle
							case 0:
								this.opt_gfx_res_custom = !this.opt_gfx_res_custom;
								// Switching between custom and fullscreen lists picks the nearest
								// resolution in the new list, and custom mode always turns
								// fullscreen off.
								this.opt_gfx_res_idx = this.game_manager.ClosestResIndex(this.opt_gfx_res_custom);
								if (this.opt_gfx_res_custom)
									this.opt_gfx_fullscreen = false;
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// resolution
							case 1:
								// The index wraps within whichever list is active: with four
								// entries, 3 becomes 0.
								if (this.opt_gfx_res_custom)
									this.opt_gfx_res_idx = (this.opt_gfx_res_idx + 1) % this.game_manager.CUSTOM_RES_NUM;
								else
									this.opt_gfx_res_idx = (this.opt_gfx_res_idx + 1) % this.game_manager.FS_RES_NUM;
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// fullscreen
							case 2:
								// Fullscreen can only be toggled outside custom mode; otherwise
								// the error cue plays and nothing changes.
								if (!this.opt_gfx_res_custom)
								{
									this.opt_gfx_fullscreen = !this.opt_gfx_fullscreen;
									this.audio.PlayCue(93, 0.9f, 0.1f, false);
								}
								else
									this.audio.PlayCue(87, 1.0f, 0.0f, false);
							break;
							
							// vsync
							case 3:
								this.opt_gfx_vsync = !this.opt_gfx_vsync;
								// VSync is applied right away rather than waiting for Apply.
								UnityEngine.QualitySettings.vSyncCount = this.opt_gfx_vsync ? 1 : 0;
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// apply
							case 4:
								if (this.opt_gfx_res_custom)
									this.game_manager.SetCustomResolution(this.opt_gfx_res_idx);
								else
									this.game_manager.SetFSResolution(this.opt_gfx_res_idx, this.opt_gfx_fullscreen);
								
								// once we press apply, we can undo out	
								this.gfx_applied = true;
								this.old_custom = this.opt_gfx_res_custom;
								this.old_idx = this.opt_gfx_res_idx;
								this.old_fs = this.opt_gfx_fullscreen;
								
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
							break;
							
							// advanced
							case 6:
								this.ui_manager.DestroyType(UIElementType.PC_GRAPHICS_MENU);
								this.sub_state = 0;
								this.next_game_state = GameState.GS_ADVANCED;
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
								// Pixelation is reapplied from the stored options when leaving for
								// the advanced menu.
								this.game_manager.camera_script.SetPixelate(this.opt_gfx_pixel, this.opt_classic);
							break;
							
							// back
							case 5:
								this.opt_gfx_res_custom = this.old_custom;
								this.opt_gfx_res_idx = this.old_idx;
								this.opt_gfx_fullscreen = this.old_fs;
								this.game_manager.camera_script.SetPixelate(this.opt_gfx_pixel, this.opt_classic);
								
								// On the first visit the player cannot leave until Apply has been
								// pressed once; leaving then goes to the main menu and clears
								// gfx_first_time, while later visits return to the options screen.
								if (this.gfx_first_time)
								{
									// only exit this screen if we have applied
									if (this.gfx_applied)
									{
										this.gfx_first_time = false; // close the loop
										
										this.ui_manager.DestroyType(UIElementType.PC_GRAPHICS_MENU);
										this.sub_state = 0;
										this.next_game_state = GameState.GS_MAIN_MENU;
										this.audio.PlayCue(92, 1.0f, 0.0f, false);
									}
									else
										this.audio.PlayCue(87, 1.0f, 0.0f, false);
								}
								else
								{
									this.ui_manager.DestroyType(UIElementType.PC_GRAPHICS_MENU);
									this.sub_state = 0;
									this.next_game_state = GameState.GS_OPTIONS;
									this.audio.PlayCue(92, 1.0f, 0.0f, false);
								}
							break;
						}
					}
				break;
			}
			
			// update menu UIElements
			this.MenuUpdate();
		}
		
		/// <summary>
		/// Advanced PC effects menu; each toggle or cycle takes effect on the camera immediately,
		/// and Back returns to the graphics menu.
		/// </summary>
		public void GraphicsAdvancedUpdate()
		{
			// if they moved the mouse, switch to mouse selection
			MouseSelectUpdate();
			
			// constants
			Vector2 v2Center = RGame.SCREEN_CENTER;
			
			
			// incrememnt state timer
			this.state_timer += FRAMETIME_ACTUAL;
			
			// state machine
			switch (this.sub_state)
			{
				// menu init
				case 0:
					this.ui_manager.CreateUIElement(v2Center, 5000,UIElementType.PC_ADVANCED_MENU);
					
					
					// menu options
					// particles, pixelated, bloom, contrast, blur, back
					RGame.NUM_MENU_OPTIONS = 6;
					this.sub_state = 1;
					this.menu_selection = MenuSelectDefault(0);
				break;
				
				// standard menu selection
				case 1:
					
					// process input
					ControllerMenu();
				
					if (this.controller.PushedSelect(RGame.NUM_MENU_OPTIONS - 1))
					{
						switch (this.menu_selection)
						{	
							// particles
							case 0:
								if (CycleLimitOption(ref this.opt_gfx_particles, UnityManager.PARTICLE_MIN, UnityManager.PARTICLE_MAX))
								{
									UnityManager.IPARTICLE = this.opt_gfx_particles;
									this.audio.PlayCue(93, 0.9f, 0.1f, false);
								}
							break;
							
							// pixelated
							case 1:
								// Pixelation cycles 0, 1, 2 and back to 0.
								if (CycleLimitOption(ref this.opt_gfx_pixel, 0, 2))
								{
									this.game_manager.camera_script.SetPixelate(this.opt_gfx_pixel, this.opt_classic);
									this.audio.PlayCue(93, 0.9f, 0.1f, false);
								}
							break;
							
							// bloom
							case 2:
								this.opt_gfx_bloom = !this.opt_gfx_bloom;
								if (this.opt_gfx_bloom)
									this.game_manager.camera_script.EnableBloom();
								else
									this.game_manager.camera_script.DisableBloom();
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// contrast boost
							case 3:
								this.opt_gfx_contrast = !this.opt_gfx_contrast;
								if (this.opt_gfx_contrast)
									this.game_manager.camera_script.EnableContrast(1.0f,2.0f);
								else
									this.game_manager.camera_script.DisableContrast();
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// blur
							case 4:
								this.opt_gfx_blur = !this.opt_gfx_blur;
								if (this.opt_gfx_blur)
									this.game_manager.camera_script.EnableBlur();
								else
									this.game_manager.camera_script.DisableBlur();
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// back
							case 5:
								this.ui_manager.DestroyType(UIElementType.PC_ADVANCED_MENU);
								this.sub_state = 0;
								this.next_game_state = GameState.GS_GRAPHICS;
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
							break;

						}
					}
				break;
			}
			
			// update menu UIElements
			this.MenuUpdate();
		}
		
		public void ReloadTextures()
		{
			// level_full_reload is set so the level is fully reloaded with the new base textures.
			this.level_full_reload = true;
			this.game_manager.SetTexturesBase();
		}
		
		public void ReloadUITextures()
		{
			this.game_manager.SetTexturesUI();
		}
		
		public string VisualStyle()
		{
			if (this.opt_classic)
				return this.LS("STYLE_CLASSIC");
			return this.LS("STYLE_MODERN");
		}
		
		/// <summary>
		/// Only fills opt_language when it is still -1; system languages without a case leave it at
		/// -1, and LanguageName, LanguageFile and LoadLanguageTexture then fall to their default
		/// English case.
		/// </summary>
		public void GetDefaultLanguage()
		{
			if (this.opt_language == -1)
			{
				// The language numbers do not follow this case order; for example Korean is 7 and
				// Turkish 5, and Arabic's 11 is never reached by the menus, which wrap through 0
				// to 9.
				switch (Application.systemLanguage)
				{
					// english
					case SystemLanguage.English:
						this.opt_language = 0;
						break;
						
					// spanish
					case SystemLanguage.Spanish:
						this.opt_language = 1;
						break;
					
					// french
					case SystemLanguage.French:
						this.opt_language = 2;
						break;
					
					// italian
					case SystemLanguage.Italian:
						this.opt_language = 3;
						break;
						
					// portuguese
					case SystemLanguage.Portuguese:
						this.opt_language = 4;
						break;
						
					// korean
					case SystemLanguage.Korean:
						this.opt_language = 7;
						break;
						
					// turkish
					case SystemLanguage.Turkish:
						this.opt_language = 5;
						break;
						
					// russian
					case SystemLanguage.Russian:
						this.opt_language = 6;
						break;
											
					// arabic
					case SystemLanguage.Arabic:
						this.opt_language = 11;
						break;
						
					// chinese
					case SystemLanguage.Chinese:
						this.opt_language = 8;
						break;
						
					// ja
					case SystemLanguage.Japanese:
						this.opt_language = 9;
						break;
				}
			}			
		}
		
		/// <summary>
		/// Returns a localisation key for a language number, using opt_language when given -1;
		/// unknown numbers, such as 10, give the English key.
		/// </summary>
		public string LanguageName(int i = -1)
		{
			if (i == -1)
				i = this.opt_language;
			
			switch (i)
			{
				default:
				case 0:
					return "LANG_ENGLISH";
					
				case 1:
					return "LANG_SPANISH_LA";
					
				case 2:
					return "LANG_FRENCH";
					
				case 3:
					return "LANG_ITALIAN";
					
				case 4:
					return "LANG_PORTUGUESE";
					
				case 7:
					return "LANG_KOREAN";
					
				case 5:
					return "LANG_TURKISH";
					
				case 6:
					return "LANG_RUSSIAN";
					
				case 11:
					return "LANG_ARABIC";

				case 8:
					return "LANG_CHINESE";
					
				case 9:
					return "LANG_JAPANESE";
			}
		}
		
		/// <summary>
		/// Returns the file name passed to the localizer, with the same numbering and English
		/// fallback as LanguageName.
		/// </summary>
		public string LanguageFile(int i = -1)
		{
			if (i == -1)
				i = this.opt_language;
			
			switch (i)
			{
				default:
				case 0:
					return "english";
					
				case 1:
					return "spanish";
					
				case 2:
					return "french";
					
				case 3:
					return "italian";
					
				case 4:
					return "portuguese";
					
				case 7:
					return "korean";
					
				case 5:
					return "turkish";
					
				case 6:
					return "russian";
					
				case 11:
					return "arabic";
					
				case 8:
					return "chinese";
					
				case 9:
					return "japanese";
			}
		}
		
		/// <summary>
		/// Picks the title texture for a language and then loads its fonts. just_right and
		/// title_tex are reset first so layout tweaks from the previous language, such as Arabic's
		/// right alignment or Chinese's lower y, do not carry over.
		/// </summary>
		public void LoadLanguageTexture(int i = -1)
		{
			if (i == -1)
				i = this.opt_language;
			
			// reset
			this.just_right = false;
			this.title_tex.x = 703f;
			this.title_tex.y = 495f;
			string texname = "title_english";
			switch (i)
			{
				default:
				case 0:
					texname = "title_english";
					break;
					
				case 1:
					texname = "title_spanish";
					break;
					
				case 2:
					texname = "title_french";
					break;
					
				case 3:
					texname = "title_italian";
					break;
					
				case 4:
					texname = "title_portuguese";
					break;
					
				case 7:
					texname = "title_korean";
					break;
					
				case 5:
					texname = "title_turkish";
					break;
					
				case 6:
					texname = "title_russian";
					break;
					
				case 11:
					texname = "title_arabic";
					this.just_right = true;
					break;

				case 8:
					texname = "title_chinese";
					this.title_tex.y = 474f;
					break;
					
				case 9:
					texname = "title_japanese";
					break;
			}
			
			// The title image goes into render layer 15 of url.
			this.game_manager.SetTextureByName(this.url[15], null, null, texname, true);
			
			// load fonts
			this.InitFontsForLanguage(i);
		}
		#region settings
		public void SettingsUpdate()
		{
			// if they moved the mouse, switch to mouse selection
			MouseSelectUpdate();
			
			// constants
			Vector2 v2Center = RGame.SCREEN_CENTER;
			
			
			// incrememnt state timer
			this.state_timer += FRAMETIME_ACTUAL;
			
			// state machine
			switch (this.sub_state)
			{
				// menu init
				case 0:
					// Mobile settings menu with eight entries; entry 4 only plays a sound.
					this.ui_manager.CreateUIElement(v2Center, 5000,UIElementType.SETTINGS_MENU);
					
					
					// menu options
					// sfx, music, classic, language, placeholder, controls, graphics, back
					RGame.NUM_MENU_OPTIONS = 8;
					this.sub_state = 1;
					this.menu_selection = MenuSelectDefault(0);
					this.iCadeActivateMaybe();
				break;
				
				// standard menu selection
				case 1:
					
					// process input
					ControllerMenu();
				
					if (this.controller.PushedSelect(7))
					{
						switch (this.menu_selection)
						{
							// SFX volume
							case 0:
								// Volume steps wrap through 0 to 4 and are applied at once so the
								// player hears the new level.
								this.opt_volume_sfx = (this.opt_volume_sfx + 1) % 5;
								this.UpdateVolumeSFX();
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// music volume
							case 1:
								this.opt_volume_music = (this.opt_volume_music + 1) % 5;
								this.UpdateVolumeMusic();
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// classic mode
							case 2:
								this.opt_classic = !this.opt_classic;
								// Toggling classic mode reloads low assets and switches the
								// fullscreen effects to match the new setting.
								this.game_manager.LoadGirlsLow(true);
								
								EnableFullscreenEffects(this.opt_classic);
								
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// language
							case 3:
								// The text table is loaded before LoadLanguageTexture so the title
								// and fonts match the newly chosen language.
								this.opt_language = (this.opt_language + 1) % 10;
								
								this.localizer.LoadLanguage(this.LanguageFile());
								this.LoadLanguageTexture();
								
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// placeholder
							case 4:
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// controls
							case 5:
								this.ui_manager.DestroyType(UIElementType.SETTINGS_MENU);
								this.sub_state = 0;
								this.next_game_state = GameState.GS_CONTROLS;
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
							break;
							
							// graphics menu
							case 6:
								this.ui_manager.DestroyType(UIElementType.SETTINGS_MENU);
								this.sub_state = 0;
								this.next_game_state = GameState.GS_GRAPHICS;
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
							break;
							
							// back
							case 7:
								this.ui_manager.DestroyType(UIElementType.SETTINGS_MENU);
								this.sub_state = 0;
								this.next_game_state = GameState.GS_OPTIONS;
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
							break;
						}
					}
				break;
			}
			
			// update menu UIElements
			this.MenuUpdate();
		}
		
		/// <summary>
		/// PC settings menu: the same actions as the mobile one in a different order (classic, sfx,
		/// music, language, back), with no controls or graphics entries.
		/// </summary>
		public void SettingsPCUpdate()
		{
			// if they moved the mouse, switch to mouse selection
			MouseSelectUpdate();
			
			// constants
			Vector2 v2Center = RGame.SCREEN_CENTER;
			
			
			// incrememnt state timer
			this.state_timer += FRAMETIME_ACTUAL;
			
			// state machine
			switch (this.sub_state)
			{
				// menu init
				case 0:
					this.ui_manager.CreateUIElement(v2Center, 5000,UIElementType.PC_SETTINGS_MENU);
					
					
					// menu options
					// classic, sfx, music, language, back
					RGame.NUM_MENU_OPTIONS = 5;
					this.sub_state = 1;
					this.menu_selection = MenuSelectDefault(0);
				break;
				
				// standard menu selection
				case 1:
					
					// process input
					ControllerMenu();
				
					if (this.controller.PushedSelect(RGame.NUM_MENU_OPTIONS - 1))
					{
						switch (this.menu_selection)
						{
							// classic mode
							case 0:
								this.opt_classic = !this.opt_classic;
								this.game_manager.LoadGirlsLow(true);
								
								EnableFullscreenEffects(this.opt_classic);
								
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// sfx
							case 1:
								this.opt_volume_sfx = (this.opt_volume_sfx + 1) % 5;
								this.UpdateVolumeSFX();
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// music
							case 2:
								this.opt_volume_music = (this.opt_volume_music + 1) % 5;
								this.UpdateVolumeMusic();
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// languages
							case 3:
								this.opt_language = (this.opt_language + 1) % 10;
								
								this.localizer.LoadLanguage(this.LanguageFile());
								this.LoadLanguageTexture();
								
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// back
							case 4:
								this.ui_manager.DestroyType(UIElementType.PC_SETTINGS_MENU);
								this.sub_state = 0;
								this.next_game_state = GameState.GS_OPTIONS;
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
							break;

						}
					}
				break;
			}
			
			// update menu UIElements
			this.MenuUpdate();
		}
		#endregion
	}
}
