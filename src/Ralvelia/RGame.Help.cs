using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		#region helps
		public void HelpUpdate()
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
					// Single-option screen: only Back, at index 0.
					this.ui_manager.CreateUIElement(v2Center, 5000, UIElementType.HELP_MENU);
					
					// menu options
					// back
					RGame.NUM_MENU_OPTIONS = 1;
					this.sub_state = 1;
					this.menu_selection = MenuSelectDefault(0);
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
								this.ui_manager.DestroyType(UIElementType.HELP_MENU);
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
