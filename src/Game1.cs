/*
 * Runs the game outside play as a screen state machine: each fixed-rate update reads one gamepad,
 * acts on currentGameState and may move it on, and Draw renders the same state inside one sprite
 * batch. Play itself belongs to a SpriteManager component that the screens switch on and off. When
 * a level ends through TimeUp or the lives setter, or is quit from the pause menu, the manager is
 * disposed, and StartLevel builds a new one before the next level. The end-of-level step scores
 * the result against three targets, keeps bests in per-level fields that LevelField and
 * UnlockedField find by name through reflection, and then saves. The banana count is recomputed by
 * CountBananas from lifetime totals after loading, after a finished level and after each trade.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using EasyStorage;


namespace Monkey
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;

        /// <summary>
        /// The level's component: created disabled in Initialize, switched on when the controls
        /// screen is left, disposed when a level ends, and replaced by StartLevel whenever
        /// managerLoaded is false.
        /// </summary>
        SpriteManager spriteManager;

        Video vid;
        VideoPlayer vidPlayer;
        Texture2D vidTexture;
        /// <summary>
        /// Covers the whole viewport, so the splash video is stretched to the screen whatever its
        /// own size.
        /// </summary>
        Rectangle vidRectangle;

        AudioEngine audioEngine;
        WaveBank waveBank;
        SoundBank soundBank;
        /// <summary>
        /// The menu music cue. StartLevel pauses it, and ResumeMenuTrack either resumes it or
        /// replaces it with a fresh cue.
        /// </summary>
        Cue trackCue;

        SpriteFont scoreFont;
        SpriteFont speachFont;
        SpriteFont optionFont;
        SpriteFont optionFontSelected;
        SpriteFont levelFont;
        SpriteFont storeFont;

        Texture2D menuTexture;

        Texture2D backgroundTexture;
        /// <summary>
        /// Its width and height are used to centre the pause panel and to stop its slide.
        /// </summary>
        public Texture2D pauseTexture;
        Texture2D foregroundTexture;

        /// <summary>
        /// True while spriteManager is a live component. TimeUp, the lives setter and RemoveManager
        /// clear it after disposing the manager, and StartLevel then builds a new one.
        /// </summary>
        bool managerLoaded = false;

        /// <summary>
        /// Grows on the intro screen toward 1.0 to zoom the title in from almost nothing.
        /// </summary>
        float titleScale;
        Vector2 titlePosition;


        Vector2 angelPosition;
        Vector2 devilPosition;

        Texture2D background1Texture;
        Texture2D background2Texture;
        Texture2D background3Texture;

        Texture2D chapter1Texture;
        Texture2D chapter2Texture;
        Texture2D chapter3Texture;

        Texture2D splat1Texture;
        Texture2D splat2Texture;
        Texture2D splat3Texture;
        Texture2D splat4Texture;
        Texture2D splat5Texture;
        Texture2D splat6Texture;
        Texture2D splat7Texture;
        Texture2D splat8Texture;
        Texture2D splat9Texture;
        Texture2D splat10Texture;

        Texture2D menuSplat1Texture;
        Texture2D menuSplat2Texture;
        Texture2D menuSplat3Texture;

        Texture2D menuoptionsTexture;

        Texture2D level1Texture;
        Texture2D level2Texture;
        Texture2D level3Texture;
        Texture2D level4Texture;
        Texture2D level5Texture;
        Texture2D level6Texture;
        Texture2D level7Texture;
        Texture2D level8Texture;
        Texture2D level9Texture;
        Texture2D level10Texture;

        Texture2D levelLocked;
        Texture2D levelSelect;

        Texture2D controlerXTexture;
        Texture2D controlerATexture;
        Texture2D controlerBTexture;
        Texture2D controlerYTexture;

        Texture2D zooOwnerTexture;
        Texture2D maxwellTexture;
        Texture2D angelTexture;
        Texture2D devilTexture;

        Texture2D maxwellBubbleTexture;
        Texture2D angelBubbleTexture;
        Texture2D devilBubbleTexture;

        Texture2D storeBubbleTexture;
        Texture2D storeItemsTexture;
        Texture2D storeTexture;

        Texture2D umbrellaTexture;
        Texture2D laxativeTexture;
        Texture2D shovelTexture;
        Texture2D fanTexture;
        Texture2D skateTexture;
        Texture2D barnyTexture;

        Texture2D maxwellStoreTexture;
        Texture2D wellettaStoreTexture;
        Texture2D marcellStoreTexture;
        Texture2D angelStoreTexture;
        Texture2D devilStoreTexture;
        Texture2D gregoryStoreTexture;
        Texture2D georginaStoreTexture;
        Texture2D NinjabreadStoreTexture;

        Texture2D controlerLSTexture;
        Texture2D controlerRSTexture;
        Texture2D controlerLTSTexture;
        Texture2D controlerRTTexture;

        Texture2D jonTexture;
        Texture2D azTexture;
        Texture2D danTexture;

        /// <summary>
        /// A chapter card is drawn at scale 1.0 when selected and 0.5 otherwise. MoveChapter sets
        /// these scales, and PlaceChapters turns them into positions.
        /// </summary>
        float chapter1Scale;
        Vector2 chapter1Position;

        float chapter2Scale;
        Vector2 chapter2Position;

        float chapter3Scale;
        Vector2 chapter3Position;

        float chapterSoonScale;
        Vector2 chapterSoonPosition;

        /// <summary>
        /// Top-left corner of the first level tile; the other tiles are laid out from it in rows of
        /// five.
        /// </summary>
        Vector2 levelSelectPosition;

        /// <summary>
        /// Polled on the start screen: once IsReady is true, progress is loaded and the menu opens.
        /// </summary>
        public static EasyStorage.IAsyncSaveDevice SaveDevice;
        PlayerSaveDevice storageDevice;
        public static int currentLevelScore;
        /// <summary>
        /// Only one pad is read per update. previousGamePadState holds the last update's reading,
        /// which Pressed and MenuMove compare against.
        /// </summary>
        GamePadState currentGamePadState;
        GamePadState previousGamePadState;

        /// <summary>
        /// The pad that pressed Start on the start screen. Every screen except player two's
        /// character choice reads this pad.
        /// </summary>
        public static PlayerIndex currentPlayer;
        /// <summary>
        /// Set on the PlayerTwoStart screen, always to a pad other than currentPlayer.
        /// </summary>
        public static PlayerIndex currentPlayer2;

        public SoundEffect soundEngine;
        public SoundEffectInstance soundEngineBounce;

        /// <summary>
        /// Wraps the random field, created once in the constructor; only Game1 can replace it.
        /// </summary>
        public Random rnd { 
            get { return random; }
            private set { random = value; } 
        }

        /// <summary>
        /// Alternates between white and yellow on the start screen.
        /// </summary>
        Color pressStart = Color.White;

        int angelY = 1;
        int angelX = 1;

        int devilY = 1;
        int devilX = 1;

        /// <summary>
        /// Horizontal offsets of the four chapter cards from the screen centre, 200 apart.
        /// MoveChapter shifts all four by 200 per step, which keeps the selected card at offset 0.
        /// </summary>
        int chapter1XMod = 0;
        int chapter2XMod = 200;
        int chapter3XMod = 400;
        int chapterSoonXMod = 600;

        /// <summary>
        /// X of the pause panel's left edge. Its start value of 1280 equals the preferred
        /// backbuffer width, so the panel begins just off the right edge.
        /// </summary>
        public int pausedScreenXPos = 1280;

        /// <summary>
        /// The CharacterState name chosen for player one in the store.
        /// </summary>
        public string playerCharater = "Maxwell";
        public string player2Charater = "Maxwell";

        /// <summary>
        /// Price in bananas of one power-up.
        /// </summary>
        int unlockCost = 5;
        /// <summary>
        /// Price in bananas of unlocking a character.
        /// </summary>
        int unlockCost2 = 10;

        int powerUpYPos = 0;
        int powerUpXPos = 0;
        int characterYPos = 0;
        int characterXPos = 1280;

        /// <summary>
        /// The screen state machine: Update acts on this value and Draw draws it. It starts on the
        /// splash video.
        /// </summary>
        GameState currentGameState = GameState.SplashScreen;
        /// <summary>
        /// The highlighted main menu entry. Its int value is also the index into the names that the
        /// menu draws.
        /// </summary>
        OptionState currentOptionState = OptionState.NewGame;
        public ChapterState currentChapterState = ChapterState.ChapterOne;
        SelectState currentSelectState = SelectState.Stopped;
        public LevelState currentLevelState = LevelState.L1;
        PauseState currentPauseState = PauseState.Resume;
        LevelIntroState currentLevelIntroState = LevelIntroState.I1;
        PowerUpState currentPowerUpState = PowerUpState.Umbrellas;
        CharacterState currentCharacterState = CharacterState.Maxwell;
        StoreState currentStoreState = StoreState.PowerUps;
        MenuFade currentMenuFade = MenuFade.Finished;

        public string lvlBonus = "";
        public string lvlMsg = "";
        string storeMsg = "";


        public int lvlKidsHit = 0;
        public int lvlWomenHit = 0;
        public int lvlMenHit = 0;
        public int lvlPoopsThrown = 0;
        public int lvlRangersHit = 0;
        public int lvlOwnersHit = 0;
        public int lvlVehiclesHit = 0;

        public int lvlhitBySeagull = 0;
        public int lvlhitByPaper = 0;
        public int lvlhitByCan = 0;
        public int lvlhitByAlligator = 0;
        public int lvlBinsHit = 0;
        public int lvlCratesHit = 0;
        public int lvlBusesHit = 0;
        public int lvlBananas = 0;
        public int lvlBananasEaten = 0;

        public int lvlhitByCoconut = 0;
        public int lvlhitByHawk = 0;
        public int lvlHawksHit = 0;
        public int lvlhitByKangaroo = 0;
        public int lvlKangaroosHit = 0;
        public int lvlhitBySnake = 0;

        public int currentScore = 0;

        /// <summary>
        /// Recomputed by CountBananas from the totals; 30 is the same base that CountBananas starts
        /// from.
        /// </summary>
        public int currentBananas = 30;
        public int currentUmbrellas = 0;
        public int currentFans = 0;
        public int currentLaxatives = 0;
        public int currentShovels = 0;
        public int currentSkates = 0;
        public int totalSplats = 0;

        /// <summary>
        /// optionTimer counts updates up to optionRate, and MenuMove zeroes it. A held direction
        /// therefore repeats every 15 updates, which is half a second at about 30 updates a second.
        /// </summary>
        int optionTimer = 0, optionRate = 15;

        int scoreTimer = 0, scoreRate = 70;

        /// <summary>
        /// The level clock as text. On a new survival best, this is the value stored as that
        /// level's time.
        /// </summary>
        public string currentTime = "00:00";
        public float currentSeconds = 0;

        /// <summary>
        /// lvlScore and lvlSplats are set when a level ends and shown on the end screen. lvlSplats
        /// runs from 0 to 3 and also decides whether A moves on or retries.
        /// </summary>
        int lvlScore = 0;
        int lvlTotalScore = 0;
        int lvlSplats = 0;
        int lvlLifeScore = 0;
        /// <summary>
        /// Score thresholds for the three splats. They are checked at the end of the level and
        /// shown on the intro and end screens.
        /// </summary>
        public int lvlTarget1 = 0;
        public int lvlTarget2 = 0;
        public int lvlTarget3 = 0;

        public int currentLevel = 1;
        /// <summary>
        /// Counts updates on the start screen to time the flashing prompt.
        /// </summary>
        int startUpTimer = 0;

        int menuXPos = 0;

        public bool TwoPlayers = false;
        public string currentName = "Guest";


        /// <summary>
        /// Backing field of NumberLivesRemaining; StartLevel resets it to 3 through the property.
        /// </summary>
        int numberLivesRemaining = 3;

        Random random;

        private static event EventHandler<SaveDeviceEventArgs> saveDeviceLoaded;

        private static event EventHandler<SaveDeviceEventArgs> saveDeviceSelected;

        private static event EventHandler<EventArgs> saveDeviceCanceled;

        /// <summary>
        /// Ends the running level, so the LoadEndOfLevel work runs on the next update. The manager
        /// is disposed here but not removed from Components; clearing managerLoaded makes
        /// StartLevel remove it and add a replacement.
        /// </summary>
        public void TimeUp()
        {
            currentGameState = GameState.LoadEndOfLevel;
            spriteManager.Enabled = false;
            spriteManager.Visible = false;
            managerLoaded = false;
            spriteManager.Dispose();
        }

        /// <summary>
        /// Setting the lives to zero or less ends the level the same way TimeUp does, so whatever
        /// lowers the lives needs no end-of-level handling of its own. For example, at 1 life,
        /// setting 0 moves to LoadEndOfLevel and drops the manager, while StartLevel's reset to 3
        /// does neither.
        /// </summary>
        public int NumberLivesRemaining 
        {
            get { return numberLivesRemaining; }
            set 
            { 
                numberLivesRemaining = value;

                if (numberLivesRemaining <= 0)
                {
                    currentGameState = GameState.LoadEndOfLevel;
                    spriteManager.Enabled = false;
                    spriteManager.Visible = false;
                    spriteManager.Dispose();
                    managerLoaded = false;
                }
            }
        }

        public Game1()
            : base()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
            // One generator is created for the whole game and handed out through rnd.
            rnd = new Random();
            // Guide and the SignedInGamer events used below depend on this component being
            // present.
            Components.Add(new GamerServicesComponent(this));

            // Set the preferred backbuffer size, not really needed for the console, but ...
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;

            // 333333 ticks of 100 ns is about 33.3 ms, so with the fixed step below, Update runs
            // about 30 times a second. Every counter in this class, such as optionRate, the title
            // zoom and the pause slide, is measured in these updates.
            TargetElapsedTime = TimeSpan.FromTicks(333333);//33
            graphics.SynchronizeWithVerticalRetrace = true;
            this.IsFixedTimeStep = true;
            this.IsMouseVisible = true;           

            // Saves through isolated storage report back to saveDevice_SaveCompleted, which is
            // hooked up before any save can run.
            saveDevice = new IsolatedStorageSaveDevice();
            saveDevice.SaveCompleted += new SaveCompletedEventHandler(saveDevice_SaveCompleted);
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // The manager is added as a component before base.Initialize so it is initialised with
            // the others. It stays disabled and hidden until a level is played.
            spriteManager = new SpriteManager(this);
            Components.Add(spriteManager);
            managerLoaded = true;
            spriteManager.Enabled = false;
            spriteManager.Visible = false;

            // Player one is the default until someone presses Start on the start screen.
            currentPlayer = PlayerIndex.One;


            // The player must exist before LoadContent, which starts the splash video on it.
            vidPlayer = new VideoPlayer();

            // Sign-in changes go to SignedInGamer_SignedOut and SignedInGamer_SignedIn for as long
            // as the game runs.
            SignedInGamer.SignedOut +=
                    SignedInGamer_SignedOut;
            SignedInGamer.SignedIn +=
                SignedInGamer_SignedIn;

            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);


            //XACT
            this.audioEngine = new AudioEngine("Content\\Audio\\GameAudio.xgs");
            // The XACT settings, wave bank and sound bank are read from files under Content by
            // path, not through the content manager. Both banks need the engine, and cues come
            // from the sound bank.
            this.waveBank = new WaveBank(this.audioEngine, "Content\\Audio\\Wave Bank.xwb");
            this.soundBank = new SoundBank(this.audioEngine, "Content\\Audio\\Sound Bank.xsb");


            // Fetched now and played when the splash screen ends.
            this.trackCue = soundBank.GetCue("Menu");


            //FONTS
            scoreFont = Content.Load<SpriteFont>(@"Fonts\comicsans");
            speachFont = Content.Load<SpriteFont>(@"Fonts\comicspeach");
            optionFont = Content.Load<SpriteFont>(@"Fonts\boopee45");
            optionFontSelected = Content.Load<SpriteFont>(@"Fonts\boopee50");
            levelFont = Content.Load<SpriteFont>(@"Fonts\boopee30");
            storeFont = Content.Load<SpriteFont>(@"Fonts\boopeeTime");

            //BACKGROUNDS
            background1Texture = Content.Load<Texture2D>(@"Backgrounds\Chapter1Background");
            background2Texture = Content.Load<Texture2D>(@"Backgrounds\Chapter2Background");
            background3Texture = Content.Load<Texture2D>(@"Backgrounds\Chapter3Background");

            // Chapter one's background stays in use until MoveChapter selects another chapter.
            backgroundTexture = background1Texture;
           
            chapter1Texture = Content.Load<Texture2D>(@"Backgrounds\chapter1");
            chapter2Texture = Content.Load<Texture2D>(@"Backgrounds\chapter2");
            chapter3Texture = Content.Load<Texture2D>(@"Backgrounds\chapter3");

            pauseTexture = Content.Load<Texture2D>(@"Backgrounds\Pause");
            menuTexture = Content.Load<Texture2D>(@"Backgrounds\menu");
            foregroundTexture = Content.Load<Texture2D>(@"Backgrounds\TitlePoo");

            //IMAGES
            splat1Texture = Content.Load<Texture2D>(@"Images\splats/Splat1");
            splat2Texture = Content.Load<Texture2D>(@"Images\splats/Splat2");
            splat3Texture = Content.Load<Texture2D>(@"Images\splats/Splat3");
            splat4Texture = Content.Load<Texture2D>(@"Images\splats/Splat4");
            splat5Texture = Content.Load<Texture2D>(@"Images\splats/Splat5");
            splat6Texture = Content.Load<Texture2D>(@"Images\splats/Splat6");
            splat7Texture = Content.Load<Texture2D>(@"Images\splats/Splat7");
            splat8Texture = Content.Load<Texture2D>(@"Images\splats/Splat8");
            splat9Texture = Content.Load<Texture2D>(@"Images\splats/Splat9");
            splat10Texture = Content.Load<Texture2D>(@"Images\splats/Splat10");

            menuSplat1Texture = Content.Load<Texture2D>(@"Images\splats/MenuSplat1");
            menuSplat2Texture = Content.Load<Texture2D>(@"Images\splats/MenuSplat2");
            menuSplat3Texture = Content.Load<Texture2D>(@"Images\splats/MenuSplat3");

            // OPTIONS BACKGROUND
            menuoptionsTexture = Content.Load<Texture2D>(@"Backgrounds\MenuOptions");


            //LEVEL SELECT SCREEN
            level1Texture = Content.Load<Texture2D>(@"LevelSelect\lvl1");
            level2Texture = Content.Load<Texture2D>(@"LevelSelect\lvl2");
            level3Texture = Content.Load<Texture2D>(@"LevelSelect\lvl3");
            level4Texture = Content.Load<Texture2D>(@"LevelSelect\lvl4");
            level5Texture = Content.Load<Texture2D>(@"LevelSelect\lvl5");
            level6Texture = Content.Load<Texture2D>(@"LevelSelect\lvl6");
            level7Texture = Content.Load<Texture2D>(@"LevelSelect\lvl7");
            level8Texture = Content.Load<Texture2D>(@"LevelSelect\lvl8");
            level9Texture = Content.Load<Texture2D>(@"LevelSelect\lvl9");
            level10Texture = Content.Load<Texture2D>(@"LevelSelect\lvl10");

            levelLocked = Content.Load<Texture2D>(@"LevelSelect\lvlLocked");
            levelSelect = Content.Load<Texture2D>(@"LevelSelect\lvlselect");

            // Controller
            controlerXTexture = Content.Load<Texture2D>(@"Controller\X");
            controlerATexture = Content.Load<Texture2D>(@"Controller\A");
            controlerBTexture = Content.Load<Texture2D>(@"Controller\B");

            // INTROS
            zooOwnerTexture = Content.Load<Texture2D>(@"Intros\ZooOwner");
            maxwellTexture = Content.Load<Texture2D>(@"Intros\Maxwell");
            angelTexture = Content.Load<Texture2D>(@"Intros\AngelMonkey");
            devilTexture = Content.Load<Texture2D>(@"Intros\DevilMonkey");
            

            maxwellBubbleTexture = Content.Load<Texture2D>(@"Intros\MaxwellBubble");
            angelBubbleTexture = Content.Load<Texture2D>(@"Intros\AngelBubble");
            devilBubbleTexture = Content.Load<Texture2D>(@"Intros\DevilBubble");

            // STORE
            storeBubbleTexture = Content.Load<Texture2D>(@"Images\PowerUps\StoreBubble");
            storeItemsTexture = Content.Load<Texture2D>(@"Backgrounds\StoreItems");
            storeTexture = Content.Load<Texture2D>(@"Backgrounds\Store");
            umbrellaTexture = Content.Load<Texture2D>(@"Images\Player\Umbrella");
            laxativeTexture = Content.Load<Texture2D>(@"Images\PowerUps\Laxative");
            shovelTexture = Content.Load<Texture2D>(@"Images\PowerUps\Shovel");
            fanTexture = Content.Load<Texture2D>(@"Images\PowerUps\Fan");
            skateTexture = Content.Load<Texture2D>(@"Images\PowerUps\Skate");
            barnyTexture = Content.Load<Texture2D>(@"Images\PowerUps\Barny");

            maxwellStoreTexture = Content.Load<Texture2D>(@"Images\PowerUps\Maxwell");
            wellettaStoreTexture = Content.Load<Texture2D>(@"Images\PowerUps\Welletta");
            marcellStoreTexture = Content.Load<Texture2D>(@"Images\PowerUps\Marcell");
            angelStoreTexture = Content.Load<Texture2D>(@"Images\PowerUps\Angel");
            devilStoreTexture = Content.Load<Texture2D>(@"Images\PowerUps\Devil");
            gregoryStoreTexture = Content.Load<Texture2D>(@"Images\PowerUps\Gregory");
            georginaStoreTexture = Content.Load<Texture2D>(@"Images\PowerUps\Georgina");
            NinjabreadStoreTexture = Content.Load<Texture2D>(@"Images\PowerUps\Ninjabread");
            controlerYTexture = Content.Load<Texture2D>(@"Controller\Y");

            controlerLSTexture = Content.Load<Texture2D>(@"Controller\LS");
            controlerRSTexture = Content.Load<Texture2D>(@"Controller\RS");
            controlerLTSTexture = Content.Load<Texture2D>(@"Controller\LeftThumbstick");
            controlerRTTexture = Content.Load<Texture2D>(@"Controller\RightTrigger");

            // CREDITS
            jonTexture = Content.Load<Texture2D>(@"Images\CreditOne");
            azTexture = Content.Load<Texture2D>(@"Images\CreditTwo");
            danTexture = Content.Load<Texture2D>(@"Images\CreditThree");


            // The title starts almost invisible and grows on the intro screen.
            titleScale = 0.02f;

            // Chapter one is selected at start, so only its card is full size.
            chapter1Scale = 1.0f;
            chapter2Scale = 0.5f;
            chapter3Scale = 0.5f;
            chapterSoonScale = 0.5f;
            // This needs the chapter textures and optionFont loaded above, because card positions
            // depend on their sizes.
            PlaceChapters();

            levelSelectPosition.X = 175;
            levelSelectPosition.Y = 185;

            devilPosition.X = 900;
            devilPosition.Y = 0;

            angelPosition.X = 100;
            angelPosition.Y = 0;

           

            vid = Content.Load<Video>(@"Videos\splash");
            vidRectangle = new Rectangle(GraphicsDevice.Viewport.X, GraphicsDevice.Viewport.Y, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height);
            // Playback starts at once. The splash screen ends when the video stops or a button is
            // pressed.
            vidPlayer.Play(vid);
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {

        }

        #region Update

        /// <summary>
        /// Runs the screen in currentGameState. Input is the current player's pad (player two's
        /// on the screen where player two picks a character), and a press counts once.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // On the one update that enters or leaves player two's character choice,
            // previousGamePadState still holds the other pad's reading. For that update, Pressed
            // compares across two pads.
            currentGamePadState = GamePad.GetState(currentGameState == GameState.PlayerTwoSelect ? currentPlayer2 : currentPlayer);

            // XACT needs one update a frame.
            audioEngine.Update();

            // Counts toward optionRate and stays there, so a held direction is accepted again once
            // the wait has passed.
            if (optionTimer < optionRate)
                optionTimer++;

            switch (currentGameState)
            {
                case GameState.SplashScreen:
                    // AnyPadPressed looks at all four pads, so any controller can skip the video
                    // before a player is chosen.
                    if (vidPlayer.State == MediaState.Stopped || AnyPadPressed(Buttons.A, Buttons.Start) != null)
                    {
                        // Stop also covers the skip case, and the menu cue starts either way.
                        vidPlayer.Stop();
                        trackCue.Play();
                        currentGameState = GameState.Intro;
                    }
                    break;

                case GameState.Intro:
                    // Starting from 0.02, about 49 updates (roughly 1.6 seconds) reach 1.0. A
                    // press skips the rest, and the scale snaps to full size.
                    titleScale += 0.02f;
                    if (titleScale >= 1.0f || AnyPadPressed(Buttons.A, Buttons.B, Buttons.X, Buttons.Y, Buttons.Start, Buttons.Back) != null)
                    {
                        titleScale = 1.0f;
                        currentGameState = GameState.Start;
                    }
                    break;

                case GameState.Start:
                    startUpTimer++;
                    // startUpTimer / 15 changes parity every 15 updates: updates 0 to 14 are
                    // white, 15 to 29 yellow, and so on.
                    pressStart = (startUpTimer / 15) % 2 == 0 ? Color.White : Color.Yellow;
                    // With no storage device yet, the first Start on any pad picks the player and
                    // opens the prompt. After that, the screen waits for SaveDevice to become
                    // ready.
                    if (storageDevice == null)
                    {
                        PlayerIndex? pad = AnyPadPressed(Buttons.Start);
                        if (pad != null)
                        {
                            currentPlayer = pad.Value;
                            PromptMe();
                        }
                    }
                    else if (SaveDevice.IsReady)
                    {
                        // Progress is loaded before CountBananas, which derives the banana count
                        // from the loaded totals.
                        LoadProgress();
                        CountBananas();
                        currentGameState = GameState.Menu;
                    }
                    break;

                case GameState.Menu:
                    // Buy Full Game is the sixth entry and only counts in trial mode, so the wrap
                    // uses 6 or 5 entries. Adding options - 1 instead of subtracting 1 keeps the
                    // modulo from going negative. For example, on Quit (4) with 5 entries, down
                    // gives (4 + 1) % 5 = 0 (New Game), and up from New Game gives (0 + 4) % 5 =
                    // 4.
                    int options = Guide.IsTrialMode ? 6 : 5;
                    if (MenuMove(Buttons.DPadDown))
                        currentOptionState = (OptionState)(((int)currentOptionState + 1) % options);
                    if (MenuMove(Buttons.DPadUp))
                        currentOptionState = (OptionState)(((int)currentOptionState + options - 1) % options);
                    if (Pressed(Buttons.A))
                    {
                        switch (currentOptionState)
                        {
                            case OptionState.NewGame:
                                currentGameState = GameState.ChapterSelect;
                                break;
                            case OptionState.Stats:
                                currentGameState = GameState.Stats;
                                break;
                            case OptionState.Unlockables:
                                // Any message left from an earlier visit to the store is cleared
                                // on entry.
                                storeMsg = "";
                                currentGameState = GameState.Store;
                                break;
                            case OptionState.Credits:
                                currentGameState = GameState.Credits;
                                break;
                            case OptionState.Quit:
                                Exit();
                                break;
                            case OptionState.BuyFullGame:
                                // The message box opens asynchronously and PromptPurchase receives
                                // the answer; this screen keeps updating meanwhile.
                                Guide.BeginShowMessageBox(currentPlayer, "Buy Full Game", "Unlock the full game?",
                                    new string[] { "Buy", "Back" }, 0, MessageBoxIcon.None, PromptPurchase, null);
                                break;
                        }
                    }
                    break;

                case GameState.ChapterSelect:
                    // The guards keep the selection between ChapterOne and ChapterSoon, and the
                    // Coming Soon card cannot be entered.
                    if (MenuMove(Buttons.DPadRight) && currentChapterState != ChapterState.ChapterSoon)
                        MoveChapter(1);
                    if (MenuMove(Buttons.DPadLeft) && currentChapterState != ChapterState.ChapterOne)
                        MoveChapter(-1);
                    if (Pressed(Buttons.A) && currentChapterState != ChapterState.ChapterSoon)
                        currentGameState = GameState.LevelSelect;
                    if (Pressed(Buttons.B))
                        currentGameState = GameState.Menu;
                    break;

                case GameState.LevelSelect:
                    // Moves over a grid five tiles wide: right and left step by 1, down and up by
                    // 5. The result is clamped to L1..Survival rather than wrapped. For example,
                    // from index 3, down gives 8, and from index 0, left stays at 0.
                    int level = (int)currentLevelState;
                    if (MenuMove(Buttons.DPadRight))
                        level++;
                    if (MenuMove(Buttons.DPadLeft))
                        level--;
                    if (MenuMove(Buttons.DPadDown))
                        level += 5;
                    if (MenuMove(Buttons.DPadUp))
                        level -= 5;
                    currentLevelState = (LevelState)MathHelper.Clamp(level, (int)LevelState.L1, (int)LevelState.Survival);
                    if (Pressed(Buttons.A))
                        currentGameState = GameState.NoOfPlayers;
                    if (Pressed(Buttons.B))
                        currentGameState = GameState.ChapterSelect;
                    break;

                case GameState.NoOfPlayers:
                    // With only two entries, up and down both just toggle between them.
                    if (MenuMove(Buttons.DPadDown) || MenuMove(Buttons.DPadUp))
                        TwoPlayers = !TwoPlayers;
                    if (Pressed(Buttons.A))
                    {
                        if (TwoPlayers)
                            currentGameState = GameState.PlayerTwoStart;
                        else
                            StartLevel();
                    }
                    if (Pressed(Buttons.B))
                        currentGameState = GameState.LevelSelect;
                    break;

                case GameState.PlayerTwoStart:
                    // Any pad except player one's may join. If several press Start in the same
                    // update, the loop keeps going, so the last pad checked wins.
                    for (PlayerIndex pad = PlayerIndex.One; pad <= PlayerIndex.Four; pad++)
                    {
                        if (pad != currentPlayer && GamePad.GetState(pad).Buttons.Start == ButtonState.Pressed)
                        {
                            currentPlayer2 = pad;
                            // The character choice starts on Maxwell, for whom IsUnlocked is
                            // always true.
                            currentCharacterState = CharacterState.Maxwell;
                            currentGameState = GameState.PlayerTwoSelect;
                        }
                    }
                    if (Pressed(Buttons.B))
                        currentGameState = GameState.NoOfPlayers;
                    break;

                case GameState.PlayerTwoSelect:
                    int character = (int)currentCharacterState;
                    if (MenuMove(Buttons.DPadRight))
                        do character = (character + 1) % 8; while (!IsUnlocked((CharacterState)character));
                    if (MenuMove(Buttons.DPadLeft))
                        do character = (character + 7) % 8; while (!IsUnlocked((CharacterState)character));
                    currentCharacterState = (CharacterState)character;
                    if (Pressed(Buttons.A))
                    {
                        // The enum name with "2" appended, for example Maxwell2.
                        player2Charater = currentCharacterState + "2";
                        StartLevel();
                    }
                    if (Pressed(Buttons.B))
                        currentGameState = GameState.PlayerTwoStart;
                    break;

                case GameState.LevelIntro:
                    // A continues to the controls page. B backs out and brings back the menu music
                    // that StartLevel paused.
                    if (Pressed(Buttons.A))
                        currentGameState = GameState.Controls;
                    if (Pressed(Buttons.B))
                    {
                        ResumeMenuTrack();
                        currentGameState = GameState.LevelSelect;
                    }
                    break;

                case GameState.Controls:
                    if (Pressed(Buttons.A))
                    {
                        // Leaving the controls screen is what switches the manager on and starts
                        // play.
                        spriteManager.Enabled = true;
                        spriteManager.Visible = true;
                        currentGameState = GameState.InGame;
                    }
                    if (Pressed(Buttons.B))
                        currentGameState = GameState.LevelIntro;
                    break;

                case GameState.InGame:
                    // SpriteManager plays the level, and ends or pauses it through TimeUp, the
                    // lives setter and PauseGame.
                    break;

                case GameState.LoadEndOfLevel:
                    // Runs once per finished level: the result against the targets, the level's
                    // best, the lifetime totals, the bananas and the save.
                    lvlScore = currentScore;
                    // Each target reached adds one splat, so lvlSplats runs from 0 to 3 and
                    // indexes the messages. For example, a score of 1500 against targets 1000,
                    // 2000 and 3000 gives 1 splat and "Target 1 reached".
                    lvlSplats = 0;
                    if (lvlScore >= lvlTarget1)
                        lvlSplats++;
                    if (lvlScore >= lvlTarget2)
                        lvlSplats++;
                    if (lvlScore >= lvlTarget3)
                        lvlSplats++;
                    string[] messages = { "No target reached", "Target 1 reached", "Targets 1 and 2 reached", "All three targets reached" };
                    lvlMsg = messages[lvlSplats];

                    // Two-player results go to separate 2p fields. A new best must beat the stored
                    // score strictly; a tie changes nothing. With a new best, survival also keeps
                    // its time, and a numbered level keeps its splat count, but only in one-player
                    // games.
                    string players = TwoPlayers ? "2p" : "";
                    System.Reflection.FieldInfo best = LevelField(currentChapterState, currentLevelState, "Score" + players);
                    if (lvlScore > (int)best.GetValue(null))
                    {
                        best.SetValue(null, lvlScore);
                        if (currentLevelState == LevelState.Survival)
                            LevelField(currentChapterState, currentLevelState, "Seconds" + players).SetValue(null, currentTime);
                        else if (!TwoPlayers)
                            LevelField(currentChapterState, currentLevelState, "Splat").SetValue(null, lvlSplats);
                    }

                    // CountBananas runs after UpdateSave, so the count reflects the totals as
                    // UpdateSave leaves them, and SaveProgress writes afterwards. The state change
                    // right after keeps all this to a single update.
                    UpdateSave();
                    CountBananas();
                    SaveProgress();
                    currentGameState = GameState.EndOfLevel;
                    break;

                case GameState.EndOfLevel:
                    if (Pressed(Buttons.A))
                    {
                        // Reaching at least one target moves on; reaching none replays the same
                        // level.
                        if (lvlSplats > 0)
                            currentGameState = GameState.NextLevel;
                        else
                            StartLevel();
                    }
                    if (Pressed(Buttons.B))
                    {
                        ResumeMenuTrack();
                        currentGameState = GameState.LevelSelect;
                    }
                    break;

                case GameState.NextLevel:
                    // From survival there is no next level, so it is played again.
                    if (currentLevelState != LevelState.Survival)
                        currentLevelState++;
                    StartLevel();
                    break;

                case GameState.Stats:
                case GameState.Credits:
                    if (Pressed(Buttons.B))
                        currentGameState = GameState.Menu;
                    break;

                case GameState.Store:
                    // Both shoulder buttons and left or right on the d-pad just switch between the
                    // two store tabs.
                    if (Pressed(Buttons.LeftShoulder) || Pressed(Buttons.RightShoulder) || MenuMove(Buttons.DPadLeft) || MenuMove(Buttons.DPadRight))
                        currentStoreState = currentStoreState == StoreState.PowerUps ? StoreState.Characters : StoreState.PowerUps;
                    if (currentStoreState == StoreState.PowerUps)
                    {
                        // Five power-ups wrap around: up adds 4 mod 5, so index 0 goes to 4.
                        if (MenuMove(Buttons.DPadDown))
                            currentPowerUpState = (PowerUpState)(((int)currentPowerUpState + 1) % 5);
                        if (MenuMove(Buttons.DPadUp))
                            currentPowerUpState = (PowerUpState)(((int)currentPowerUpState + 4) % 5);
                        // Trade runs only on an A press, so nothing is charged otherwise. Each
                        // successful trade buys exactly one item and then saves.
                        if (Pressed(Buttons.A) && Trade(unlockCost))
                        {
                            switch (currentPowerUpState)
                            {
                                case PowerUpState.Umbrellas: currentUmbrellas++; break;
                                case PowerUpState.Laxatives: currentLaxatives++; break;
                                case PowerUpState.Shovels: currentShovels++; break;
                                case PowerUpState.Fans: currentFans++; break;
                                case PowerUpState.Skates: currentSkates++; break;
                            }
                            SaveProgress();
                        }
                    }
                    else
                    {
                        if (MenuMove(Buttons.DPadDown))
                            currentCharacterState = (CharacterState)(((int)currentCharacterState + 1) % 8);
                        if (MenuMove(Buttons.DPadUp))
                            currentCharacterState = (CharacterState)(((int)currentCharacterState + 7) % 8);
                        // On an unlocked character, A selects it for player one. On a locked one,
                        // A only buys it if the bananas suffice, and a second press then selects
                        // it.
                        if (Pressed(Buttons.A))
                        {
                            if (IsUnlocked(currentCharacterState))
                                playerCharater = currentCharacterState.ToString();
                            else if (Trade(unlockCost2))
                            {
                                // Sets the static unlocked flag that IsUnlocked reads for this
                                // character.
                                UnlockedField(currentCharacterState).SetValue(null, true);
                                SaveProgress();
                            }
                        }
                    }
                    if (Pressed(Buttons.B))
                        currentGameState = GameState.Menu;
                    break;

                case GameState.LoadingPaused:
                    // The pause panel slides in from the right edge to the centre.
                    pausedScreenXPos -= 80;
                    if (pausedScreenXPos <= (GraphicsDevice.Viewport.Width - pauseTexture.Width) / 2)
                    {
                        pausedScreenXPos = (GraphicsDevice.Viewport.Width - pauseTexture.Width) / 2;
                        // The highlight is reset to Resume each time the menu opens.
                        currentPauseState = PauseState.Resume;
                        currentGameState = GameState.Paused;
                    }
                    break;

                case GameState.Paused:
                    if (MenuMove(Buttons.DPadDown))
                        currentPauseState = (PauseState)(((int)currentPauseState + 1) % 3);
                    if (MenuMove(Buttons.DPadUp))
                        currentPauseState = (PauseState)(((int)currentPauseState + 2) % 3);
                    if (Pressed(Buttons.A))
                    {
                        switch (currentPauseState)
                        {
                            case PauseState.Resume:
                                // StartLevel leaves the manager off and sets LevelIntro. The lines
                                // after it override both, so a restart goes straight back into
                                // play and skips the intro and controls screens.
                                currentGameState = GameState.ResumingPause;
                                break;
                            case PauseState.Restart:
                                StartLevel();
                                spriteManager.Enabled = true;
                                spriteManager.Visible = true;
                                currentGameState = GameState.InGame;
                                break;
                            case PauseState.Quit:
                                // Because managerLoaded is now false, the next StartLevel builds a
                                // fresh manager.
                                RemoveManager();
                                ResumeMenuTrack();
                                currentGameState = GameState.Menu;
                                break;
                        }
                    }
                    break;

                case GameState.ResumingPause:
                    // SpriteManager pauses again at once while Start is held, so play resumes
                    // only once it is let go.
                    if (currentGamePadState.Buttons.Start == ButtonState.Released)
                    {
                        spriteManager.Enabled = true;
                        spriteManager.Visible = true;
                        currentGameState = GameState.InGame;
                    }
                    break;
            }

            // Stored after the switch, so every Pressed and MenuMove call in this update compared
            // against the same previous state.
            previousGamePadState = currentGamePadState;

            // base.Update runs the components after the screen logic, including spriteManager when
            // it is enabled.
            base.Update(gameTime);
        }

        #endregion

        #region Draw

        /// <summary>
        /// Draws the screen in currentGameState. In a level SpriteManager draws on top, after
        /// base.Draw.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.Black);
            Rectangle screen = GraphicsDevice.Viewport.Bounds;

            // One Begin/End pair holds every screen's sprites. SpriteManager draws in base.Draw
            // after End, so in play it appears over the background drawn here.
            spriteBatch.Begin();

            switch (currentGameState)
            {
                case GameState.SplashScreen:
                    // The video texture is only requested while the video plays; once it has
                    // stopped, the frame stays black.
                    if (vidPlayer.State != MediaState.Stopped)
                    {
                        vidTexture = vidPlayer.GetTexture();
                        spriteBatch.Draw(vidTexture, vidRectangle, Color.White);
                    }
                    break;

                case GameState.Intro:
                case GameState.Start:
                    spriteBatch.Draw(menuTexture, screen, Color.White);
                    // The title is drawn around its own centre at the screen centre, so a growing
                    // titleScale zooms it out from the middle.
                    titlePosition = new Vector2(screen.Width / 2, screen.Height / 2);
                    spriteBatch.Draw(foregroundTexture, titlePosition, null, Color.White, 0f,
                        new Vector2(foregroundTexture.Width / 2, foregroundTexture.Height / 2), titleScale, SpriteEffects.None, 0f);
                    if (currentGameState == GameState.Start)
                        DrawCentred(optionFont, "Press Start", 600, pressStart);
                    break;

                case GameState.Menu:
                    spriteBatch.Draw(menuTexture, screen, Color.White);
                    spriteBatch.Draw(menuoptionsTexture, screen, Color.White);
                    string[] optionNames = { "New Game", "Stats", "Unlockables", "Credits", "Quit", "Buy Full Game" };
                    // Entry i is drawn at y = 150 + 80 × i; the sixth entry, at 550, appears only
                    // in trial mode.
                    for (int i = 0; i < (Guide.IsTrialMode ? 6 : 5); i++)
                    {
                        if (i == (int)currentOptionState)
                            DrawCentred(optionFontSelected, optionNames[i], 150 + i * 80, Color.Yellow);
                        else
                            DrawCentred(optionFont, optionNames[i], 150 + i * 80, Color.White);
                    }
                    break;

                case GameState.ChapterSelect:
                    spriteBatch.Draw(backgroundTexture, screen, Color.White);
                    // Positions and scales come from PlaceChapters. The text card is scaled the
                    // same way as the pictures.
                    spriteBatch.Draw(chapter1Texture, chapter1Position, null, Color.White, 0f, Vector2.Zero, chapter1Scale, SpriteEffects.None, 0f);
                    spriteBatch.Draw(chapter2Texture, chapter2Position, null, Color.White, 0f, Vector2.Zero, chapter2Scale, SpriteEffects.None, 0f);
                    spriteBatch.Draw(chapter3Texture, chapter3Position, null, Color.White, 0f, Vector2.Zero, chapter3Scale, SpriteEffects.None, 0f);
                    spriteBatch.DrawString(optionFont, "Coming Soon", chapterSoonPosition, Color.White, 0f, Vector2.Zero, chapterSoonScale, SpriteEffects.None, 0f);
                    break;

                case GameState.LevelSelect:
                    spriteBatch.Draw(backgroundTexture, screen, Color.White);
                    Texture2D[] levelTextures = { level1Texture, level2Texture, level3Texture, level4Texture, level5Texture,
                                                  level6Texture, level7Texture, level8Texture, level9Texture, level10Texture };
                    // Tile i sits at column i % 5 and row i / 5, 200 and 160 pixels apart. For
                    // example, tile 7 is at (175 + 400, 185 + 160) = (575, 345). Indexes from 10
                    // up show the word Survival instead of a picture.
                    for (int i = 0; i <= (int)LevelState.Survival; i++)
                    {
                        Vector2 tile = levelSelectPosition + new Vector2((i % 5) * 200, (i / 5) * 160);
                        if (i < 10)
                            spriteBatch.Draw(levelTextures[i], tile, Color.White);
                        else
                            spriteBatch.DrawString(levelFont, "Survival", tile, Color.White);
                        // The selection frame is drawn over the tile at the same position.
                        if (i == (int)currentLevelState)
                            spriteBatch.Draw(levelSelect, tile, Color.White);
                        LevelState tileLevel = (LevelState)i;
                        // The best score is read from the one-player Score field. Survival has no
                        // splat count, so none is shown for it.
                        string best = "Best " + LevelField(currentChapterState, tileLevel, "Score").GetValue(null);
                        if (tileLevel != LevelState.Survival)
                            best += "  Splats " + LevelField(currentChapterState, tileLevel, "Splat").GetValue(null);
                        spriteBatch.DrawString(levelFont, best, tile + new Vector2(0, 105), Color.White, 0f, Vector2.Zero, 0.6f, SpriteEffects.None, 0f);
                    }
                    break;

                case GameState.NoOfPlayers:
                    spriteBatch.Draw(menuTexture, screen, Color.White);
                    // The chosen entry gets the larger font and yellow.
                    DrawCentred(TwoPlayers ? optionFont : optionFontSelected, "One Player", 250, TwoPlayers ? Color.White : Color.Yellow);
                    DrawCentred(TwoPlayers ? optionFontSelected : optionFont, "Two Players", 350, TwoPlayers ? Color.Yellow : Color.White);
                    break;

                case GameState.PlayerTwoStart:
                    spriteBatch.Draw(menuTexture, screen, Color.White);
                    DrawCentred(optionFont, "Player 2 press Start", 300, Color.White);
                    break;

                case GameState.PlayerTwoSelect:
                    spriteBatch.Draw(menuTexture, screen, Color.White);
                    DrawCentred(optionFont, "Player 2: " + currentCharacterState, 150, Color.White);
                    // The portrait is centred horizontally using its own width.
                    Texture2D picture = StoreTexture(currentCharacterState);
                    spriteBatch.Draw(picture, new Vector2((screen.Width - picture.Width) / 2, 260), Color.White);
                    break;

                case GameState.LevelIntro:
                    spriteBatch.Draw(backgroundTexture, screen, Color.White);
                    spriteBatch.Draw(zooOwnerTexture, new Vector2(80, 250), Color.White);
                    spriteBatch.Draw(maxwellTexture, new Vector2(900, 250), Color.White);
                    spriteBatch.Draw(maxwellBubbleTexture, new Vector2(450, 60), Color.White);
                    // Chapter and level are shown as their enum values plus one.
                    spriteBatch.DrawString(speachFont, "Chapter " + ((int)currentChapterState + 1) + " - " +
                        (currentLevelState == LevelState.Survival ? "Survival" : "Level " + ((int)currentLevelState + 1)), new Vector2(480, 80), Color.Black);
                    spriteBatch.DrawString(speachFont, "Targets: " + lvlTarget1 + " / " + lvlTarget2 + " / " + lvlTarget3, new Vector2(480, 130), Color.Black);
                    break;

                case GameState.Controls:
                    spriteBatch.Draw(backgroundTexture, screen, Color.White);
                    // pictures[i] goes with actions[i], one row per pair, 75 pixels apart.
                    Texture2D[] pictures = { controlerRTTexture, controlerLTSTexture, controlerATexture, controlerBTexture,
                                             controlerXTexture, controlerYTexture, controlerLSTexture, controlerRSTexture };
                    string[] actions = { "Triggers: throw", "Left stick: move, click for skates", "A: jump", "B: umbrella",
                                         "X: eat a banana", "Y: laxative", "Left shoulder: shovel", "Right shoulder: fan" };
                    for (int i = 0; i < pictures.Length; i++)
                    {
                        spriteBatch.Draw(pictures[i], new Vector2(300, 60 + i * 75), Color.White);
                        spriteBatch.DrawString(speachFont, actions[i], new Vector2(400, 75 + i * 75), Color.White);
                    }
                    break;

                case GameState.InGame:
                    // Only the backdrop is drawn here; SpriteManager draws the level on top in
                    // base.Draw.
                    spriteBatch.Draw(backgroundTexture, screen, Color.White);
                    break;

                case GameState.EndOfLevel:
                    spriteBatch.Draw(backgroundTexture, screen, Color.White);
                    DrawCentred(optionFontSelected, "Score: " + lvlScore, 100, Color.Yellow);
                    DrawCentred(speachFont, "Targets: " + lvlTarget1 + " / " + lvlTarget2 + " / " + lvlTarget3, 200, Color.White);
                    Texture2D[] splats = { menuSplat1Texture, menuSplat2Texture, menuSplat3Texture };
                    // One menu splat is drawn per target reached, 180 pixels apart.
                    for (int i = 0; i < lvlSplats; i++)
                        spriteBatch.Draw(splats[i], new Vector2(400 + i * 180, 270), Color.White);
                    DrawCentred(optionFont, lvlMsg, 470, Color.White);
                    // The hint follows the same rule as Update: with a splat, A goes on; with
                    // none, it retries.
                    DrawCentred(speachFont, (lvlSplats > 0 ? "A: next level" : "A: try again") + "    B: level select", 600, Color.White);
                    break;

                case GameState.Stats:
                    spriteBatch.Draw(menuTexture, screen, Color.White);
                    // Lifetime totals run down the left in 28-pixel rows, and the chapter columns
                    // to their right start at x = 470, 270 apart.
                    string[] totals = { "Poos thrown: " + totalPoopsThrown, "Men hit: " + totalMenHit, "Women hit: " + totalWomenHit,
                        "Kids hit: " + totalKidsHit, "Rangers hit: " + totalRangersHit, "Owners hit: " + totalOwnersHit,
                        "Vehicles hit: " + totalVehiclesHit, "Hawks hit: " + totalHawksHit, "Kangaroos hit: " + totalKangaroosHit,
                        "Bins hit: " + totalBinsHit, "Crates hit: " + totalCratesHit, "Buses hit: " + totalBusesHit,
                        "Bananas caught: " + totalBananas, "Bananas eaten: " + totalBananasEaten, "Bananas traded: " + totalBananasTraded,
                        "Hit by seagulls: " + hitBySeagull, "Hit by paper: " + hitByPaper, "Hit by cans: " + hitByCan,
                        "Hit by coconuts: " + hitByCoconut, "Hit by alligators: " + hitByAlligator, "Hit by hawks: " + hitByHawk,
                        "Hit by kangaroos: " + hitByKangaroo, "Hit by snakes: " + hitBySnake };
                    for (int i = 0; i < totals.Length; i++)
                        spriteBatch.DrawString(scoreFont, totals[i], new Vector2(60, 30 + i * 28), Color.White, 0f, Vector2.Zero, 0.8f, SpriteEffects.None, 0f);
                    for (ChapterState chapter = ChapterState.ChapterOne; chapter <= ChapterState.ChapterThree; chapter++)
                    {
                        Vector2 column = new Vector2(470 + (int)chapter * 270, 30);
                        spriteBatch.DrawString(scoreFont, "Chapter " + ((int)chapter + 1), column, Color.Yellow);
                        for (LevelState statLevel = LevelState.L1; statLevel <= LevelState.Survival; statLevel++)
                        {
                            // Survival shows its best score with the stored time; numbered levels
                            // show their score and splats, all from the one-player fields. Each
                            // row sits at y = 45 + level × 40 under the chapter heading.
                            string line = statLevel == LevelState.Survival
                                ? "Survival: " + LevelField(chapter, statLevel, "Score").GetValue(null) + " in " + LevelField(chapter, statLevel, "Seconds").GetValue(null)
                                : "Level " + ((int)statLevel + 1) + ": " + LevelField(chapter, statLevel, "Score").GetValue(null) + " (" + LevelField(chapter, statLevel, "Splat").GetValue(null) + " splats)";
                            spriteBatch.DrawString(scoreFont, line, column + new Vector2(0, 45 + (int)statLevel * 40), Color.White, 0f, Vector2.Zero, 0.8f, SpriteEffects.None, 0f);
                        }
                    }
                    break;

                case GameState.Store:
                    // Each store tab has its own backdrop.
                    spriteBatch.Draw(currentStoreState == StoreState.PowerUps ? storeItemsTexture : storeTexture, screen, Color.White);
                    spriteBatch.Draw(barnyTexture, new Vector2(960, 360), Color.White);
                    spriteBatch.Draw(storeBubbleTexture, new Vector2(860, 120), Color.White);
                    spriteBatch.DrawString(storeFont, storeMsg, new Vector2(890, 170), Color.Black);
                    spriteBatch.DrawString(storeFont, "Bananas: " + currentBananas + "    (LB / RB: " +
                        (currentStoreState == StoreState.PowerUps ? "characters)" : "power-ups)"), new Vector2(60, 20), Color.White);
                    if (currentStoreState == StoreState.PowerUps)
                    {
                        Texture2D[] items = { umbrellaTexture, laxativeTexture, shovelTexture, fanTexture, skateTexture };
                        // The counts are in the same order as the pictures and PowerUpState, so
                        // row i shows the picture, name and count of a single item.
                        int[] held = { currentUmbrellas, currentLaxatives, currentShovels, currentFans, currentSkates };
                        for (int i = 0; i < 5; i++)
                        {
                            spriteBatch.Draw(items[i], new Rectangle(60, 80 + i * 125, 100, 100), Color.White);
                            spriteBatch.DrawString(storeFont, (PowerUpState)i + ": " + held[i] + "   (" + unlockCost + " bananas)",
                                new Vector2(190, 110 + i * 125), i == (int)currentPowerUpState ? Color.Yellow : Color.White);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            CharacterState shown = (CharacterState)i;
                            // Four cards per row, 190 apart across and 300 down. For example, card
                            // 5 is at (250, 390).
                            Vector2 card = new Vector2(60 + (i % 4) * 190, 90 + (i / 4) * 300);
                            spriteBatch.Draw(StoreTexture(shown), new Rectangle((int)card.X, (int)card.Y, 150, 150), Color.White);
                            // Playing takes precedence over Unlocked, and a locked card shows its
                            // price instead.
                            string status = playerCharater == shown.ToString() ? "Playing" : IsUnlocked(shown) ? "Unlocked" : unlockCost2 + " bananas";
                            Color colour = i == (int)currentCharacterState ? Color.Yellow : Color.White;
                            spriteBatch.DrawString(storeFont, shown.ToString(), card + new Vector2(0, 160), colour);
                            spriteBatch.DrawString(storeFont, status, card + new Vector2(0, 200), colour);
                        }
                    }
                    break;

                case GameState.Credits:
                    spriteBatch.Draw(menuTexture, screen, Color.White);
                    spriteBatch.Draw(jonTexture, new Vector2(80, 200), Color.White);
                    spriteBatch.Draw(azTexture, new Vector2(490, 200), Color.White);
                    spriteBatch.Draw(danTexture, new Vector2(900, 200), Color.White);
                    break;

                case GameState.LoadingPaused:
                case GameState.Paused:
                case GameState.ResumingPause:
                    spriteBatch.Draw(backgroundTexture, screen, Color.White);
                    // The panel is centred vertically and slides horizontally with
                    // pausedScreenXPos. Its entries are drawn only once it has arrived.
                    Vector2 panel = new Vector2(pausedScreenXPos, (screen.Height - pauseTexture.Height) / 2);
                    spriteBatch.Draw(pauseTexture, panel, Color.White);
                    if (currentGameState == GameState.Paused)
                    {
                        string[] pauseNames = { "Resume", "Restart", "Quit" };
                        for (int i = 0; i < 3; i++)
                            DrawCentred(i == (int)currentPauseState ? optionFontSelected : optionFont, pauseNames[i],
                                220 + i * 90, i == (int)currentPauseState ? Color.Yellow : Color.White);
                    }
                    break;
            }

            spriteBatch.End();

            base.Draw(gameTime);
        }

        #endregion

        #region Screen helpers

        /// <summary>
        /// True once for a press of the button on the current player's pad.
        /// </summary>
        bool Pressed(Buttons button)
        {
            // True only on the update the button goes down, so holding it does not repeat.
            return currentGamePadState.IsButtonDown(button) && previousGamePadState.IsButtonUp(button);
        }

        /// <summary>
        /// A menu move: a new press, or a held button once every optionRate updates.
        /// </summary>
        bool MenuMove(Buttons button)
        {
            // Accepts either a new press, or the button still held once optionTimer has reached
            // optionRate. The timer is shared by all buttons, so any accepted move restarts the
            // wait for every direction.
            if (currentGamePadState.IsButtonDown(button) && (previousGamePadState.IsButtonUp(button) || optionTimer >= optionRate))
            {
                optionTimer = 0;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The first pad on which one of the buttons is pressed, or null. Only the current
        /// player's pad has a previous state, so only there a held button does not count again.
        /// </summary>
        PlayerIndex? AnyPadPressed(params Buttons[] buttons)
        {
            // Pads are tried from One to Four and buttons in the order given, so the
            // lowest-numbered pad wins when several are pressed.
            for (PlayerIndex pad = PlayerIndex.One; pad <= PlayerIndex.Four; pad++)
            {
                GamePadState state = GamePad.GetState(pad);
                foreach (Buttons button in buttons)
                {
                    if (state.IsButtonDown(button) && (pad != currentPlayer || previousGamePadState.IsButtonUp(button)))
                        return pad;
                }
            }
            return null;
        }

        void DrawCentred(SpriteFont font, string text, float y, Color color)
        {
            // x = (viewport width - text width) / 2. For example, a 300-pixel string on a
            // 1280-wide viewport starts at 490.
            spriteBatch.DrawString(font, text, new Vector2((GraphicsDevice.Viewport.Width - font.MeasureString(text).X) / 2, y), color);
        }

        /// <summary>
        /// Moves the chapter carousel one card and shows that chapter's background.
        /// </summary>
        void MoveChapter(int step)
        {
            // Callers keep step at +1 or -1 and stay within ChapterOne..ChapterSoon. Every card
            // shifts 200 pixels the other way, so the newly selected card lands at offset 0.
            currentChapterState += step;
            chapter1XMod -= step * 200;
            chapter2XMod -= step * 200;
            chapter3XMod -= step * 200;
            chapterSoonXMod -= step * 200;
            // Only the selected card is full size.
            chapter1Scale = currentChapterState == ChapterState.ChapterOne ? 1.0f : 0.5f;
            chapter2Scale = currentChapterState == ChapterState.ChapterTwo ? 1.0f : 0.5f;
            chapter3Scale = currentChapterState == ChapterState.ChapterThree ? 1.0f : 0.5f;
            chapterSoonScale = currentChapterState == ChapterState.ChapterSoon ? 1.0f : 0.5f;
            PlaceChapters();

            // Coming Soon has no background of its own, so chapter three's background stays.
            if (currentChapterState == ChapterState.ChapterOne)
                backgroundTexture = background1Texture;
            else if (currentChapterState == ChapterState.ChapterTwo)
                backgroundTexture = background2Texture;
            else if (currentChapterState == ChapterState.ChapterThree)
                backgroundTexture = background3Texture;
        }

        /// <summary>
        /// Places the chapter cards of the carousel from their scales and offsets.
        /// </summary>
        void PlaceChapters()
        {
            // x is half the viewport minus half the scaled card plus the offset, which centres a
            // card whose offset is 0; y centres it and lifts it 40 pixels. For example, a selected
            // 400-wide card on a 1280-wide viewport gets x = 640 - 200 + 0 = 440 and spans 440 to
            // 840.
            chapter1Position.X = GraphicsDevice.Viewport.Width / 2 - (chapter1Texture.Bounds.Center.X * chapter1Scale) + chapter1XMod;
            chapter1Position.Y = GraphicsDevice.Viewport.Height / 2 - (chapter1Texture.Bounds.Center.Y * chapter1Scale) - 40;

            chapter2Position.X = GraphicsDevice.Viewport.Width / 2 - (chapter2Texture.Bounds.Center.X * chapter2Scale) + chapter2XMod;
            chapter2Position.Y = GraphicsDevice.Viewport.Height / 2 - (chapter2Texture.Bounds.Center.Y * chapter2Scale) - 40;

            chapter3Position.X = GraphicsDevice.Viewport.Width / 2 - (chapter3Texture.Bounds.Center.X * chapter3Scale) + chapter3XMod;
            chapter3Position.Y = GraphicsDevice.Viewport.Height / 2 - (chapter3Texture.Bounds.Center.Y * chapter3Scale) - 40;

            // The last card is only the words "Coming Soon", placed like a card of that size.
            Vector2 soonCentre = optionFont.MeasureString("Coming Soon") / 2;
            chapterSoonPosition.X = GraphicsDevice.Viewport.Width / 2 - (soonCentre.X * chapterSoonScale) + chapterSoonXMod;
            chapterSoonPosition.Y = GraphicsDevice.Viewport.Height / 2 - (soonCentre.Y * chapterSoonScale) - 40;
        }

        /// <summary>
        /// Starts the level in currentChapterState and currentLevelState: a manager that was
        /// disposed at the end of the last level is replaced, and the level's counters, targets,
        /// timer and lives are set. The manager stays off until the controls screen is left.
        /// </summary>
        void StartLevel()
        {
            // A manager disposed at the end of a level, or on quit, is taken out of Components and
            // replaced; otherwise the same manager is reused.
            if (!managerLoaded)
            {
                Components.Remove(spriteManager);
                spriteManager = new SpriteManager(this);
                Components.Add(spriteManager);
                managerLoaded = true;
            }
            // Kept off however this was reached, until the controls screen or a pause-menu restart
            // switches it on.
            spriteManager.Enabled = false;
            spriteManager.Visible = false;

            currentScore = 0;
            // Set through the property; the value 3 does not trigger its end-of-level branch.
            NumberLivesRemaining = 3;
            spriteManager.ClearLists();
            spriteManager.LevelVariables();

            // The menu music is paused rather than stopped, so ResumeMenuTrack can resume it from
            // the same point.
            trackCue.Pause();
            currentGameState = GameState.LevelIntro;
        }

        /// <summary>
        /// Takes the level's manager out of the game, as the end of a level does.
        /// </summary>
        void RemoveManager()
        {
            // Unlike TimeUp, this also takes the manager out of Components.
            spriteManager.Enabled = false;
            spriteManager.Visible = false;
            Components.Remove(spriteManager);
            spriteManager.Dispose();
            managerLoaded = false;
        }

        /// <summary>
        /// A paused menu track is resumed; one that has stopped is replaced, as a Cue cannot play
        /// twice.
        /// </summary>
        void ResumeMenuTrack()
        {
            // A paused cue resumes where it was. A cue that is neither paused nor playing is
            // replaced with a fresh Menu cue, and one already playing is left alone.
            if (trackCue.IsPaused)
                trackCue.Resume();
            else if (!trackCue.IsPlaying)
            {
                trackCue = soundBank.GetCue("Menu");
                trackCue.Play();
            }
        }

        /// <summary>
        /// The unlock flag of a character, for example unlockedAngel. Maxwell has none.
        /// </summary>
        static System.Reflection.FieldInfo UnlockedField(CharacterState character)
        {
            // Finds a non-public static field by name. No field matches Maxwell, and both
            // IsUnlocked and the store's buying branch only reach this lookup for other
            // characters.
            return typeof(Game1).GetField("unlocked" + character, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        }

        bool IsUnlocked(CharacterState character)
        {
            // Maxwell is checked first and short-circuits the lookup.
            return character == CharacterState.Maxwell || (bool)UnlockedField(character).GetValue(null);
        }

        Texture2D StoreTexture(CharacterState character)
        {
            // Indexed by the character's enum value, so this order has to follow CharacterState.
            Texture2D[] textures = { maxwellStoreTexture, wellettaStoreTexture, marcellStoreTexture, angelStoreTexture,
                                     devilStoreTexture, gregoryStoreTexture, georginaStoreTexture, NinjabreadStoreTexture };
            return textures[(int)character];
        }

        /// <summary>
        /// The saved field of one level's results, found by its name: kind "Score", "Splat" or
        /// "Score2p" for a numbered level gives for example c2l3Score, and "Score", "Seconds",
        /// "Score2p" or "Seconds2p" for survival gives for example c1lSurvivalSeconds2p.
        /// </summary>
        static System.Reflection.FieldInfo LevelField(ChapterState chapter, LevelState level, string kind)
        {
            // Numbered levels are named from 1, so L1 becomes "1", and the chapter number is its
            // enum value plus one. GetField without flags finds only public fields, and callers
            // read and write them with a null target, as statics.
            string levelName = level == LevelState.Survival ? "Survival" : ((int)level + 1).ToString();
            return typeof(Game1).GetField("c" + ((int)chapter + 1) + "l" + levelName + kind);
        }

        /// <summary>
        /// Takes the cost of a store trade from the bananas, or takes nothing and says so when
        /// there are not enough.
        /// </summary>
        bool Trade(int cost)
        {
            // With too few bananas, only the message changes. A successful trade is recorded in
            // totalBananasTraded, and the count is recomputed from the totals rather than reduced
            // directly.
            if (currentBananas < cost)
            {
                storeMsg = "Not enough bananas";
                return false;
            }
            totalBananasTraded += cost;
            CountBananas();
            storeMsg = "";
            return true;
        }

        /// <summary>
        /// Bananas are not saved: a new game has 30, and every banana caught, eaten or traded
        /// since is counted in the totals.
        /// </summary>
        void CountBananas()
        {
            // For example, 12 bananas caught, 4 eaten and 15 traded give 30 + 12 - 4 - 15 = 23.
            currentBananas = 30 + totalBananas - totalBananasEaten - totalBananasTraded;
        }

        #endregion
    }
}
