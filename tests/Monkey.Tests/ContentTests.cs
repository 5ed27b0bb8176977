using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using Xunit;

namespace Monkey.Tests
{
    /// <summary>
    /// Every asset the code loads, in the spelling the code uses, and every cue it plays.
    /// </summary>
    [Collection("Game")]
    public class ContentTests
    {
        /// <summary>
        /// Six SpriteFont asset names; each one must load and put visible pixels on the target
        /// below.
        /// </summary>
        static readonly string[] Fonts = { @"Fonts\comicsans", @"Fonts\comicspeach", @"Fonts\boopee45",
                                           @"Fonts\boopee50", @"Fonts\boopee30", @"Fonts\boopeeTime" };

        /// <summary>
        /// Twenty-four cue names; each is started twice below and checked to be playing.
        /// </summary>
        static readonly string[] Cues = { "Menu", "Alarm", "CountDown", "Eat", "Bounce", "Hit", "Snake", "Monkey",
                                          "Attack", "Seagull", "Chimp", "AlligatorHiss", "Hawk", "Woman", "Man", "Boy",
                                          "Girl", "RangerMan", "RangerWoman", "ZooOwner", "alligator", "Kangaroo",
                                          "seagullPoo", "coconut" };

        /// <summary>
        /// Builds a new list on each call. Names that differ only in case or separator, such as
        /// images\Player\Umbrella and Images\Player\Umbrella, stay as separate entries, so each
        /// spelling is loaded on its own.
        /// </summary>
        static List<string> Textures()
        {
            List<string> names = new List<string>();
            names.AddRange(new[] {
                @"Backgrounds\Chapter1Background", @"Backgrounds\Chapter2Background", @"Backgrounds\Chapter3Background",
                @"Backgrounds\chapter1", @"Backgrounds\chapter2", @"Backgrounds\chapter3", @"Backgrounds\Pause",
                @"Backgrounds\menu", @"Backgrounds\TitlePoo", @"Backgrounds\MenuOptions", @"Backgrounds\StoreItems",
                @"Backgrounds\Store", "Backgrounds\\hud", @"Images\splats/MenuSplat1", @"Images\splats/MenuSplat2",
                @"Images\splats/MenuSplat3", @"LevelSelect\lvlLocked", @"LevelSelect\lvlselect",
                @"Controller\X", @"Controller\A", @"Controller\B", @"Controller\Y", @"Controller\LS", @"Controller\RS",
                @"Controller\LeftThumbstick", @"Controller\RightTrigger", @"Intros\ZooOwner", @"Intros\Maxwell",
                @"Intros\AngelMonkey", @"Intros\DevilMonkey", @"Intros\MaxwellBubble", @"Intros\AngelBubble",
                @"Intros\DevilBubble", @"Images\PowerUps\StoreBubble", @"Images\Player\Umbrella",
                @"Images\PowerUps\Laxative", @"Images\PowerUps\Shovel", @"Images\PowerUps\Fan", @"Images\PowerUps\Skate",
                @"Images\PowerUps\Barny", @"Images\CreditOne", @"Images\CreditTwo", @"Images\CreditThree",
                @"images\banana", @"images\Player\Umbrella", @"images\Player\Umbrella1", @"images\Player\Umbrella2",
                @"images\seagull", @"images\coconut", @"images\Alligator", @"images\Hawk", @"images\kangaroo",
                @"images\Snake", @"images\Poo", @"images\seagullPoo", @"images\Adults\ZooOwner", @"images\Adults\Owner",
                @"images\Adults\ZooKeeperMan", @"images\Adults\ZooKeeperWoman", @"images\Projectiles\blueCan",
                @"images\Projectiles\crispPacket", @"images\Projectiles\orangeCan", @"images\Projectiles\redCan",
                @"images\Projectiles\rubbishPaper", "images\\CigButt", @"images\Objects\animalCrate",
                @"images\Objects\coach", @"images\Objects\crate", @"images\Objects\crateUp", @"images\Objects\Bin",
                @"images\Objects\dangerCrate", @"images\Objects\HotDogs", @"images\Objects\Sodas",
                @"images\Objects\dumbster", @"images\Objects\WheelieBinGreen", @"images\Objects\WheelieBinBlack",
                @"images\Objects\WheelieBinBlue", @"images\Objects\Portaloo" });
            // The series run from 1 to 10: Splat1 to Splat10 in two folder spellings, plus the
            // level tiles lvl1 to lvl10.
            for (int i = 1; i <= 10; i++)
            {
                names.Add(@"Images\splats/Splat" + i);
                names.Add(@"images\Splats\splat" + i);
                names.Add(@"LevelSelect\lvl" + i);
            }
            // These series start at zero: man0 to man19 is twenty names and woman0 to woman18 is
            // nineteen.
            for (int i = 0; i < 20; i++)
                names.Add(@"images\Adults\man" + i);
            for (int i = 0; i < 19; i++)
                names.Add(@"images\Adults\woman" + i);
            // boy0 to boy5 and girl0 to girl5, twelve names.
            for (int i = 0; i < 6; i++)
            {
                names.Add(@"images\Kids\boy" + i);
                names.Add(@"images\Kids\girl" + i);
            }
            // Hit0 to Hit14, fifteen names.
            for (int i = 0; i < 15; i++)
                names.Add(@"images\Hits\Hit" + i);
            // Each of the eight names adds four entries, for example images\Player\Maxwell,
            // images\Player\Maxwell2, Images\Player\Maxwell and Images\PowerUps\Maxwell, so 32 in
            // all.
            foreach (string name in new[] { "Maxwell", "Welletta", "Marcell", "Angel", "Devil", "Gregory", "Georgina", "Ninjabread" })
            {
                names.Add("images\\Player\\" + name);
                names.Add("images\\Player\\" + name + "2");
                names.Add("Images\\Player\\" + name);
                names.Add(@"Images\PowerUps\" + name);
            }
            return names;
        }

        [Fact]
        public void EveryAssetLoadsAndEveryCuePlays()
        {
            // NewGame has already run one frame, so the graphics device and the game's services
            // exist before anything is loaded.
            using (Game1 game = Play.NewGame())
            {
                GraphicsDevice device = game.GraphicsDevice;
                // A manager of its own on the game's services and root reads every file again,
                // where the game's would answer from what LoadContent already holds.
                using (ContentManager content = new ContentManager(game.Services, game.Content.RootDirectory))
                {
                    // A missing asset throws and fails the test. The name is the assertion
                    // message, so a zero-width result points straight at the asset.
                    foreach (string name in Textures())
                        Assert.True(content.Load<Texture2D>(name).Width > 0, name);

                    // Each font draws some pixels, and a character it lacks falls back to '?'.
                    RenderTarget2D target = new RenderTarget2D(device, 300, 80);
                    SpriteBatch batch = new SpriteBatch(device);
                    // Sized to the target's 300 by 80 pixels, so GetData fills the whole array.
                    Color[] pixels = new Color[300 * 80];
                    foreach (string name in Fonts)
                    {
                        SpriteFont font = content.Load<SpriteFont>(name);
                        device.SetRenderTarget(target);
                        // The target is cleared to transparent before every font, so any pixel
                        // with alpha above zero can only come from this font's text.
                        device.Clear(Color.Transparent);
                        batch.Begin();
                        // The text follows the clock's 'Time: mm:ss' form and adds an accented
                        // letter, so the fallback character is exercised too.
                        batch.DrawString(font, "Time: 02:07 \u00e9", Vector2.Zero, Color.White);
                        batch.End();
                        // Switches back to the back buffer before GetData, so the target is no
                        // longer bound while its pixels are read.
                        device.SetRenderTarget(null);
                        target.GetData(pixels);
                        Assert.Contains(pixels, p => p.A > 0);
                    }
                    batch.Dispose();
                    target.Dispose();

                    // The Video stand-ins share their full names with MonoGame's, so they are
                    // reached through the game's assembly.
                    Type videoType = typeof(Game1).Assembly.GetType("Microsoft.Xna.Framework.Media.Video");
                    dynamic video = typeof(ContentManager).GetMethod("Load").MakeGenericMethod(videoType)
                        .Invoke(content, new object[] { @"Videos\splash" });
                    // Width and height are the first two Int32 values that VideoReader reads from
                    // the placeholder.
                    Assert.Equal(new Point(1280, 720), new Point((int)video.Width, (int)video.Height));
                    dynamic player = Activator.CreateInstance(typeof(Game1).Assembly.GetType("Microsoft.Xna.Framework.Media.VideoPlayer"));
                    player.Play(video);
                    // This holds only while the player's stopwatch is still under the duration
                    // read from the file, so State is read right after Play.
                    Assert.Equal(MediaState.Playing, (MediaState)player.State);
                    // GetTexture builds a black frame at the video's own width.
                    Assert.Equal(1280, (int)player.GetTexture().Width);
                    player.Stop();
                    // Stop resets the stopwatch, and State reports Stopped whenever the stopwatch
                    // is not running.
                    Assert.Equal(MediaState.Stopped, (MediaState)player.State);
                }

                // The XACT files load as Game1.LoadContent names them.
                using (AudioEngine engine = new AudioEngine("Content\\Audio\\GameAudio.xgs"))
                using (WaveBank waves = new WaveBank(engine, "Content\\Audio\\Wave Bank.xwb"))
                using (SoundBank sounds = new SoundBank(engine, "Content\\Audio\\Sound Bank.xsb"))
                {
                    foreach (string name in Cues)
                    {
                        // PlayCue starts a cue that the test never stops. GetCue then returns a
                        // separate instance, which is played, checked and stopped at once.
                        sounds.PlayCue(name);
                        Cue cue = sounds.GetCue(name);
                        cue.Play();
                        Assert.True(cue.IsPlaying, name);
                        cue.Stop(AudioStopOptions.Immediate);
                    }
                    // Pause and Resume are checked on a single cue: after Resume it is playing and
                    // no longer paused.
                    Cue menu = sounds.GetCue("Menu");
                    menu.Play();
                    menu.Pause();
                    Assert.True(menu.IsPaused);
                    menu.Resume();
                    Assert.True(menu.IsPlaying && !menu.IsPaused);
                    // The engine is updated once while the cue plays. After the cue stops, the
                    // nested usings dispose the sound bank, the wave bank and then the engine.
                    engine.Update();
                    menu.Stop(AudioStopOptions.Immediate);
                }
            }
        }
    }
}
