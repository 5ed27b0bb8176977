/*
 * Plays levels to their end by setting the score and hit counters directly, then checks which
 * static Game1 fields take the results. One test round-trips every saved field through a save
 * folder, and another feeds a truncated save with a bad line. Each test builds its own game
 * through the Play helpers, and the asserts read back the shared static fields after a few frames
 * have run.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Monkey.Tests
{
    /// <summary>
    /// xUnit does not run tests in the same collection in parallel, which matters here because the
    /// tests write and read the same static Game1 fields.
    /// </summary>
    [Collection("Game")]
    public class ResultsTests
    {
        [Fact]
        public void ALevelEndedByTimeKeepsItsBestAndAddsItsCountersOnce()
        {
            using (Game1 game = Play.NewGame())
            {
                // Chapter one level two: targets 400, 600 and 850.
                Play.StartLevel(game, 1, 2);
                // Every counter gets a distinct value, so a counter copied into the wrong total
                // would show in the asserts below.
                game.currentScore = 700;
                game.lvlKidsHit = 3;
                game.lvlOwnersHit = 2;
                game.lvlBananas = 4;
                game.lvlBananasEaten = 1;
                Play.EndByTime(game);
                Play.Frames(game, 5);

                // A score of 700 passes the first two targets (400 and 600) but not 850, which
                // gives a splat count of 2 and the two-target message.
                Assert.Equal(700, Game1.c1l2Score);
                Assert.Equal(2, Game1.c1l2Splat);
                Assert.Equal("Targets 1 and 2 reached", game.lvlMsg);
                Assert.Equal(3, Game1.totalKidsHit);
                // 33 is the starting 30 plus the 4 bananas collected, minus the 1 eaten.
                Assert.Equal(33, game.currentBananas);

                // A target was reached, so A goes on to the next level.
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Assert.Equal("LevelIntro", Play.Screen(game));
                Assert.Equal(Game1.LevelState.L3, game.currentLevelState);

                // The same level again, worse: the best stays.
                Play.Press(game, PlayerIndex.One, Buttons.B);
                Play.Press(game, PlayerIndex.One, Buttons.DPadLeft);
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Play.IntoLevel(game);
                game.currentScore = 300;
                Play.EndByTime(game);

                // The second run scores 300 and sets no counters, so the best score stays 700 and
                // the totals stay 3 and 2. A second ending must not add the first run's counters
                // again.
                Assert.Equal(700, Game1.c1l2Score);
                Assert.Equal(2, Game1.c1l2Splat);
                Assert.Equal(3, Game1.totalKidsHit);
                Assert.Equal(2, Game1.totalOwnersHit);
                Assert.Equal("No target reached", game.lvlMsg);

                // No target reached: A plays the same level again.
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Assert.Equal("LevelIntro", Play.Screen(game));
                Assert.Equal(Game1.LevelState.L2, game.currentLevelState);
            }
        }

        [Fact]
        public void SurvivalKeepsItsScoreAndTimeWhenTheLivesRunOut()
        {
            using (Game1 game = Play.NewGame())
            {
                // Level 11 of chapter one is the survival level, and the assert that follows
                // checks this before anything depends on it.
                Play.StartLevel(game, 1, 11);
                Assert.Equal(Game1.LevelState.Survival, game.currentLevelState);
                game.currentScore = 600;
                game.currentTime = "01:23";
                // The three decrements use up the three lives a level starts with. The two frames
                // that follow let the game notice and end the level.
                for (int hit = 0; hit < 3; hit++)
                    game.NumberLivesRemaining -= 1;
                Play.Frames(game, 2);

                Assert.Equal("EndOfLevel", Play.Screen(game));
                Assert.Equal(600, Game1.c1lSurvivalScore);
                // Survival keeps its time as the display string, not as a number.
                Assert.Equal("01:23", Game1.c1lSurvivalSeconds);
            }
        }

        [Fact]
        public void TwoPlayerResultsGoToTheTwoPlayerFields()
        {
            using (Game1 game = Play.NewGame())
            {
                Play.ToMenu(game);
                Play.ToPlayers(game, 1, 4);
                Play.JoinPlayerTwo(game);
                Play.IntoLevel(game);
                game.currentScore = 600;
                Play.EndByTime(game);

                Assert.Equal(600, Game1.c1l4Score2p);
                // The one-player fields of the same level must stay zero, so that a two-player
                // result never counts as a one-player best.
                Assert.Equal(0, Game1.c1l4Score);
                Assert.Equal(0, Game1.c1l4Splat);
            }
        }

        [Fact]
        public void WhatIsSavedLoadsBackIntoEveryField()
        {
            string folder = Play.NewSaveFolder();
            // These instance fields are saved along with the statics and get values of their own
            // below.
            string[] instanceFields = { "currentUmbrellas", "currentFans", "currentLaxatives", "currentShovels", "currentSkates" };
            Dictionary<FieldInfo, object> saved = new Dictionary<FieldInfo, object>();
            using (Game1 game = Play.NewGame(folder))
            {
                Play.ToMenu(game);
                int value = 100;
                // The reflection sweep covers every static field, so a field added to Game1 but
                // left out of the save will fail this test.
                foreach (FieldInfo field in typeof(Game1).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    // These fields are left out of the round trip and not checked.
                    if (field.Name.StartsWith("monkeySpeedMod") || field.Name == "currentLevelScore")
                        continue;
                    // One counter starting at 100 feeds every value, so no two fields share a
                    // value and a field loaded into its neighbour's place is caught. For example,
                    // at value 105 a Seconds field gets "05:46", because value++ has moved the
                    // counter to 106 by the time value % 60 is taken. Static fields of any other
                    // type are skipped.
                    if (field.FieldType == typeof(int))
                        saved[field] = value++;
                    else if (field.FieldType == typeof(bool))
                        saved[field] = value++ % 2 == 0;
                    else if (field.Name.Contains("Seconds"))
                        saved[field] = "0" + (value++ % 10) + ":" + (value % 60);
                }
                foreach (string name in instanceFields)
                    saved[typeof(Game1).GetField(name)] = value++;
                saved[typeof(Game1).GetField("playerCharater")] = "Gregory";
                foreach (KeyValuePair<FieldInfo, object> field in saved)
                    field.Key.SetValue(field.Key.IsStatic ? null : game, field.Value);
                Play.Save(game);
            }

            // A second game on the same folder must load everything the first one saved.
            using (Game1 game = Play.NewGame(folder))
            {
                Play.ToMenu(game);
                foreach (KeyValuePair<FieldInfo, object> field in saved)
                    Assert.True(field.Value.Equals(field.Key.GetValue(field.Key.IsStatic ? null : game)), field.Key.Name);
                // Bananas are worked out from the loaded totals.
                Assert.Equal(30 + Game1.totalBananas - Game1.totalBananasEaten - Game1.totalBananasTraded, game.currentBananas);
            }
        }

        [Fact]
        public void ABrokenShortSaveLoadsAsLoadProgressSays()
        {
            string folder = Play.NewSaveFolder();
            Directory.CreateDirectory(Path.Combine(folder, Game1.containerName));
            // The save has only five lines, and the third, "x", is not a number.
            File.WriteAllLines(Path.Combine(folder, Game1.containerName, Game1.monkeyPooFlinger_save), new[] { "1", "2", "x", "4", "5" });
            using (Game1 game = Play.NewGame(folder))
            {
                // These values are set before the menu triggers the load, so values the load
                // leaves alone can be told apart from defaults.
                Game1.c1l2Score = 77;
                Game1.c2l2Score = 88;
                Game1.c1lSurvivalScore = 66;
                Game1.totalBananas = 20;
                Game1.totalOwnersHit = 9;
                game.currentUmbrellas = 2;
                game.currentSkates = 3;
                game.playerCharater = "Angel";
                Play.ToMenu(game);

                // The first group stops at the broken line and the next group reads on from there.
                Assert.Equal(new[] { 1, 2, 77 }, new[] { Game1.c1l1Score, Game1.c1l1Splat, Game1.c1l2Score });
                Assert.Equal(new[] { 4, 5, 88 }, new[] { Game1.c2l1Score, Game1.c2l1Splat, Game1.c2l2Score });
                // Groups with empty catches keep their values; the others go back to defaults.
                Assert.Equal(66, Game1.c1lSurvivalScore);
                // 50 is 30 plus the 20 set on totalBananas, with nothing eaten or traded.
                Assert.Equal(50, game.currentBananas);
                Assert.Equal(0, Game1.totalOwnersHit);
                Assert.Equal(0, game.currentUmbrellas);
                Assert.Equal(0, game.currentSkates);
                Assert.Equal("Maxwell", game.playerCharater);
            }
        }
    }
}
