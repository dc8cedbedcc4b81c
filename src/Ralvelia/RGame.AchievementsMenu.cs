using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		#region options menus
		public void AchievementsUpdate()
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
					// Sort order 5000 puts this panel above the 4000 background that other menus
					// create.
					this.ui_manager.CreateUIElement(v2Center, 5000, UIElementType.ACHIEVEMENTS_MENU);
					
					// menu options
					// back, steam
					RGame.NUM_MENU_OPTIONS = 2;
					// Moving to sub-state 1 right away means the menu is built only once per
					// visit; leaving sets sub_state back to 0 so the next screen rebuilds itself.
					this.sub_state = 1;
					this.menu_selection = MenuSelectDefault(0);
					this.ForcePreviousAchievements();
				break;
				
				// standard menu selection
				case 1:
					
					// process input
					ControllerMenu();
				
					if (this.controller.PushedSelect(0))
					{
						switch (this.menu_selection)
						{	
							// back
							case 0:
								this.ui_manager.DestroyType(UIElementType.ACHIEVEMENTS_MENU);
								this.sub_state = 0;
								this.next_game_state = GameState.GS_OPTIONS;
								// The steam entry only plays the confirm cue and leaves the screen
								// in place.
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
							break;
							
							// steam
							case 1:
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
