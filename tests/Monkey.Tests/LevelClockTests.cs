/*
 * Drives real levels through Play and reads SpriteManager's private clock and spawn fields by
 * reflection. Each test starts a fresh game and reaches a level with StartLevel. It then sets
 * fields such as levelTimer or nextSpawnTime to jump to a chosen moment. Until runs frames until
 * the expected state appears, and failing to reach it within the frame limit fails the test.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace Monkey.Tests
{
    /// <summary>
    /// The level clock as SpriteManager runs it: a timed level counts down, warns and rings, a
    /// survival level counts up; and the zoo owner's billboard that slides in beside it.
    /// </summary>
    [Collection("Game")]
    public class LevelClockTests
    {
        [Fact]
        public void ATimedLevelCountsDownStartsTheCountdownAtSevenSecondsThenRingsAndEnds()
        {
            using (Game1 game = Play.NewGame())
            {
                Play.StartLevel(game, 1, 4);
                SpriteManager manager = Play.Manager(game);
                TimeSpan before = Timer(manager);
                Play.Frames(game, 3);
                // Three frames take between 3 × 333333 ticks (just under 0.1 s) and one second off
                // the clock, so the clock runs downward in real time.
                Assert.InRange(Timer(manager), before - TimeSpan.FromSeconds(1), before - TimeSpan.FromTicks(3 * 333333));
                Assert.Equal("Time: 01:29", Play.Get(manager, "timeLeft"));
                Assert.False((bool)Play.Get(manager, "countDownStarted"));

                // Setting the clock to 7.2 s lets it cross the countdown point within a few frames
                // instead of waiting out the level.
                Play.Set(manager, "levelTimer", TimeSpan.FromSeconds(7.2));
                Play.Until(game, 20, () => (bool)Play.Get(manager, "countDownStarted"));
                // The countdown starts once the clock falls to seven seconds: it was set to 7.2 s
                // and now reads between 6.8 and 7.
                Assert.InRange(Timer(manager).TotalSeconds, 6.8, 7);
                Assert.Equal("InGame", Play.Screen(game));
                // The countdown alone neither ends the level nor starts the alarm.
                Assert.False((bool)Play.Get(manager, "alarmStarted"));

                Play.Set(manager, "levelTimer", TimeSpan.FromSeconds(0.2));
                // At 0.2 s the clock runs out within a few frames. By the first frame off InGame,
                // the alarm has started and the manager is disabled.
                Play.Until(game, 20, () => Play.Screen(game) != "InGame");
                Assert.True((bool)Play.Get(manager, "alarmStarted"));
                Assert.False(manager.Enabled);
                // EndOfLevel comes one frame after the screen leaves InGame.
                Play.Frames(game, 1);
                Assert.Equal("EndOfLevel", Play.Screen(game));
            }
        }

        [Fact]
        public void SurvivalCountsUpAndAHitKeepsTheTimeOnTheClock()
        {
            using (Game1 game = Play.NewGame())
            {
                // Level 11 of chapter 1 counts its clock up from zero.
                Play.StartLevel(game, 1, 11);
                // Quiet stops the random spawns, so only the can placed below can hit the player.
                SpriteManager manager = Play.Quiet(game);
                // Allows up to 60 frames for the clock to pass one second; the label then reads
                // 00:01.
                Play.Until(game, 60, () => Timer(manager) > TimeSpan.FromSeconds(1));
                Assert.Equal("Time: 00:01", Play.Get(manager, "timeLeft"));
                // levelSeconds counts the same real seconds as levelTimer, not updates.
                Assert.Equal(Timer(manager).TotalSeconds, (float)Play.Get(manager, "levelSeconds"), 3);
                // A clock counting up never starts the countdown.
                Assert.False((bool)Play.Get(manager, "countDownStarted"));

                ((List<Sprite>)Play.Get(manager, "spriteList0")).Add(new Projectile((Texture2D)Play.Get(manager, "blueCanTexture"),
                    ((Sprite)Play.Get(manager, "player")).GetPosition + new Vector2(20, 6), new Point(345, 285), 0,
                    new Point(0, 0), new Point(0, 0), new Vector2(0, 4), "canHit", 150, .01f));
                // The can was added to lane 0 beside the player, moving downward; one frame later
                // a life has gone.
                game.RunOneFrame();
                Assert.Equal(2, game.NumberLivesRemaining);
                // After the hit, the game holds the clock's time as text and as a number whose
                // integer part is 1.
                Assert.Equal("00:01", game.currentTime);
                Assert.Equal(1, (int)game.currentSeconds);
            }
        }

        [Fact]
        public void OnlyOneZooOwnerWalksAtATimeAndHittingHimSlidesHisBillboardInAndOut()
        {
            using (Game1 game = Play.NewGame())
            {
                Play.StartLevel(game, 2, 1);
                SpriteManager manager = Play.Quiet(game);
                // The five lanes a walking sprite can be in; the owner is recognised by his
                // collision cue.
                string[] lanes = { "spriteList0", "spriteList15", "spriteList30", "spriteList45", "spriteList60" };
                Func<List<Sprite>> owners = () =>
                {
                    List<Sprite> found = new List<Sprite>();
                    foreach (string lane in lanes)
                        found.AddRange(((List<Sprite>)Play.Get(manager, lane)).FindAll(s => s.collisionCueName == "ZooOwner"));
                    return found;
                };
                // With a certain spawn chance, no owner marked as on screen and a spawn due now,
                // the next spawn is the owner.
                Play.Set(manager, "likelihoodZooOwner", 100);
                Play.Set(manager, "zooOwnerVisable", false);
                Play.Set(manager, "nextSpawnTime", 0);
                Play.Until(game, 5, () => owners().Count == 1);
                Sprite owner = owners()[0];

                // While he walks no other owner comes, however often the level spawns.
                for (int i = 0; i < 10; i++)
                {
                    // Every frame is forced to be a spawn frame, yet the lanes still hold the very
                    // same owner object.
                    Play.Set(manager, "nextSpawnTime", 0);
                    game.RunOneFrame();
                    Assert.Equal(new[] { owner }, owners());
                }
                // Speeding him up a hundredfold takes him off the lanes within 20 frames, and
                // after that a new owner may spawn.
                owner.speed.X *= 100;
                Play.Until(game, 20, () => owners().Count == 0);
                Play.Set(manager, "nextSpawnTime", 0);
                Play.Until(game, 5, () => owners().Count == 1);
                owner = owners()[0];

                // A poo on the owner sends the billboard in from the right edge and back out.
                ((List<Sprite>)Play.Get(manager, "pooList")).Add(new Poo((Texture2D)Play.Get(manager, "pooTexture"),
                    owner.GetPosition + new Vector2(10, 30), new Point(200, 200), 0, new Point(0, 0), new Point(0, 0),
                    new Vector2(0, -10), "Hit", 0, .15f, 50));
                // The largest billboard offset seen; the final offset is checked separately.
                int furthest = 0;
                Play.Until(game, 120, () =>
                {
                    furthest = Math.Max(furthest, (int)Play.Get(manager, "zooOwnerXPos"));
                    // Done once the billboard has moved and is neither sliding in nor sliding out.
                    return furthest > 0 && !(bool)Play.Get(manager, "zooOwnerIn") && !(bool)Play.Get(manager, "zooOwnerOut");
                });
                Assert.Equal(1, game.lvlOwnersHit);
                // The billboard slid in to between 172 and 180, then went back to 0.
                Assert.InRange(furthest, 172, 180);
                Assert.Equal(0, Play.Get(manager, "zooOwnerXPos"));
            }
        }

        /// <summary>
        /// Reads the private levelTimer field by name; Play.Get throws MissingMemberException if no
        /// such member exists.
        /// </summary>
        static TimeSpan Timer(SpriteManager manager)
        {
            return (TimeSpan)Play.Get(manager, "levelTimer");
        }
    }
}
