/*
 * Checks each power-up end to end. A test sets one of Game1's counts, presses or holds that
 * power-up's pad button through Play, and then reads SpriteManager's fields by name to see that
 * the count was spent and the effect happened. The HUD is checked by rendering it: Level brings a
 * game to a quiet, running level; Drop adds one seagull dropping and runs a frame; HudColour draws
 * the manager into an offscreen target and reports which of four colours fills a count's line. The
 * tests share the "Game" xUnit collection, so they never run in parallel, and one of them writes
 * Game1's static totalBananasTraded.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Monkey.Tests
{
    /// <summary>
    /// The power-ups in a running level: each is used from its pad button, spends one of Game1's
    /// counts and does its job, and the HUD line of each count shows who holds it.
    /// </summary>
    [Collection("Game")]
    public class PowerUpTests
    {
        // Where SpriteManager.Draw writes each count.
        static readonly Point Umbrellas = new Point(400, 515), Laxatives = new Point(575, 490),
            Shovels = new Point(575, 515), Fans = new Point(750, 490), Skates = new Point(750, 515);

        /// <summary>
        /// Chapter one level three (a level where no banana flies by itself), with nothing
        /// spawning, running and past the start delays that hold back throwing, umbrellas and
        /// bananas. Each RunOneFrame runs one update: these tests count updates, and the fixed
        /// step would run extra ones to catch up after a slow frame, such as one HudColour draws.
        /// </summary>
        static SpriteManager Level(Game1 game, bool twoPlayers = false)
        {
            game.IsFixedTimeStep = false;
            Play.ToMenu(game);
            Play.ToPlayers(game, 1, 3);
            // Player two either joins here, or player one presses A; both happen before the
            // manager is fetched and the level is entered.
            if (twoPlayers)
            {
                Play.JoinPlayerTwo(game);
            }
            else
                Play.Press(game, PlayerIndex.One, Buttons.A);
            SpriteManager manager = Play.Manager(game);
            // The spawn time is pushed to int.MaxValue ahead of IntoLevel, so no spawn falls due
            // while the tests run.
            Play.Set(manager, "nextSpawnTime", int.MaxValue);
            Play.IntoLevel(game);
            // These timers are zeroed only after IntoLevel. The umbrella test then sets startTimer
            // back to 5 to check the start delay.
            Play.Set(manager, "startTimer", 0);
            Play.Set(manager, "pooTimer", 0);
            Play.Set(manager, "pooTimer2", 0);
            return manager;
        }

        /// <summary>
        /// Draws the level as SpriteManager does and gives the colour of a count's HUD line:
        /// DarkBlue when nobody holds the power-up, DarkRed player one, HotPink player two, Green
        /// both.
        /// </summary>
        static Color HudColour(Game1 game, Point line)
        {
            // The pixel buffer matches the 1280 by 720 target, and pixel (x, y) is read at y *
            // 1280 + x.
            Color[] pixels = new Color[1280 * 720];
            using (RenderTarget2D target = new RenderTarget2D(game.GraphicsDevice, 1280, 720))
            {
                game.GraphicsDevice.SetRenderTarget(target);
                // A fresh GameTime is enough here because only the draw is wanted; no update runs.
                Play.Manager(game).Draw(new GameTime());
                // The device switches back to its back buffer before the target's pixels are
                // copied out.
                game.GraphicsDevice.SetRenderTarget(null);
                target.GetData(pixels);
            }
            Color[] colours = { Color.DarkBlue, Color.DarkRed, Color.HotPink, Color.Green };
            int[] counts = new int[4];
            // The loops scan a 170 by 25 box whose top-left corner is the line's point, counting
            // exact matches for each of the four colours.
            for (int y = line.Y; y < line.Y + 25; y++)
                for (int x = line.X; x < line.X + 170; x++)
                    for (int c = 0; c < 4; c++)
                        if (pixels[y * 1280 + x] == colours[c])
                            counts[c]++;
            // Exactly one of the four colours may appear in the box. If none or several do, the
            // assert fails.
            Assert.Equal(1, counts.Count(n => n > 0));
            // The colour returned is the one whose count is not zero.
            return colours[System.Array.FindIndex(counts, n => n > 0)];
        }

        /// <summary>
        /// Puts a seagull's dropping into the sprites that can hurt the players and runs one
        /// frame, in which it falls 10 on each of the two passes over that list.
        /// </summary>
        static Sprite Drop(Game1 game, Vector2 at)
        {
            // The dropping moves 10 downward. Its size is 8 by 14 and its cue is seagullPoo, like
            // the game's own droppings.
            Sprite thing = new SeagullPoo(game.Content.Load<Texture2D>(@"images\seagullPoo"), at, new Point(8, 14),
                0, Point.Zero, Point.Zero, new Vector2(0, 10), "seagullPoo", 100, 1f);
            ((List<Sprite>)Play.Get(Play.Manager(game), "spriteList0")).Add(thing);
            // A single frame runs, so callers read the bounce or hit from that update alone.
            game.RunOneFrame();
            return thing;
        }

        static List<Sprite> Poo(SpriteManager manager)
        {
            return (List<Sprite>)Play.Get(manager, "pooList");
        }

        /// <summary>
        /// Two umbrellas are given; one is opened and then hit three times. A hit on its left part
        /// bounces the dropping left at (-10, -2), and a hit on its right part bounces it right at
        /// (10, -2). Each hit swaps the texture to a more broken one, and the third hit removes the
        /// umbrella. The monkey keeps all three lives. A second umbrella opened afterwards starts
        /// whole.
        /// </summary>
        [Fact]
        public void TheUmbrellaBouncesThreeThingsAwayAndBreaksOnTheThird()
        {
            using (Game1 game = Play.NewGame())
            {
                SpriteManager manager = Level(game);
                game.currentUmbrellas = 2;
                // Not while the level's start delay runs.
                Play.Set(manager, "startTimer", 5);
                Play.Press(game, PlayerIndex.One, Buttons.B);
                Assert.Equal(2, game.currentUmbrellas);
                Play.Frames(game, 5);

                // Held for several frames, B opens one umbrella.
                Play.Hold(PlayerIndex.One, Buttons.B);
                Play.Frames(game, 3);
                Play.Release();
                // B is held for three frames, yet only one umbrella is spent.
                Assert.Equal(1, game.currentUmbrellas);
                Assert.Equal(Color.DarkRed, HudColour(game, Umbrellas));

                // Hit points are measured from umbrellaPosition. The dropping lands 10 to the
                // right of it for the left-hand bounces and 70 to the right for the right-hand
                // one.
                Vector2 umbrella = (Vector2)Play.Get(manager, "umbrellaPosition");
                Sprite left = Drop(game, umbrella + new Vector2(10, 0));
                Assert.Equal(new Vector2(-10, -2), left.speed);
                // After one hit the umbrella draws umbrella2Texture, after two umbrella3Texture,
                // and once broken it is back to umbrella1Texture.
                Assert.Same(Play.Get(manager, "umbrella2Texture"), Play.Get(manager, "umbrellaTexture"));
                Sprite right = Drop(game, umbrella + new Vector2(70, 0));
                Assert.Equal(new Vector2(10, -2), right.speed);
                Assert.Same(Play.Get(manager, "umbrella3Texture"), Play.Get(manager, "umbrellaTexture"));
                Drop(game, umbrella + new Vector2(10, 0));
                Assert.False((bool)Play.Get(manager, "umbrellaExists"));
                Assert.Same(Play.Get(manager, "umbrella1Texture"), Play.Get(manager, "umbrellaTexture"));
                Assert.Equal(Color.DarkBlue, HudColour(game, Umbrellas));
                // All three droppings were bounced away, so none of them reached the monkey.
                Assert.Equal(3, game.NumberLivesRemaining);

                // The next umbrella starts whole.
                Play.Press(game, PlayerIndex.One, Buttons.B);
                Assert.Equal(0, game.currentUmbrellas);
                Drop(game, umbrella + new Vector2(10, 0));
                // After one hit the new umbrella still exists and shows the first damage texture,
                // so it took its hits starting from whole.
                Assert.True((bool)Play.Get(manager, "umbrellaExists"));
                Assert.Same(Play.Get(manager, "umbrella2Texture"), Play.Get(manager, "umbrellaTexture"));
            }
        }

        /// <summary>
        /// Without skates the monkey moves 30 in five frames, which is 6 a frame. After the skates
        /// are put on it moves 60 in five frames, 12 a frame. Once the level ends by time and the
        /// next level starts, the speed is back to 6 a frame and the HUD shows nobody holding
        /// skates.
        /// </summary>
        [Fact]
        public void SkatesDoubleTheMonkeysGroundSpeedUntilTheLevelEnds()
        {
            using (Game1 game = Play.NewGame())
            {
                SpriteManager manager = Level(game);
                Sprite player = (Sprite)Play.Get(manager, "player");
                game.currentSkates = 2;

                float start = player.GetPosition.X;
                Play.Hold(PlayerIndex.One, Buttons.DPadRight);
                Play.Frames(game, 5);
                Assert.Equal(30, player.GetPosition.X - start);

                // The left stick press is held for three frames, but only one of the two pairs of
                // skates is used.
                Play.Hold(PlayerIndex.One, Buttons.LeftStick);
                Play.Frames(game, 3);
                Assert.Equal(1, game.currentSkates);
                Assert.Equal(Color.DarkRed, HudColour(game, Skates));
                start = player.GetPosition.X;
                Play.Hold(PlayerIndex.One, Buttons.DPadLeft);
                Play.Frames(game, 5);
                Play.Release();
                // The distance is -60 because the monkey walks left this time, at twice the
                // earlier speed.
                Assert.Equal(-60, player.GetPosition.X - start);

                // The level ends; the next one played starts at the plain speed.
                Play.EndByTime(game);
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Play.IntoLevel(game);
                // The player is read again so that the speed check applies to the new level's
                // player.
                player = (Sprite)Play.Get(Play.Manager(game), "player");
                start = player.GetPosition.X;
                Play.Hold(PlayerIndex.One, Buttons.DPadRight);
                Play.Frames(game, 5);
                Play.Release();
                Assert.Equal(30, player.GetPosition.X - start);
                Assert.Equal(Color.DarkBlue, HudColour(game, Skates));
            }
        }

        /// <summary>
        /// One fan turns each of the next five throws into a spread of 11 poos; the sixth throw is
        /// a single poo again. The throw counter goes up by one per press, not per poo, so it ends
        /// at 6.
        /// </summary>
        [Fact]
        public void TheFanThrowsFiveSpreadsOfElevenThenSinglePooAgain()
        {
            using (Game1 game = Play.NewGame())
            {
                SpriteManager manager = Level(game);
                game.currentFans = 1;
                Play.Press(game, PlayerIndex.One, Buttons.RightShoulder);
                Assert.Equal(0, game.currentFans);
                Assert.Equal(Color.DarkRed, HudColour(game, Fans));

                List<int> thrown = new List<int>();
                for (int i = 0; i < 6; i++)
                {
                    // pooList is cleared before every press, so each recorded count comes from
                    // that press alone. The presses are 18 frames apart.
                    Poo(manager).Clear();
                    Play.Press(game, PlayerIndex.One, Buttons.RightTrigger);
                    thrown.Add(Poo(manager).Count);
                    Play.Frames(game, 18);
                }

                Assert.Equal(new[] { 11, 11, 11, 11, 11, 1 }, thrown);
                Assert.Equal(6, game.lvlPoopsThrown);
                Assert.Equal(Color.DarkBlue, HudColour(game, Fans));
            }
        }

        /// <summary>
        /// The trigger is held for 40 frames with a laxative active, giving 4 throws. After
        /// laxativeTimer is forced to run out, another 40 held frames add only 2 throws, taking the
        /// total to 6. The rate with the laxative is therefore double the plain rate.
        /// </summary>
        [Fact]
        public void TheLaxativeThrowsTwiceAsOftenUntilItWearsOff()
        {
            using (Game1 game = Play.NewGame())
            {
                SpriteManager manager = Level(game);
                game.currentLaxatives = 1;
                Play.Press(game, PlayerIndex.One, Buttons.Y);
                Assert.Equal(0, game.currentLaxatives);
                Assert.Equal(Color.DarkRed, HudColour(game, Laxatives));

                Play.Hold(PlayerIndex.One, Buttons.RightTrigger);
                Play.Frames(game, 40);
                Play.Release();
                Assert.Equal(4, game.lvlPoopsThrown);

                // Setting laxativeTimer to 1 and running two frames makes the laxative wear off
                // without waiting out its full time. The HUD then shows nobody holding it.
                Play.Set(manager, "laxativeTimer", 1);
                Play.Frames(game, 2);
                Assert.Equal(Color.DarkBlue, HudColour(game, Laxatives));
                Play.Hold(PlayerIndex.One, Buttons.RightTrigger);
                Play.Frames(game, 40);
                Play.Release();
                Assert.Equal(6, game.lvlPoopsThrown);
            }
        }

        /// <summary>
        /// With a shovel in use, a throw is scale 0.25 moving at -20, and a miss leaves a splat of
        /// scale 1.7. Without one, a throw is scale 0.15 at -10. A shovel spent just before
        /// restarting the level from the pause menu is not given back, and throws after the restart
        /// are plain.
        /// </summary>
        [Fact]
        public void TheShovelThrowsBiggerFasterPooUntilItWearsOffOrTheLevelRestarts()
        {
            using (Game1 game = Play.NewGame())
            {
                SpriteManager manager = Level(game);
                game.currentShovels = 2;
                Play.Press(game, PlayerIndex.One, Buttons.LeftShoulder);
                Assert.Equal(1, game.currentShovels);
                Assert.Equal(Color.DarkRed, HudColour(game, Shovels));

                Play.Press(game, PlayerIndex.One, Buttons.RightTrigger);
                Sprite poo = Poo(manager).Single();
                Assert.Equal(0.25f, (float)Play.Get(poo, "scale"));
                Assert.Equal(new Vector2(0, -20), poo.speed);
                // Its miss leaves a bigger splat.
                Play.Frames(game, 30);
                Assert.Empty(Poo(manager));
                Assert.Equal(1.7f, (float)Play.Get(((List<Sprite>)Play.Get(manager, "splatList")).Last(), "scale"));

                // It wears off after its time.
                Play.Set(manager, "shovelTimer", 1);
                Play.Frames(game, 2);
                Assert.Equal(Color.DarkBlue, HudColour(game, Shovels));
                Play.Press(game, PlayerIndex.One, Buttons.RightTrigger);
                poo = Poo(manager).Single();
                Assert.Equal(0.15f, (float)Play.Get(poo, "scale"));
                Assert.Equal(new Vector2(0, -10), poo.speed);

                // Restarting the level from the pause menu takes a shovel in use away too.
                Play.Press(game, PlayerIndex.One, Buttons.LeftShoulder);
                Play.Press(game, PlayerIndex.One, Buttons.Start);
                Play.Frames(game, 20);
                // From the pause menu the test presses DPadDown, then A, and lands back in InGame.
                Play.Press(game, PlayerIndex.One, Buttons.DPadDown);
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Assert.Equal("InGame", Play.Screen(game));
                Assert.Equal(0, game.currentShovels);
                Play.Frames(game, 20);
                Play.Press(game, PlayerIndex.One, Buttons.RightTrigger);
                poo = Poo(manager).Single();
                Assert.Equal(0.15f, (float)Play.Get(poo, "scale"));
                Assert.Equal(new Vector2(0, -10), poo.speed);
            }
        }

        /// <summary>
        /// With a life missing and a banana in hand, X gives a life back and counts as one banana
        /// eaten. At full lives, or with no bananas left, X does nothing. When the level ends, the
        /// eaten banana is added to the static totalBananasEaten.
        /// </summary>
        [Fact]
        public void EatingABananaGivesBackALifeOnlyWhileOneIsMissingAndABananaIsLeft()
        {
            using (Game1 game = Play.NewGame())
            {
                SpriteManager manager = Level(game);
                List<AutomatedSprite> lives = (List<AutomatedSprite>)Play.Get(manager, "livesList");
                // One banana left after the store.
                Game1.totalBananasTraded = 29;
                game.currentBananas = 1;

                // All three lives: nothing to eat for.
                Play.Press(game, PlayerIndex.One, Buttons.X);
                Assert.Equal(3, game.NumberLivesRemaining);
                Assert.Equal(0, game.lvlBananasEaten);

                // Two lives lost, as a hit takes them.
                for (int hit = 0; hit < 2; hit++)
                {
                    // A hit is imitated by removing the last entry from livesList and lowering the
                    // lives count together, the same pair of changes a real hit makes.
                    lives.RemoveAt(lives.Count - 1);
                    game.NumberLivesRemaining -= 1;
                }
                Play.Press(game, PlayerIndex.One, Buttons.X);
                // The lives count was 1 after the two imitated hits, so eating the banana brings
                // it back up to 2 and adds a matching livesList entry.
                Assert.Equal(2, game.NumberLivesRemaining);
                Assert.Equal(2, lives.Count);
                Assert.Equal(1, game.lvlBananasEaten);
                Assert.Equal(0, game.currentBananas);

                // No banana left.
                Play.Frames(game, 20);
                Play.Press(game, PlayerIndex.One, Buttons.X);
                Assert.Equal(2, game.NumberLivesRemaining);
                Assert.Equal(1, game.lvlBananasEaten);

                Play.EndByTime(game);
                Assert.Equal(0, game.currentBananas);
                Assert.Equal(1, Game1.totalBananasEaten);
            }
        }

        /// <summary>
        /// A flying banana placed at Y 690, heading down at 5 a frame, is gone after eight frames
        /// without being counted. A second banana, placed 30 to the right of and 20 above the
        /// monkey, keeps that direction. It is caught within three frames, and lvlBananas goes up
        /// by one.
        /// </summary>
        [Fact]
        public void AFlyingBananaIsCaughtByTheMonkeyItReaches()
        {
            using (Game1 game = Play.NewGame())
            {
                SpriteManager manager = Level(game);
                Sprite player = (Sprite)Play.Get(manager, "player");

                // One falls past the monkey and off the screen.
                Play.Set(manager, "bananaExists", true);
                Play.Set(manager, "bananaPosition", new Vector2(100, 690));
                Play.Set(manager, "bananaDirection", new Vector2(0, 5));
                Play.Frames(game, 8);
                Assert.False((bool)Play.Get(manager, "bananaExists"));
                Assert.Equal(0, game.lvlBananas);

                // One falls onto the monkey.
                Play.Set(manager, "bananaExists", true);
                Play.Set(manager, "bananaPosition", player.GetPosition + new Vector2(30, -20));
                Play.Frames(game, 3);
                Assert.False((bool)Play.Get(manager, "bananaExists"));
                Assert.Equal(1, game.lvlBananas);
            }
        }

        /// <summary>
        /// Player two spends the same shared counts as player one, and each count's HUD line turns
        /// HotPink. When player one then takes the only umbrella left, that line turns Green, while
        /// lines player one could not take stay HotPink. Player two's skates set monkeySpeedMod2 to
        /// 2 and leave monkeySpeedMod at 1.
        /// </summary>
        [Fact]
        public void PlayerTwoUsesTheSameCountsAndTheHudShowsWhoHoldsEach()
        {
            using (Game1 game = Play.NewGame())
            {
                SpriteManager manager = Level(game, twoPlayers: true);
                game.currentUmbrellas = 2;
                game.currentSkates = game.currentFans = game.currentLaxatives = game.currentShovels = 1;
                // The buttons, in order, are umbrella, skates, fan, laxative and shovel.
                Buttons[] all = { Buttons.B, Buttons.LeftStick, Buttons.RightShoulder, Buttons.Y, Buttons.LeftShoulder };

                Play.Press(game, PlayerIndex.Two, all);
                // Each count drops by one. With two umbrellas at the start, only the umbrella
                // count stays above 0.
                Assert.Equal(new[] { 1, 0, 0, 0, 0 }, new[] { game.currentUmbrellas, game.currentSkates, game.currentFans, game.currentLaxatives, game.currentShovels });
                foreach (Point line in new[] { Umbrellas, Skates, Fans, Laxatives, Shovels })
                    Assert.Equal(Color.HotPink, HudColour(game, line));
                Assert.Equal(2, Game1.monkeySpeedMod2);

                // Player one gets only the umbrella that is left.
                Play.Press(game, PlayerIndex.One, all);
                Assert.Equal(0, game.currentUmbrellas);
                Assert.Equal(Color.Green, HudColour(game, Umbrellas));
                Assert.Equal(Color.HotPink, HudColour(game, Fans));
                Assert.Equal(1, Game1.monkeySpeedMod);

                // Player two's throw: a fan spread of shovel poo.
                Poo(manager).Clear();
                Play.Press(game, PlayerIndex.Two, Buttons.RightTrigger);
                // With both the fan and the shovel active, player two's throw comes out as 11
                // poos, each with the shovel's -20 speed and 0.25 scale.
                Assert.Equal(11, Poo(manager).Count);
                Assert.All(Poo(manager), poo => Assert.Equal(-20, poo.speed.Y));
                Assert.All(Poo(manager), poo => Assert.Equal(0.25f, (float)Play.Get(poo, "scale")));

                // Player two catches a banana and eats one for a lost life.
                Sprite player2 = (Sprite)Play.Get(manager, "player2");
                Play.Set(manager, "bananaExists", true);
                Play.Set(manager, "bananaPosition", player2.GetPosition + new Vector2(30, -20));
                Play.Frames(game, 3);
                Assert.Equal(1, game.lvlBananas);
                List<AutomatedSprite> lives = (List<AutomatedSprite>)Play.Get(manager, "livesList");
                // The third lives entry is removed, matching the life taken from the count on the
                // next line.
                lives.RemoveAt(2);
                game.NumberLivesRemaining -= 1;
                Play.Press(game, PlayerIndex.Two, Buttons.X);
                Assert.Equal(3, game.NumberLivesRemaining);
                Assert.Equal(3, lives.Count);
                Assert.Equal(29, game.currentBananas);
            }
        }

        /// <summary>
        /// Player two opens the only umbrella. A dropping 10 to the right of umbrellaPosition2
        /// bounces left at (-10, -2), and umbrellaTexture2 becomes the first damage texture. A
        /// dropping falling on player one, clear of that umbrella, still takes a life.
        /// </summary>
        [Fact]
        public void PlayerTwosUmbrellaBouncesWhatFallsOnItAndShieldsOnlyPlayerTwo()
        {
            using (Game1 game = Play.NewGame())
            {
                SpriteManager manager = Level(game, twoPlayers: true);
                game.currentUmbrellas = 1;
                Play.Press(game, PlayerIndex.Two, Buttons.B);

                Vector2 umbrella2 = (Vector2)Play.Get(manager, "umbrellaPosition2");
                Sprite thing = Drop(game, umbrella2 + new Vector2(10, 0));
                Assert.Equal(new Vector2(-10, -2), thing.speed);
                Assert.Same(Play.Get(manager, "umbrella2Texture"), Play.Get(manager, "umbrellaTexture2"));

                // Something falling on player one, clear of player two's umbrella, still hits.
                Sprite player = (Sprite)Play.Get(manager, "player");
                // The dropping lands 30 to the right of player one's position, away from player
                // two's umbrella, so lives fall from 3 to 2.
                Drop(game, player.GetPosition + new Vector2(30, 0));
                Assert.Equal(2, game.NumberLivesRemaining);
            }
        }
    }
}
