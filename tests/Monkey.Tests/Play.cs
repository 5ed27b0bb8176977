using System;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Monkey.Tests
{
    /// <summary>
    /// Tests that make a game share this collection, so only one game runs at a time.
    /// </summary>
    [CollectionDefinition("Game")]
    public class GameCollection
    {
    }

    /// <summary>
    /// Runs the real game frame by frame and presses pads through the GamePad stand-in.
    /// </summary>
    static class Play
    {
        /// <summary>
        /// Makes the game as Main does and runs its first frame. Each game gets an empty save
        /// folder, and the saved fields, which are static, go back to those of a new game.
        /// </summary>
        public static Game1 NewGame(string saveFolder = null)
        {
            Release();
            if (saveFolder == null)
                NewSaveFolder();
            else
                Environment.SetEnvironmentVariable("MONKEY_SAVE_DIR", saveFolder);
            foreach (FieldInfo field in typeof(Game1).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.FieldType == typeof(int))
                    field.SetValue(null, field.Name.StartsWith("monkeySpeedMod") ? 1 : 0);
                else if (field.FieldType == typeof(bool))
                    field.SetValue(null, false);
                else if (field.Name.Contains("Seconds"))
                    field.SetValue(null, "00:00");
            }
            // MonoGame closes OpenAL when a game is disposed but keeps it marked as open, so the
            // next game in this process would get no sound device.
            FieldInfo audio = typeof(Microsoft.Xna.Framework.Audio.SoundEffect).GetField("_systemState", BindingFlags.Static | BindingFlags.NonPublic);
            audio.SetValue(null, Enum.ToObject(audio.FieldType, 0));
            Game1 game = new Game1();
            game.RunOneFrame();
            return game;
        }

        /// <summary>
        /// Points the save devices at a new, empty folder.
        /// </summary>
        public static string NewSaveFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "monkey-tests", Guid.NewGuid().ToString());
            Environment.SetEnvironmentVariable("MONKEY_SAVE_DIR", folder);
            return folder;
        }

        public static void Frames(Game1 game, int count)
        {
            for (int i = 0; i < count; i++)
                game.RunOneFrame();
        }

        /// <summary>
        /// Holds the buttons down for one frame on the pad, then lets them go for one frame.
        /// </summary>
        public static void Press(Game1 game, PlayerIndex pad, params Buttons[] buttons)
        {
            Hold(pad, buttons);
            game.RunOneFrame();
            Release();
            game.RunOneFrame();
        }

        public static void Hold(PlayerIndex pad, params Buttons[] buttons)
        {
            float left = Array.IndexOf(buttons, Buttons.LeftTrigger) >= 0 ? 1f : 0f;
            float right = Array.IndexOf(buttons, Buttons.RightTrigger) >= 0 ? 1f : 0f;
            SetPad(pad, new GamePadState(Vector2.Zero, Vector2.Zero, left, right, buttons));
        }

        /// <summary>
        /// Every pad goes back to reading the keyboard, where nothing is pressed.
        /// </summary>
        public static void Release()
        {
            for (PlayerIndex pad = PlayerIndex.One; pad <= PlayerIndex.Four; pad++)
                SetPad(pad, null);
        }

        /// <summary>
        /// The game's GamePad stand-in shares its full name with MonoGame's, so it is reached
        /// through the game's assembly.
        /// </summary>
        public static void SetPad(PlayerIndex pad, GamePadState? state)
        {
            typeof(Game1).Assembly.GetType("Microsoft.Xna.Framework.Input.GamePad").GetMethod("SetState").Invoke(null, new object[] { pad, state });
        }

        /// <summary>
        /// From the splash screen to the menu, with pad one as the player's controller.
        /// </summary>
        public static void ToMenu(Game1 game)
        {
            Press(game, PlayerIndex.One, Buttons.A);
            Press(game, PlayerIndex.One, Buttons.A);
            Press(game, PlayerIndex.One, Buttons.Start);
            Frames(game, 2);
            Assert.Equal("Menu", Screen(game));
        }

        /// <summary>
        /// From the menu (on New Game) to the players screen of a chapter and level, each moved to
        /// from the first with the d-pad.
        /// </summary>
        public static void ToPlayers(Game1 game, int chapter, int level)
        {
            Press(game, PlayerIndex.One, Buttons.A);
            for (int i = 1; i < chapter; i++)
                Press(game, PlayerIndex.One, Buttons.DPadRight);
            Press(game, PlayerIndex.One, Buttons.A);
            for (int i = 1; i < level; i++)
                Press(game, PlayerIndex.One, Buttons.DPadRight);
            Press(game, PlayerIndex.One, Buttons.A);
            Assert.Equal("NoOfPlayers", Screen(game));
        }

        /// <summary>
        /// From the players screen: two players, pad two joins with Start and takes Maxwell.
        /// </summary>
        public static void JoinPlayerTwo(Game1 game)
        {
            Press(game, PlayerIndex.One, Buttons.DPadDown);
            Press(game, PlayerIndex.One, Buttons.A);
            Press(game, PlayerIndex.Two, Buttons.Start);
            Press(game, PlayerIndex.Two, Buttons.A);
        }

        /// <summary>
        /// From the level intro through the controls screen into the level.
        /// </summary>
        public static void IntoLevel(Game1 game)
        {
            Assert.Equal("LevelIntro", Screen(game));
            Press(game, PlayerIndex.One, Buttons.A);
            Press(game, PlayerIndex.One, Buttons.A);
            Assert.Equal("InGame", Screen(game));
        }

        /// <summary>
        /// A one-player level of the chapter and level, running.
        /// </summary>
        public static void StartLevel(Game1 game, int chapter, int level)
        {
            ToMenu(game);
            ToPlayers(game, chapter, level);
            Press(game, PlayerIndex.One, Buttons.A);
            IntoLevel(game);
        }

        /// <summary>
        /// Lets the level clock run out, as SpriteManager's timer does, and shows the result.
        /// </summary>
        public static void EndByTime(Game1 game)
        {
            Set(Manager(game), "levelTimer", TimeSpan.FromMilliseconds(1));
            Frames(game, 3);
            Assert.Equal("EndOfLevel", Screen(game));
        }

        /// <summary>
        /// Saves the game's progress and waits until the file is written.
        /// </summary>
        public static void Save(Game1 game)
        {
            using (System.Threading.ManualResetEventSlim written = new System.Threading.ManualResetEventSlim())
            {
                EasyStorage.SaveCompletedEventHandler done = (sender, args) => written.Set();
                Game1.SaveDevice.SaveCompleted += done;
                game.SaveProgress();
                Assert.True(written.Wait(5000));
                Game1.SaveDevice.SaveCompleted -= done;
            }
        }

        /// <summary>
        /// Stops the level's own spawning and empties the lanes but for the level's snakes, so
        /// only its scenery and what a test places are on screen.
        /// </summary>
        public static SpriteManager Quiet(Game1 game)
        {
            SpriteManager manager = Manager(game);
            foreach (string kind in new[] { "Adult", "Child", "Seagull", "LitterBug", "Coconut", "ZooKeeper", "ZooOwner", "Alligator", "Hawk", "Kangaroo" })
                Set(manager, "likelihood" + kind, 0);
            foreach (string lane in new[] { "spriteList0", "spriteList15", "spriteList30", "spriteList45", "spriteList60" })
                ((System.Collections.Generic.List<Sprite>)Get(manager, lane)).RemoveAll(s => s.collisionCueName != "Snake");
            return manager;
        }

        /// <summary>
        /// Runs frames until the condition holds, at most the given number.
        /// </summary>
        public static void Until(Game1 game, int frames, Func<bool> done)
        {
            for (int i = 0; i < frames && !done(); i++)
                game.RunOneFrame();
            Assert.True(done(), "not reached in " + frames + " frames");
        }

        public static SpriteManager Manager(Game1 game)
        {
            return (SpriteManager)Get(game, "spriteManager");
        }

        public static object Get(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return field.GetValue(target);
                PropertyInfo property = type.GetProperty(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (property != null)
                    return property.GetValue(target);
            }
            throw new MissingMemberException(name);
        }

        public static void Set(object target, string name, object value)
        {
            FieldInfo field = target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (field.FieldType.IsEnum && value is string)
                value = Enum.Parse(field.FieldType, (string)value);
            field.SetValue(target, value);
        }

        /// <summary>
        /// The screen Game1 is on, by name.
        /// </summary>
        public static string Screen(Game1 game)
        {
            return Get(game, "currentGameState").ToString();
        }
    }
}
