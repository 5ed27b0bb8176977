/*
 * Drives the store and the other main-menu screens by pad presses, checking bananas, power-ups,
 * the chosen character and the screen shown. As these tests use the menu, one step down reaches
 * Stats, two the Store, three Credits, four Quit and five Buy Full Game, and B returns to the
 * menu.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Monkey.Tests
{
    [Collection("Game")]
    public class StoreTests
    {
        /// <summary>
        /// Two steps down from the top of the menu, then A, open the store. The assert fails early
        /// if the store is not reached.
        /// </summary>
        static void ToStore(Game1 game)
        {
            Play.ToMenu(game);
            Play.Press(game, PlayerIndex.One, Buttons.DPadDown);
            Play.Press(game, PlayerIndex.One, Buttons.DPadDown);
            Play.Press(game, PlayerIndex.One, Buttons.A);
            Assert.Equal("Store", Play.Screen(game));
        }

        [Fact]
        public void APowerUpCostsItsPriceAndIsRefusedWithoutEnoughBananas()
        {
            using (Game1 game = Play.NewGame())
            {
                ToStore(game);
                // The first item is an umbrella costing 5: bananas fall from 30 to 25 and the
                // traded total rises by 5.
                Play.Press(game, PlayerIndex.One, Buttons.A);

                Assert.Equal(1, game.currentUmbrellas);
                Assert.Equal(25, game.currentBananas);
                Assert.Equal(5, Game1.totalBananasTraded);

                Game1.totalBananasTraded = 27;
                // The traded total and the bananas are set directly to leave too few for the next
                // item.
                Play.Set(game, "currentBananas", 3);
                Play.Press(game, PlayerIndex.One, Buttons.DPadDown);
                // A refused purchase must change nothing: no laxative is added, and the bananas
                // and traded total stay as they were.
                Play.Press(game, PlayerIndex.One, Buttons.A);

                Assert.Equal(0, game.currentLaxatives);
                Assert.Equal(3, game.currentBananas);
                Assert.Equal(27, Game1.totalBananasTraded);
                Assert.Equal("Not enough bananas", Play.Get(game, "storeMsg"));
            }
        }

        [Fact]
        public void AnUnlockedAndChosenCharacterIsPlayedInTheNextLevel()
        {
            using (Game1 game = Play.NewGame())
            {
                ToStore(game);
                // RightShoulder switches to the characters, and three steps down select Angel.
                Play.Press(game, PlayerIndex.One, Buttons.RightShoulder);
                for (int i = 0; i < 3; i++)
                    Play.Press(game, PlayerIndex.One, Buttons.DPadDown);
                // The first A unlocks Angel, the second chooses her.
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Assert.Equal("Maxwell", game.playerCharater);
                // Unlocking Angel takes her from 30 bananas down to 20 but does not yet choose
                // her.
                Assert.Equal(20, game.currentBananas);
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Assert.Equal("Angel", game.playerCharater);

                Play.Press(game, PlayerIndex.One, Buttons.B);
                // B leaves the store, and two steps up return to the top of the menu before a
                // level is picked.
                for (int i = 0; i < 2; i++)
                    Play.Press(game, PlayerIndex.One, Buttons.DPadUp);
                Play.ToPlayers(game, 1, 1);
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Play.IntoLevel(game);

                Sprite player = (Sprite)Play.Get(Play.Manager(game), "player");
                Texture2D sheet = (Texture2D)Play.Get(player, "textureImage");
                // The player's private texture is read by reflection. Its asset name shows that
                // the level is drawn with Angel's sheet.
                Assert.EndsWith("Angel", sheet.Name);
            }
        }

        [Fact]
        public void BuyFullGameReachesTheMarketplaceAndTheGameStaysATrial()
        {
            using (Game1 game = Play.NewGame())
            {
                Play.ToMenu(game);
                for (int i = 0; i < 5; i++)
                    Play.Press(game, PlayerIndex.One, Buttons.DPadDown);
                // The Marketplace call is detected only by what it writes to the console, so the
                // console output is captured for the press.
                TextWriter console = Console.Out;
                StringWriter output = new StringWriter();
                Console.SetOut(output);
                try
                {
                    Play.Press(game, PlayerIndex.One, Buttons.A);
                }
                finally
                {
                    // Restoring the console in finally keeps later tests from writing into this
                    // StringWriter, even if the press throws.
                    Console.SetOut(console);
                }

                Assert.Contains("Marketplace", output.ToString());
                // The game must stay a trial after the Marketplace opens.
                Assert.True(Guide.IsTrialMode);
                Assert.Equal("Menu", Play.Screen(game));
            }
        }

        [Fact]
        public void StatsAndCreditsOpenAndGoBack()
        {
            using (Game1 game = Play.NewGame())
            {
                Play.ToMenu(game);
                Play.Press(game, PlayerIndex.One, Buttons.DPadDown);
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Assert.Equal("Stats", Play.Screen(game));
                Play.Press(game, PlayerIndex.One, Buttons.B);
                Assert.Equal("Menu", Play.Screen(game));

                Play.Press(game, PlayerIndex.One, Buttons.DPadDown);
                // After B the menu keeps Stats selected, so two more steps down reach Credits.
                Play.Press(game, PlayerIndex.One, Buttons.DPadDown);
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Assert.Equal("Credits", Play.Screen(game));
                Play.Press(game, PlayerIndex.One, Buttons.B);
                Assert.Equal("Menu", Play.Screen(game));
            }
        }
    }
}
