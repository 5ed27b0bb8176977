using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Monkey.Tests
{
    /// <summary>
    /// The sprite classes as SpriteManager runs them in a level.
    /// </summary>
    [Collection("Game")]
    public class SpriteTests
    {
        /// <summary>
        /// A running one-player level, played by the character if one is given, with nothing
        /// spawning and no walkers left, so only the level's scenery and snakes and what a test
        /// places are on screen.
        /// </summary>
        internal static SpriteManager QuietLevel(Game1 game, int chapter = 1, int level = 1, string character = null)
        {
            Play.ToMenu(game);
            if (character != null)
                game.playerCharater = character;
            Play.ToPlayers(game, chapter, level);
            Play.Press(game, PlayerIndex.One, Buttons.A);
            Play.IntoLevel(game);
            return Play.Quiet(game);
        }

        [Fact]
        public void PlayerOneMovesAndJumpsWithThePadAndStaysOnScreen()
        {
            using (Game1 game = Play.NewGame())
            {
                SpriteManager manager = QuietLevel(game);
                Sprite player = (Sprite)Play.Get(manager, "player");
                // Maxwell's frame is 77 x 126: the ground is 720 - 146, the right edge 1280 - 97.
                Assert.Equal(new Vector2(640, 574), player.GetPosition);

                // 6 an update along the ground, up to 20 from either edge. (A frame can hold more
                // than one update when the machine falls behind, so the counts are not exact.)
                Play.Hold(PlayerIndex.One, Buttons.DPadRight);
                Play.Frames(game, 3);
                Assert.InRange(player.GetPosition.X, 658, 700);
                Assert.Equal(0, (player.GetPosition.X - 640) % 6);
                Play.Frames(game, 100);
                Assert.Equal(1183, player.GetPosition.X);
                Play.Hold(PlayerIndex.One, Buttons.DPadLeft);
                Play.Frames(game, 220);
                Assert.Equal(20, player.GetPosition.X);

                // Up jumps 7 an update until above 60% of the height (432), then the monkey falls
                // back to the ground; A does the same.
                foreach (Buttons jump in new[] { Buttons.DPadUp, Buttons.A })
                {
                    Play.Press(game, PlayerIndex.One, jump);
                    Assert.InRange(player.GetPosition.Y, 500, 560);
                    float top = player.GetPosition.Y;
                    for (int i = 0; i < 60; i++)
                    {
                        game.RunOneFrame();
                        top = System.Math.Min(top, player.GetPosition.Y);
                    }
                    Assert.InRange(top, 427, 441);
                    Assert.Equal(574, player.GetPosition.Y);
                }
            }
        }

        [Fact]
        public void ThrownPooThatHitsAWalkerAddsItsScoreAndLeavesAHitMark()
        {
            using (Game1 game = Play.NewGame())
            {
                SpriteManager manager = QuietLevel(game);
                List<Sprite> lane = (List<Sprite>)Play.Get(manager, "spriteList0");
                List<Sprite> poo = (List<Sprite>)Play.Get(manager, "pooList");
                List<Sprite> hits = (List<Sprite>)Play.Get(manager, "hitList");
                // A man standing in the front lane (Y 285) over the monkey's throwing hand.
                Texture2D man = ((Texture2D[])Play.Get(manager, "manTextures"))[0];
                AutomatedSprite walker = new AutomatedSprite(man, new Vector2(680, 285), new Point(57, 111), 10,
                    new Point(0, 0), new Point(10, 1), Vector2.Zero, "Man", 5, SpriteEffects.None);
                lane.Add(walker);

                Play.Frames(game, 20);
                Play.Press(game, PlayerIndex.One, Buttons.RightTrigger);
                Assert.Single(poo);
                int frames = 0;
                while (poo.Count > 0 && frames++ < 40)
                    game.RunOneFrame();

                Assert.Equal(5, game.currentScore);
                Assert.Equal(1, game.lvlMenHit);
                Sprite mark = Assert.Single(hits);
                Assert.Equal(walker.GetPosition, mark.GetPosition);
                Assert.Contains(walker, lane);

                // The mark goes after about half a second.
                Play.Frames(game, 20);
                Assert.Empty(hits);
            }
        }

        [Fact]
        public void AnObjectThatHitsThePlayerCostsALife()
        {
            using (Game1 game = Play.NewGame())
            {
                SpriteManager manager = QuietLevel(game);
                List<Sprite> lane = (List<Sprite>)Play.Get(manager, "spriteList0");
                List<AutomatedSprite> lives = (List<AutomatedSprite>)Play.Get(manager, "livesList");
                Sprite player = (Sprite)Play.Get(manager, "player");
                // A can dropped by a litter bug, as LitterBugShoot makes it, just above the monkey.
                Texture2D can = (Texture2D)Play.Get(manager, "blueCanTexture");
                Projectile projectile = new Projectile(can, player.GetPosition + new Vector2(30, -20), new Point(345, 285), 0,
                    new Point(0, 0), new Point(0, 0), new Vector2(0, 4), "canHit", 100, .01f);
                lane.Add(projectile);

                Play.Frames(game, 10);

                Assert.Equal(2, game.NumberLivesRemaining);
                Assert.Equal(2, lives.Count);
                Assert.Equal(1, game.lvlhitByCan);
                Assert.DoesNotContain(projectile, lane);
            }
        }

        static AutomatedSprite At(Vector2 position, Point frame, int offset, float scale = 1)
        {
            return new AutomatedSprite(null, position, frame, offset, new Point(0, 0), new Point(0, 0), Vector2.Zero, "Man", 5, scale);
        }

        [Fact]
        public void SpriteRulesTheHitsRestOn()
        {
            // Collision rectangles: the frame inset by the offset, all scaled. A thrown poo (200 x
            // 200 at 0.15), a walker (57 x 111, offset 10), a life icon (77 x 125, offset 10, 0.4).
            Poo poo = new Poo(null, new Vector2(100, 200), new Point(200, 200), 0, new Point(0, 0), new Point(0, 0),
                new Vector2(0, -10), "Hit", 0, .15f, 50);
            Assert.Equal(new Rectangle(100, 200, 30, 30), poo.collisionRect);
            Assert.Equal(new Rectangle(110, 295, 37, 91), At(new Vector2(100, 285), new Point(57, 111), 10).collisionRect);
            Assert.Equal(new Rectangle(594, 439, 22, 42), At(new Vector2(590, 435), new Point(77, 125), 10, .4f).collisionRect);

            // Every spawn position SpawnEnemy uses is on screen: walkers at either edge of a lane,
            // a seagull 200 above the top lane, hawks from X -75 on the top edge, kangaroos at Y
            // 400, alligators at Y 640, coconuts at the right edge 100 above a lane.
            Rectangle screen = new Rectangle(0, 0, 1280, 720);
            AutomatedSprite[] spawns =
            {
                At(new Vector2(0, 285), new Point(57, 111), 10), At(new Vector2(1280, 225), new Point(57, 111), 10),
                At(new Vector2(1280, 25), new Point(45, 35), 10), At(new Vector2(-75, 0), new Point(100, 80), 10),
                At(new Vector2(1280, 0), new Point(100, 80), 10), At(new Vector2(0, 400), new Point(131, 100), 30),
                At(new Vector2(1280, 640), new Point(150, 39), 10), At(new Vector2(1280, 125), new Point(33, 36), 10),
            };
            foreach (AutomatedSprite spawn in spawns)
                Assert.False(spawn.IsOutOfBounds(screen), spawn.GetPosition.ToString());
            // A walker is gone once wholly off either side.
            Assert.True(At(new Vector2(-58, 285), new Point(57, 111), 10).IsOutOfBounds(screen));
            Assert.True(At(new Vector2(1281, 285), new Point(57, 111), 10).IsOutOfBounds(screen));
        }

        [Fact]
        public void AThrowAnimationEnds()
        {
            using (Game1 game = Play.NewGame())
            {
                SpriteManager manager = QuietLevel(game);
                Sprite player = (Sprite)Play.Get(manager, "player");
                Play.Frames(game, 20);

                Play.Hold(PlayerIndex.One, Buttons.LeftTrigger);
                game.RunOneFrame();
                Assert.True(player.monkeyThrowing);
                // Three throw frames at 25 ms, one an update at 30 a second, and the monkey stands
                // again, though the trigger is still held.
                Play.Frames(game, 6);
                Assert.False(player.monkeyThrowing);
                Play.Release();
            }
        }
    }
}
