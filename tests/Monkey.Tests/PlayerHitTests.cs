/*
 * Runs whole game frames through the Play helpers to check what happens when something hostile
 * reaches a player: the life it costs, the per-level hit count it bumps, the invincibility and
 * rumble it starts, and whether the thing stays in the sprite list. Each test opens its own Game1,
 * starts a level, calls Play.Quiet, and then adds hand-built sprites straight into SpriteManager's
 * spriteList0, which it reads and writes by field name through Play.Get and Play.Set. Play.Until
 * waits on a predicate, so the asserts after each wait describe the state on the frame where that
 * condition first held. The Sprites, Texture and Row helpers at the end wrap those by-name reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Monkey.Tests
{
    /// <summary>
    /// Things that hit the monkey: what the hit costs, what it starts and what becomes of the
    /// thing. Each thing is placed in spriteList0 as SpriteManager builds it and meets the monkey
    /// in SpriteManager's own update.
    /// </summary>
    [Collection("Game")]
    public class PlayerHitTests
    {
        /// <summary>
        /// The seagull has zero speed and sits 10 to the right of the monkey, so its droppings land
        /// on the monkey. The first dropping takes a life and starts invincibility. The test then
        /// follows that invincibility to its end, checking that the monkey flashes, that the rumble
        /// stops, and that a second dropping costs nothing.
        /// </summary>
        [Fact]
        public void ASeagullsDroppingTakesALifeThenTheMonkeyFlashesAndRumblesWhileInvincible()
        {
            using (Game1 game = Play.NewGame())
            {
                // Chapter one, level four; the chapter comes first, as the snake test's
                // StartLevel(game, 3, 2) shows.
                Play.StartLevel(game, 1, 4);
                // The later asserts expect spriteList0 to hold exactly the test's own sprites, so
                // nothing else may be added to it after this call.
                SpriteManager manager = Play.Quiet(game);
                // The player sprite is fetched by its field name, and its position and collision
                // rectangle are read live on every frame that follows.
                Sprite monkey = (Sprite)Play.Get(manager, "player");
                // A seagull standing still just right of the monkey drops on it every 75 frames.
                Sprite seagull = new AutomatedSprite(Texture(manager, "seagullTexture"), new Vector2(monkey.GetPosition.X + 10, 200),
                    new Point(45, 35), 10, new Point(0, 0), new Point(10, 1), Vector2.Zero, "Seagull", 200, SpriteEffects.None);
                Sprites(manager).Add(seagull);

                // Lives start at 3, so this waits for the first hit only, and the asserts below
                // check the frame on which it landed.
                Play.Until(game, 60, () => game.NumberLivesRemaining < 3);
                Assert.Equal(2, game.NumberLivesRemaining);
                // The HUD's livesList loses one entry along with the count, which keeps the two in
                // step.
                Assert.Equal(2, ((IList)Play.Get(manager, "livesList")).Count);
                Assert.Equal(1, game.lvlhitBySeagull);
                // Only the seagull is left, so the dropping that hit is removed in the same frame
                // as the hit.
                Assert.Equal(new[] { seagull }, Sprites(manager));
                Assert.True((bool)Play.Get(manager, "invincible"));
                // A hitTimer between 1 and 20 means the rumble has started but not yet run down;
                // the loop below watches for it to reach 0.
                Assert.InRange((int)Play.Get(manager, "hitTimer"), 1, 20);

                // While invincible the monkey flashes, the rumble stops, and the next dropping
                // falls through it.
                HashSet<int> rows = new HashSet<int>();
                bool rumbleStopped = false, droppedThrough = false;
                // Each flag is set with |=, so a condition seen on any single frame stays
                // recorded. The wait ends on the first frame where invincible is false again.
                Play.Until(game, 150, () =>
                {
                    rows.Add(Row(monkey));
                    rumbleStopped |= (int)Play.Get(manager, "hitTimer") == 0;
                    // This condition catches a dropping overlapping the monkey's collision
                    // rectangle while the monkey is invincible. The unchanged lives and seagull
                    // count asserted below show that the overlap cost nothing.
                    droppedThrough |= Sprites(manager).Exists(s => s.collisionCueName == "seagullPoo" && s.collisionRect.Intersects(monkey.collisionRect));
                    return !(bool)Play.Get(manager, "invincible");
                });
                // The set must be exactly rows 0 and 1: the flash row has to appear, and no other
                // row may.
                Assert.Equal(new HashSet<int> { 0, 1 }, rows);
                Assert.True(rumbleStopped);
                Assert.True(droppedThrough);
                // Once invincibility ends, the monkey is drawn from the normal row again.
                Assert.Equal(0, Row(monkey));
                Assert.Equal(2, game.NumberLivesRemaining);
                Assert.Equal(1, game.lvlhitBySeagull);
            }
        }

        /// <summary>
        /// A coconut, a red can and a crisp packet are dropped one after another from 60 above the
        /// monkey. Each one costs a life, is removed, and counts once in its own per-level counter.
        /// The third hit takes the last life, and two frames later the game shows the EndOfLevel
        /// screen.
        /// </summary>
        [Fact]
        public void LitterAndCoconutsAreCountedAndGoAndTheLastLifeEndsTheLevel()
        {
            using (Game1 game = Play.NewGame())
            {
                Play.StartLevel(game, 1, 4);
                SpriteManager manager = Play.Quiet(game);
                // The spawn point is 20 to the right of and 60 above the monkey's position, and
                // both projectiles move 4 downward.
                Vector2 above = ((Sprite)Play.Get(manager, "player")).GetPosition + new Vector2(20, -60);
                Sprite[] things =
                {
                    new Coconut(Texture(manager, "coconutTexture"), above, new Point(33, 36), 10,
                        new Point(0, 0), new Point(0, 0), Vector2.Zero, "coconut", 150, 1f),
                    new Projectile(Texture(manager, "redCanTexture"), above, new Point(345, 285), 0,
                        new Point(0, 0), new Point(0, 0), new Vector2(0, 4), "canHit", 150, .01f),
                    new Projectile(Texture(manager, "crispPaketTexture"), above, new Point(286, 244), 0,
                        new Point(0, 0), new Point(0, 0), new Vector2(0, 4), "paperHit", 150, .01f),
                };
                // The loop starts each thing only after the previous hit's invincibility is over;
                // otherwise the next thing would fall through the monkey.
                for (int i = 0; i < things.Length; i++)
                {
                    // Zeroing invincibleTimer cuts the previous invincibility short, and the next
                    // line waits for the invincible flag to follow.
                    Play.Set(manager, "invincibleTimer", 0);
                    Play.Until(game, 10, () => !(bool)Play.Get(manager, "invincible"));
                    Sprites(manager).Add(things[i]);
                    // The targets are 3 - i: lives below 3, then below 2, then below 1. So each
                    // pass waits for exactly one more life to go.
                    Play.Until(game, 60, () => game.NumberLivesRemaining < 3 - i);
                    // The list is empty, so the thing that hit is gone, just like the seagull's
                    // dropping in the first test.
                    Assert.Empty(Sprites(manager));
                }

                Assert.Equal(new[] { 1, 1, 1 }, new[] { game.lvlhitByCoconut, game.lvlhitByCan, game.lvlhitByPaper });
                Assert.Equal(0, game.NumberLivesRemaining);
                // The screen is checked two frames after the last life is lost.
                Play.Frames(game, 2);
                Assert.Equal("EndOfLevel", Play.Screen(game));
            }
        }

        /// <summary>
        /// A hawk falls from 150 above the monkey, a kangaroo drops at X - 40, and an alligator
        /// walks in from 200 to the left. Each one costs a life and counts once. Unlike litter, the
        /// hawk and kangaroo stay in the list after hitting and leave invincibleTimer between 91
        /// and 120.
        /// </summary>
        [Fact]
        public void HawksKangaroosAndAlligatorsThatHitTheMonkeyStayAndGiveALongerInvincibility()
        {
            using (Game1 game = Play.NewGame())
            {
                // Chapter two, level four.
                Play.StartLevel(game, 2, 4);
                SpriteManager manager = Play.Quiet(game);
                Vector2 monkey = ((Sprite)Play.Get(manager, "player")).GetPosition;
                Sprite hawk = new AutomatedSprite(Texture(manager, "hawkTexture"), monkey - new Vector2(0, 150),
                    new Point(100, 80), 10, new Point(0, 0), new Point(0, 0), new Vector2(0, 6), "Hawk", 30, SpriteEffects.None);
                Sprite kangaroo = new AutomatedSprite(Texture(manager, "kangarooTexture"), new Vector2(monkey.X - 40, 400),
                    new Point(131, 100), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 4), "Kangaroo", 35, SpriteEffects.None);
                Sprite alligator = new AutomatedSprite(Texture(manager, "alligatorTexture"), new Vector2(monkey.X - 200, 640),
                    new Point(150, 39), 10, new Point(0, 0), new Point(10, 1), new Vector2(4, 0), "alligator", 45, SpriteEffects.None);

                // The counters are held as delegates so the loop index can choose which per-level
                // counter to wait on.
                Func<int>[] counters = { () => game.lvlhitByHawk, () => game.lvlhitByKangaroo, () => game.lvlhitByAlligator };
                Sprite[] animals = { hawk, kangaroo, alligator };
                for (int i = 0; i < animals.Length; i++)
                {
                    // The previous animal stays in the list after its hit, so it is cleared first;
                    // otherwise it could hit again once invincibility is zeroed.
                    Sprites(manager).Clear();
                    Play.Set(manager, "invincibleTimer", 0);
                    Play.Until(game, 10, () => !(bool)Play.Get(manager, "invincible"));
                    Sprites(manager).Add(animals[i]);
                    // The wait watches the animal's own counter instead of the lives, so a hit by
                    // anything else would not satisfy it.
                    Play.Until(game, 60, () => counters[i]() == 1);
                    // Lives go 2, 1 and 0 for the hawk, the kangaroo and the alligator.
                    Assert.Equal(2 - i, game.NumberLivesRemaining);
                    // The alligator's hit takes the last life and ends the level, so its list and
                    // timer are not checked. The EndOfLevel check after the loop covers it
                    // instead.
                    if (i < 2)
                    {
                        Assert.Equal(new[] { animals[i] }, Sprites(manager));
                        Assert.InRange((int)Play.Get(manager, "invincibleTimer"), 91, 120);
                    }
                }
                Play.Frames(game, 2);
                Assert.Equal("EndOfLevel", Play.Screen(game));
            }
        }

        /// <summary>
        /// Walking left carries the monkey onto the level's snake. The bite costs one life and
        /// counts once, sets snakeAttack on the snake, and leaves the snake in the list. Over the
        /// next ten frames the snake's animation stays between frames 0 and 1.
        /// </summary>
        [Fact]
        public void TheMonkeyWalkingOntoChapterThreesSnakeIsBittenAndTheSnakeStrikesOn()
        {
            using (Game1 game = Play.NewGame())
            {
                // Chapter three level two has one snake, lying at X 250 on the monkey's ground.
                Play.StartLevel(game, 3, 2);
                SpriteManager manager = Play.Quiet(game);
                // The snake is found by its cue name among the sprites the level placed in
                // spriteList0.
                Sprite snake = Sprites(manager).Find(s => s.collisionCueName == "Snake");

                // The DPad is held until the bite lands and then released, so the monkey stops
                // walking for the frame checks below.
                Play.Hold(PlayerIndex.One, Buttons.DPadLeft);
                Play.Until(game, 120, () => game.lvlhitBySnake == 1);
                Play.Release();
                Assert.Equal(2, game.NumberLivesRemaining);
                Assert.True(snake.snakeAttack);
                Assert.Equal(new[] { snake }, Sprites(manager));

                // This collects the X of the snake's currentFrame over ten single frames. The set
                // must come out as exactly frames 0 and 1.
                HashSet<int> frames = new HashSet<int>();
                for (int i = 0; i < 10; i++)
                {
                    game.RunOneFrame();
                    frames.Add(((Point)Play.Get(snake, "currentFrame")).X);
                }
                Assert.Equal(new HashSet<int> { 0, 1 }, frames);
            }
        }

        /// <summary>
        /// Player two walks right until standing within 6 of player one, so a single can overlaps
        /// both players. Each can still takes only one life and is the only sprite removed; the
        /// seagull stays. The per-level can counter rises once per can.
        /// </summary>
        [Fact]
        public void AThingLandingOnBothPlayersTakesOneLifeAndGoesAlone()
        {
            using (Game1 game = Play.NewGame())
            {
                // Play.ToPlayers(game, 1, 4) picks chapter one level four, the same level the
                // single-player tests start, before player two joins.
                Play.ToMenu(game);
                Play.ToPlayers(game, 1, 4);
                Play.JoinPlayerTwo(game);
                Play.IntoLevel(game);
                SpriteManager manager = Play.Quiet(game);
                Sprite one = (Sprite)Play.Get(manager, "player"), two = (Sprite)Play.Get(manager, "player2");
                Play.Hold(PlayerIndex.Two, Buttons.DPadRight);
                // The wait ends once player two's X reaches player one's X minus 6, which keeps
                // the two sprites side by side.
                Play.Until(game, 60, () => two.GetPosition.X >= one.GetPosition.X - 6);
                Play.Release();
                // A seagull far off stands before the cans in the list; it must stay.
                Sprite seagull = new AutomatedSprite(Texture(manager, "seagullTexture"), new Vector2(100, 100),
                    new Point(45, 35), 10, new Point(0, 0), new Point(10, 1), Vector2.Zero, "Seagull", 200, SpriteEffects.None);
                Sprites(manager).Add(seagull);

                // The first can reaches both players in the first pass over the list, the second
                // in the second pass, where the players are tested in the other order.
                foreach (int y in new[] { 6, 2 })
                {
                    // This clears the invincibility from the previous can so that the next can is
                    // able to hit.
                    Play.Set(manager, "invincibleTimer", 0);
                    Play.Until(game, 10, () => !(bool)Play.Get(manager, "invincible"));
                    // The lives count is read just before the can is added, so the assert below
                    // checks a drop of exactly one.
                    int lives = game.NumberLivesRemaining;
                    // The can starts 20 to the right of player one's position and 6 (then 2) below
                    // it, already overlapping the players. This is why a single frame is enough.
                    Sprites(manager).Add(new Projectile(Texture(manager, "blueCanTexture"), one.GetPosition + new Vector2(20, y),
                        new Point(345, 285), 0, new Point(0, 0), new Point(0, 0), new Vector2(0, 4), "canHit", 150, .01f));
                    // Only one frame runs, so the can has to be both counted and removed within
                    // that update.
                    game.RunOneFrame();
                    Assert.Equal(new[] { seagull }, Sprites(manager));
                    Assert.Equal(lives - 1, game.NumberLivesRemaining);
                }
                // Two cans were dropped, so the counter shows one hit per can, not one per player
                // reached.
                Assert.Equal(2, game.lvlhitByCan);
            }
        }

        /// <summary>
        /// A litter bug in spriteList30 stands over player two behind a crate in objectList25. For
        /// three frames it adds nothing to spriteList0. Once the crate is gone, one frame is enough
        /// for exactly one thrown sprite to appear there.
        /// </summary>
        [Fact]
        public void ALitterBugBehindSceneryFiresAtNeitherPlayer()
        {
            using (Game1 game = Play.NewGame())
            {
                Play.ToMenu(game);
                Play.ToPlayers(game, 1, 4);
                Play.JoinPlayerTwo(game);
                Play.IntoLevel(game);
                SpriteManager manager = Play.Quiet(game);
                Sprite two = (Sprite)Play.Get(manager, "player2");
                // A litter bug in the third lane stands over player two, behind a crate.
                Sprite bug = new AutomatedSprite(((Texture2D[])Play.Get(manager, "manTextures"))[0], new Vector2(two.GetPosition.X, 255),
                    new Point(57, 111), 10, new Point(0, 0), new Point(10, 1), Vector2.Zero, "Man",
                    (int)Play.Get(manager, "litterBugSpritePointValue"), SpriteEffects.None);
                // The scenery list is cleared first, so the test's crate is the only object that
                // can hide the bug.
                List<Sprite> scenery = (List<Sprite>)Play.Get(manager, "objectList25");
                scenery.Clear();
                // The crate is placed at the bug's own position so that it covers the bug.
                scenery.Add(new ObjectSprite(game.Content.Load<Texture2D>(@"images\Objects\crate"), bug.GetPosition, new Point(187, 130), 5,
                    new Point(0, 0), new Point(0, 0), Vector2.Zero, "box", 5, SpriteEffects.None));
                ((List<Sprite>)Play.Get(manager, "spriteList30")).Add(bug);
                Play.Frames(game, 3);
                // An empty spriteList0 means the bug threw nothing at either player while it was
                // hidden.
                Assert.Empty(Sprites(manager));

                // Out from behind it, it fires.
                scenery.Clear();
                game.RunOneFrame();
                // Exactly one sprite means a single throw on the first frame after the crate was
                // removed.
                Assert.Single(Sprites(manager));
            }
        }

        /// <summary>
        /// This returns the game's live list, not a copy of it, so the tests' Add and Clear calls
        /// act on what SpriteManager updates.
        /// </summary>
        static List<Sprite> Sprites(SpriteManager manager)
        {
            return (List<Sprite>)Play.Get(manager, "spriteList0");
        }

        /// <summary>
        /// Textures are the manager's own loaded fields, found by field name, so injected sprites
        /// draw like the ones the game builds.
        /// </summary>
        static Texture2D Texture(SpriteManager manager, string name)
        {
            return (Texture2D)Play.Get(manager, name);
        }

        /// <summary>
        /// The row of the player sheet drawn: 1 is the invincibility flash.
        /// </summary>
        static int Row(Sprite monkey)
        {
            // The row is the Y of the sprite's currentFrame, read by field name.
            return ((Point)Play.Get(monkey, "currentFrame")).Y;
        }
    }
}
