using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Monkey.Tests
{
    /// <summary>
    /// Throwing and what a thrown poo does: the hits on each kind of target, misses and splats on
    /// scenery, all through SpriteManager's own Update.
    /// </summary>
    [Collection("Game")]
    public class ThrowTests
    {
        static List<Sprite> List(SpriteManager manager, string name)
        {
            return (List<Sprite>)Play.Get(manager, name);
        }

        static Vector2 PlayerAt(SpriteManager manager)
        {
            return ((Sprite)Play.Get(manager, "player")).GetPosition;
        }

        /// <summary>
        /// Throws as soon as the throw delay allows, and returns the poo, or null if it hit
        /// something in its first frame.
        /// </summary>
        static Sprite Throw(Game1 game, Buttons trigger = Buttons.LeftTrigger)
        {
            SpriteManager manager = Play.Manager(game);
            for (int i = 0; i < 30 && (int)Play.Get(manager, "pooTimer") > 0; i++)
                game.RunOneFrame();
            Play.Hold(PlayerIndex.One, trigger);
            game.RunOneFrame();
            Play.Release();
            List<Sprite> poo = List(manager, "pooList");
            return poo.Count > 0 ? poo[poo.Count - 1] : null;
        }

        /// <summary>
        /// Runs until no thrown poo is left in the air.
        /// </summary>
        static void Land(Game1 game)
        {
            List<Sprite> poo = List(Play.Manager(game), "pooList");
            for (int i = 0; i < 60 && poo.Count > 0; i++)
                game.RunOneFrame();
            Assert.Empty(poo);
        }

        /// <summary>
        /// A walker as SpawnEnemy makes one, standing still.
        /// </summary>
        static AutomatedSprite Walker(Texture2D texture, Vector2 position, string cue, int score, bool child = false)
        {
            return new AutomatedSprite(texture, position, child ? new Point(48, 70) : new Point(57, 111), 10,
                new Point(0, 0), new Point(10, 1), Vector2.Zero, cue, score, SpriteEffects.None);
        }

        static Texture2D Texture(SpriteManager manager, string name)
        {
            object texture = Play.Get(manager, name);
            return texture is Texture2D[] textures ? textures[0] : (Texture2D)texture;
        }

        /// <summary>
        /// Throws, and once the poo has flown up to Y 450 puts a sprite across its path, as a
        /// hawk or kangaroo flying into it would be, then waits for the poo to land.
        /// </summary>
        static Sprite ThrowAcross(Game1 game, Func<Vector2, Sprite> make, Point frame)
        {
            Sprite poo = Throw(game);
            for (int i = 0; i < 30 && poo.GetPosition.Y > 450; i++)
                game.RunOneFrame();
            Point centre = poo.collisionRect.Center;
            Sprite sprite = make(new Vector2(centre.X - frame.X / 2, centre.Y - frame.Y / 2));
            List(Play.Manager(game), "spriteList0").Add(sprite);
            Land(game);
            return sprite;
        }

        [Fact]
        public void EitherTriggerThrowsEveryTwentyUpdatesButNeverOnLevelSix()
        {
            using (Game1 game = Play.NewGame())
            {
                SpriteManager manager = SpriteTests.QuietLevel(game);
                Vector2 player = PlayerAt(manager);
                Sprite poo = Throw(game, Buttons.LeftTrigger);
                // From 45 right of and 50 below the monkey, flying up 10 an update.
                Assert.Equal(player.X + 45, poo.GetPosition.X);
                Assert.InRange(player.Y + 50 - poo.GetPosition.Y, 10, 100);
                Assert.Equal(1, game.lvlPoopsThrown);
                Assert.True(((Sprite)Play.Get(manager, "player")).monkeyThrowing);

                // The other trigger, held, throws again only after the 20 update delay, by when
                // the first poo is 200 further up.
                Play.Hold(PlayerIndex.One, Buttons.RightTrigger);
                for (int i = 0; i < 30 && game.lvlPoopsThrown < 2; i++)
                    game.RunOneFrame();
                List<Sprite> flying = List(manager, "pooList");
                Assert.Equal(2, flying.Count);
                Assert.Equal(200, flying[1].GetPosition.Y - flying[0].GetPosition.Y);
                Play.Release();
            }

            using (Game1 game = Play.NewGame())
            {
                // Level six, here of chapter three: no throwing at all.
                SpriteManager manager = SpriteTests.QuietLevel(game, 3, 6);
                Play.Hold(PlayerIndex.One, Buttons.LeftTrigger, Buttons.RightTrigger);
                Play.Frames(game, 60);
                Play.Release();

                Assert.Equal(0, game.lvlPoopsThrown);
                Assert.Empty(List(manager, "pooList"));
            }
        }

        [Fact]
        public void PlayerTwoThrowsFromItsOwnMonkey()
        {
            using (Game1 game = Play.NewGame())
            {
                Play.ToMenu(game);
                Play.ToPlayers(game, 1, 1);
                Play.Press(game, PlayerIndex.One, Buttons.DPadDown);
                Play.Press(game, PlayerIndex.One, Buttons.A);
                Play.Press(game, PlayerIndex.Two, Buttons.Start);
                Play.Press(game, PlayerIndex.Two, Buttons.A);
                Play.IntoLevel(game);
                SpriteManager manager = Play.Manager(game);
                Sprite player2 = (Sprite)Play.Get(manager, "player2");
                Play.Frames(game, 20);

                Play.Hold(PlayerIndex.Two, Buttons.LeftTrigger);
                game.RunOneFrame();
                Play.Release();

                Sprite poo = Assert.Single(List(manager, "pooList"));
                Assert.Equal(player2.GetPosition.X + 45, poo.GetPosition.X);
                Assert.InRange(player2.GetPosition.Y + 50 - poo.GetPosition.Y, 10, 100);
                Assert.Equal(1, game.lvlPoopsThrown);
                Assert.True(player2.monkeyThrowing);
                Assert.False(((Sprite)Play.Get(manager, "player")).monkeyThrowing);

                // Before player one has thrown at all, player two's poo through a crate rises
                // from it and splats on it.
                Play.Quiet(game);
                Play.Until(game, 60, () => List(manager, "pooList").Count == 0);
                List<Sprite> scenery = List(manager, "objectList25");
                scenery.Clear();
                scenery.Add(new ObjectSprite(game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(player2.GetPosition.X - 20, 210),
                    new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), Vector2.Zero, "box", 5, SpriteEffects.None));
                Play.Hold(PlayerIndex.Two, Buttons.LeftTrigger);
                game.RunOneFrame();
                Play.Release();
                Play.Until(game, 40, () => List(manager, "objectSplatList25").Count == 1);
                Assert.Empty(List(manager, "objectPooList25"));
            }
        }

        [Fact]
        public void PeopleScoreTheirValueAndFrontLaneRunnersDoubleAfterTheFirstHit()
        {
            using (Game1 game = Play.NewGame())
            {
                // Chapter two level one: adults 5, children 10.
                SpriteManager manager = SpriteTests.QuietLevel(game, 2, 1);
                float x = PlayerAt(manager).X + 40;
                List<Sprite> front = List(manager, "spriteList0");
                AutomatedSprite man = Walker(Texture(manager, "manTextures"), new Vector2(x, 285), "Man", 5);
                front.Add(man);

                Throw(game);
                Land(game);
                Assert.Equal(5, game.currentScore);
                Assert.True(man.runner);
                Throw(game);
                Land(game);
                Assert.Equal(5 + 10, game.currentScore);
                Assert.Equal(2, game.lvlMenHit);

                // A girl in the lane behind (15, moved down 41 to a child's feet) scores her
                // plain value every time.
                front.Remove(man);
                List(manager, "spriteList15").Add(Walker(Texture(manager, "girlTextures"), new Vector2(x, 311), "Girl", 10, true));
                Throw(game);
                Land(game);
                Throw(game);
                Land(game);
                Assert.Equal(15 + 10 + 10, game.currentScore);
                Assert.Equal(2, game.lvlKidsHit);

                // A man stepping off the right edge as two poo reach him scores for both and goes
                // alone: the woman before him in the list stays.
                AutomatedSprite woman = Walker(Texture(manager, "womanTextures"), new Vector2(100, 285), "Woman", 5);
                AutomatedSprite leaving = Walker(Texture(manager, "manTextures"), new Vector2(1281, 285), "Man", 5);
                front.AddRange(new[] { woman, leaving });
                for (int i = 0; i < 2; i++)
                    List(manager, "pooList").Add(new Poo(Texture(manager, "pooTexture"), new Vector2(1285, 300), new Point(200, 200), 0,
                        new Point(0, 0), new Point(0, 0), Vector2.Zero, "Hit", 0, .15f, 50));
                game.RunOneFrame();
                Assert.Equal(new[] { woman }, front);
                Assert.Equal(35 + 5 + 10, game.currentScore);
            }
        }

        [Fact]
        public void RangersCostTenAndTheZooOwnerScoresAndSlidesIn()
        {
            using (Game1 game = Play.NewGame())
            {
                // Chapter two level one: zoo keepers -10, the zoo owner 50.
                SpriteManager manager = SpriteTests.QuietLevel(game, 2, 1);
                float x = PlayerAt(manager).X + 40;
                List<Sprite> front = List(manager, "spriteList0");
                AutomatedSprite ranger = Walker(Texture(manager, "zooKeeperManTexture"), new Vector2(x, 285), "RangerMan", -10);
                front.Add(ranger);

                // A ranger never becomes a runner, so every hit costs the same.
                Throw(game);
                Land(game);
                Throw(game);
                Land(game);
                Assert.Equal(-20, game.currentScore);
                Assert.Equal(2, game.lvlRangersHit);

                front.Remove(ranger);
                front.Add(Walker(Texture(manager, "zooOwnerTexture"), new Vector2(x, 285), "ZooOwner", 50));
                Throw(game);
                Land(game);
                Assert.Equal(30, game.currentScore);
                Assert.Equal(1, game.lvlOwnersHit);
                // His billboard slides in from the right.
                int start = (int)Play.Get(manager, "zooOwnerXPos");
                Play.Frames(game, 10);
                Assert.True((int)Play.Get(manager, "zooOwnerXPos") > start);
            }
        }

        [Fact]
        public void AnimalsScoreTheirValueAndKeepTheirSpeed()
        {
            using (Game1 game = Play.NewGame())
            {
                // Angel is short enough that her poo starts low enough to reach the snakes' and
                // alligators' row. Chapter two level eight: hawks 30, kangaroos 35, alligators
                // 45; snakes are worth nothing.
                SpriteManager manager = SpriteTests.QuietLevel(game, 2, 8, "Angel");
                Vector2 player = PlayerAt(manager);
                List<Sprite> hits = List(manager, "hitList");

                Sprite hawk = ThrowAcross(game, at => new AutomatedSprite(Texture(manager, "hawkTexture"), at, new Point(100, 80), 10,
                    new Point(0, 0), new Point(0, 0), new Vector2(2, 6), "Hawk", 30, SpriteEffects.None), new Point(100, 80));
                Assert.Equal(30, game.currentScore);
                Assert.Equal(1, game.lvlHawksHit);
                Assert.Equal(new Vector2(2, 6), hawk.speed);
                List<Sprite> front = List(manager, "spriteList0");
                front.Remove(hawk);

                Sprite kangaroo = ThrowAcross(game, at => new AutomatedSprite(Texture(manager, "kangarooTexture"), at, new Point(131, 100), 30,
                    new Point(0, 0), new Point(0, 0), new Vector2(-3, 4), "Kangaroo", 35, SpriteEffects.None), new Point(131, 100));
                Assert.Equal(65, game.currentScore);
                Assert.Equal(1, game.lvlKangaroosHit);
                Assert.Equal(-3, kangaroo.speed.X);
                front.Remove(kangaroo);

                // A snake on its row (Y 625) beside the monkey takes the poo for nothing.
                Sprite snake = new AutomatedSprite(Texture(manager, "snakeTexture"), new Vector2(player.X + 20, 625), new Point(80, 80), 30,
                    new Point(0, 0), new Point(0, 0), Vector2.Zero, "Snake", 0);
                front.Add(snake);
                Throw(game);
                Land(game);
                Assert.Equal(65, game.currentScore);
                Assert.Empty(List(manager, "splatList"));
                front.Remove(snake);

                // An alligator running along the ground (Y 640) through the monkey, just as it
                // throws.
                Play.Frames(game, 20);
                Sprite alligator = new AutomatedSprite(Texture(manager, "alligatorTexture"), new Vector2(player.X - 20, 640), new Point(150, 39), 10,
                    new Point(0, 0), new Point(10, 1), new Vector2(4, 0), "alligator", 45, SpriteEffects.None);
                front.Add(alligator);
                Throw(game);
                Land(game);
                Assert.Equal(110, game.currentScore);
                Assert.Equal(new Vector2(4, 0), alligator.speed);
                Assert.Empty(List(manager, "splatList"));
            }
        }

        [Fact]
        public void AMissSplatsAtTheTopAndCostsTheLevelsPenalty()
        {
            using (Game1 game = Play.NewGame())
            {
                // Chapter one level nine: a miss costs 1. Left of the middle no crate is in the way.
                SpriteManager manager = SpriteTests.QuietLevel(game, 1, 9);
                Play.Hold(PlayerIndex.One, Buttons.DPadLeft);
                for (int i = 0; i < 40 && PlayerAt(manager).X > 400; i++)
                    game.RunOneFrame();
                Play.Release();
                Sprite poo = Throw(game);
                Land(game);

                Sprite splat = Assert.Single(List(manager, "splatList"));
                Assert.Equal(poo.GetPosition, splat.GetPosition);
                Assert.InRange(splat.GetPosition.Y, 240 - poo.hieghtOffset - 10, 240 - poo.hieghtOffset - 1);
                Assert.Equal(-1, game.currentScore);
                Assert.Equal(0, game.lvlMenHit + game.lvlKidsHit);
            }
        }

        [Fact]
        public void SceneryTurnsPooIntoASplatOnItAndShieldsThePeopleBehind()
        {
            using (Game1 game = Play.NewGame())
            {
                // Chapter one level nine (a splat costs 1): its upright crate stands over the
                // middle, in front of the third lane.
                SpriteManager manager = SpriteTests.QuietLevel(game, 1, 9);
                Vector2 player = PlayerAt(manager);
                List<Sprite> behind = List(manager, "spriteList30");
                behind.Add(Walker(Texture(manager, "manTextures"), new Vector2(player.X + 40, 255), "Man", 5));
                List<Sprite> scenery = List(manager, "objectList25");
                List<Sprite> splats = List(manager, "objectSplatList25");

                Throw(game);
                Land(game);
                for (int i = 0; i < 20 && splats.Count == 0; i++)
                    game.RunOneFrame();
                Sprite splat = Assert.Single(splats);
                Assert.InRange(splat.GetPosition.Y, 205, 370);
                Assert.Equal(-1, game.currentScore);
                Assert.Equal(0, game.lvlMenHit);
                Assert.Empty(List(manager, "splatList"));

                // A bin, a stall and a coach over the monkey do the same.
                behind.Clear();
                foreach (ObjectSprite thing in new[] {
                    new ObjectSprite(game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(player.X + 40, 290), new Point(55, 80), 15,
                        new Point(0, 0), new Point(0, 0), Vector2.Zero, "bin", 5, SpriteEffects.None),
                    new ObjectSprite(game.Content.Load<Texture2D>(@"images\Objects\HotDogs"), new Vector2(player.X - 10, 200), new Point(130, 170), 30,
                        new Point(0, 0), new Point(0, 0), Vector2.Zero, "stall", 5, SpriteEffects.None),
                    new ObjectSprite(game.Content.Load<Texture2D>(@"images\Objects\coach"), new Vector2(player.X - 300, 120), new Point(814, 250), 30,
                        new Point(0, 0), new Point(0, 0), Vector2.Zero, "coach", 5, SpriteEffects.None) })
                {
                    scenery.Clear();
                    scenery.Add(thing);
                    Throw(game);
                    Land(game);
                    for (int i = 0; i < 20 && List(manager, "objectPooList25").Count > 0; i++)
                        game.RunOneFrame();
                }
                Assert.Equal(4, splats.Count);
                Assert.Equal(-4, game.currentScore);

                // Scenery further back, over the fifth lane, has its own lists.
                scenery.Clear();
                List<Sprite> back = List(manager, "objectList55");
                back.Clear();
                back.Add(new ObjectSprite(game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(player.X - 20, 210), new Point(187, 130), 5,
                    new Point(0, 0), new Point(0, 0), Vector2.Zero, "box", 5, SpriteEffects.None));
                Throw(game);
                Land(game);
                for (int i = 0; i < 20 && List(manager, "objectPooList55").Count > 0; i++)
                    game.RunOneFrame();
                Assert.Single(List(manager, "objectSplatList55"));
                Assert.Equal(-5, game.currentScore);
                Assert.Empty(List(manager, "splatList"));

                // With every roll at its lowest, a box's poo rises one move a frame to 20 below
                // the box's top, however high or low the other scenery in its lane stands.
                Play.Set(game, "random", new Lowest());
                back.Clear();
                Sprite box = new ObjectSprite(game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(player.X - 20, 210), new Point(187, 130), 5,
                    new Point(0, 0), new Point(0, 0), Vector2.Zero, "box", 5, SpriteEffects.None);
                scenery.Add(box);
                scenery.Add(new ObjectSprite(game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(40, 0), new Point(187, 130), 5,
                    new Point(0, 0), new Point(0, 0), Vector2.Zero, "box", 5, SpriteEffects.None));
                scenery.Add(new ObjectSprite(game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(40, 290), new Point(55, 80), 15,
                    new Point(0, 0), new Point(0, 0), Vector2.Zero, "bin", 5, SpriteEffects.None));
                List<Sprite> rising = List(manager, "objectPooList25");
                Throw(game);
                Play.Until(game, 30, () => rising.Count > 0);
                Sprite objectPoo = rising[0];
                for (float y = objectPoo.GetPosition.Y; rising.Count > 0 && y > 0; y -= 10)
                {
                    Assert.Equal(y, objectPoo.GetPosition.Y);
                    game.RunOneFrame();
                }
                Assert.Equal(5, splats.Count);
                Assert.InRange(splats[4].GetPosition.Y, box.collisionRect.Y + 20 - 10, box.collisionRect.Y + 19);
            }
        }

        /// <summary>
        /// Every roll comes out at its lowest.
        /// </summary>
        class Lowest : Random
        {
            public override int Next(int maxValue)
            {
                return 0;
            }

            public override int Next(int minValue, int maxValue)
            {
                return minValue;
            }
        }
    }
}
