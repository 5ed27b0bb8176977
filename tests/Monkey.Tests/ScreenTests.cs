/*
 * Drives the game from the menu through level start, joining player two, pausing and quitting,
 * pressing pad buttons through the Play helpers and checking the screen Play.Screen reports after
 * each step. Level state is read from Game1 fields and from SpriteManager's private fields by
 * reflection. A press counts only for the pad it comes from, which the two-player test relies on.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Monkey.Tests
{
    /// <summary>
    /// This class shares the Game collection so that it never runs alongside other tests that use
    /// the same static game fields.
    /// </summary>
    [Collection("Game")]
    public class ScreenTests
    {
        [Fact]
        public void StartReachesARunningLevelOfTheChosenChapterAndLevel()
        {
            using (Game1 game = Play.NewGame())
            {
                Play.ToMenu(game);
                Play.ToPlayers(game, 2, 3);
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Play.IntoLevel(game);
                // Ten frames give the level time to start running before the manager's state is
                // read.
                Play.Frames(game, 10);

                SpriteManager manager = Play.Manager(game);
                Assert.True(manager.Enabled && manager.Visible);
                Assert.Equal(Game1.ChapterState.ChapterTwo, game.currentChapterState);
                Assert.Equal(Game1.LevelState.L3, game.currentLevelState);
                // Chapter two level three must load targets 450, 650 and 850.
                Assert.Equal(new[] { 450, 650, 850 }, new[] { game.lvlTarget1, game.lvlTarget2, game.lvlTarget3 });
                TimeSpan timer = (TimeSpan)Play.Get(manager, "levelTimer");
                // The level timer is private, so it is read by reflection. After ten frames it
                // must lie between 80 and 89.9 seconds.
                Assert.InRange(timer.TotalSeconds, 80, 89.9);
                Assert.Equal("InGame", Play.Screen(game));
            }
        }

        [Fact]
        public void SecondPadJoinsAsPlayerTwoAndBothMonkeysPlay()
        {
            using (Game1 game = Play.NewGame())
            {
                Play.ToMenu(game);
                Play.ToPlayers(game, 1, 1);
                // One step down from the level's first option, then A, asks for a second player.
                Play.Press(game, PlayerIndex.One, Buttons.DPadDown);
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Assert.Equal("PlayerTwoStart", Play.Screen(game));

                // Player one's own Start does not count as player two's.
                Play.Press(game, PlayerIndex.One, Buttons.Start);
                Assert.Equal("PlayerTwoStart", Play.Screen(game));
                Play.Press(game, PlayerIndex.Two, Buttons.Start);
                Assert.Equal("PlayerTwoSelect", Play.Screen(game));
                // The game records which pad joined as player two, and later input for that player
                // is read from this pad.
                Assert.Equal(PlayerIndex.Two, Game1.currentPlayer2);

                Play.Press(game, PlayerIndex.Two, Buttons.A);
                Assert.True(game.TwoPlayers);
                Assert.Equal("Maxwell2", game.player2Charater);
                Play.IntoLevel(game);

                SpriteManager manager = Play.Manager(game);
                Sprite player = (Sprite)Play.Get(manager, "player");
                Sprite player2 = (Sprite)Play.Get(manager, "player2");
                // Positions are taken before the move. Only pad two then holds left, so player one
                // must not move.
                Vector2 start = player.GetPosition, start2 = player2.GetPosition;
                Play.Hold(PlayerIndex.Two, Buttons.DPadLeft);
                Play.Frames(game, 5);
                Play.Release();

                Assert.Equal(start.X, player.GetPosition.X);
                Assert.True(player2.GetPosition.X < start2.X);
            }
        }

        [Fact]
        public void StartPausesAndResumeRestartAndQuitDoWhatTheySay()
        {
            using (Game1 game = Play.NewGame())
            {
                Play.StartLevel(game, 1, 2);
                SpriteManager manager = Play.Manager(game);

                Play.Press(game, PlayerIndex.One, Buttons.Start);
                Assert.False(manager.Enabled);
                // Twenty frames let the pause screen open before its menu is used.
                Play.Frames(game, 20);
                Assert.Equal("Paused", Play.Screen(game));

                // Resume: the same level goes on.
                game.currentScore = 40;
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Play.Frames(game, 2);
                Assert.Equal("InGame", Play.Screen(game));
                Assert.True(manager.Enabled && manager.Visible);
                Assert.Equal(40, game.currentScore);

                // Restart: the level starts again from nothing, in play.
                Play.Press(game, PlayerIndex.One, Buttons.Start);
                Play.Frames(game, 20);
                // From the pause menu's first item, DPadDown picks Restart and DPadUp picks Quit.
                Play.Press(game, PlayerIndex.One, Buttons.DPadDown);
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Assert.Equal("InGame", Play.Screen(game));
                Assert.Equal(0, game.currentScore);
                Assert.Equal(3, game.NumberLivesRemaining);
                Assert.True(manager.Enabled);

                // Quit: the manager is taken out and the menu comes back.
                Play.Press(game, PlayerIndex.One, Buttons.Start);
                Play.Frames(game, 20);
                Play.Press(game, PlayerIndex.One, Buttons.DPadUp);
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Assert.Equal("Menu", Play.Screen(game));
                Assert.DoesNotContain(manager, game.Components);
                // Quitting must also clear the private managerLoaded flag, as the assert reads it
                // by reflection.
                Assert.False((bool)Play.Get(game, "managerLoaded"));
            }
        }

        [Fact]
        public void QuitOnTheMenuEndsTheGame()
        {
            using (Game1 game = Play.NewGame())
            {
                bool exiting = false;
                // The handler flags the Exiting event that quitting from the menu must raise.
                game.Exiting += (sender, e) => exiting = true;
                Play.ToMenu(game);
                // Four steps down from the top of the menu reach Quit.
                for (int i = 0; i < 4; i++)
                    Play.Press(game, PlayerIndex.One, Buttons.DPadDown);
                Play.Press(game, PlayerIndex.One, Buttons.A);

                Assert.True(exiting);
            }
        }
    }
}
