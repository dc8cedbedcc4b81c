/*
 * Checks the splash: left alone it stays in the init state, drawing quads, until the main menu
 * shows; a Return press ends it early.
 */
using Host;
using UnityEngine;
using Xunit;

namespace Ralvelia.Tests
{
	public class StartTests
	{
		[Fact]
		public void SplashEndsInTheMainMenu()
		{
			GameHost host = Play.Start();
			Play.Frames(host, 100);
			Assert.Equal(GameState.GS_INIT, host.game.game_state);
			Assert.True(host.game.url[0].num_quads_drawn > 0);
			Play.Until(host, g => g.game_state == GameState.GS_MAIN_MENU && g.ui_manager.TypeExists(UIElementType.MAIN_MENU), 300);
		}

		[Fact]
		public void ReturnSkipsTheSplash()
		{
			GameHost host = Play.Start();
			Play.Frames(host, 10);
			// At frame 100 the unattended splash is still in the init state, so reaching the main
			// menu three frames after Return shows the key skipped it.
			host.Press(KeyCode.Return);
			Play.Frames(host, 3);
			Assert.Equal(GameState.GS_MAIN_MENU, host.game.game_state);
		}
	}
}
