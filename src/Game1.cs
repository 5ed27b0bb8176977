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

        SpriteManager spriteManager;

        Video vid;
        VideoPlayer vidPlayer;
        Texture2D vidTexture;
        Rectangle vidRectangle;

        AudioEngine audioEngine;
        WaveBank waveBank;
        SoundBank soundBank;
        Cue trackCue;

        SpriteFont scoreFont;
        SpriteFont speachFont;
        SpriteFont optionFont;
        SpriteFont optionFontSelected;
        SpriteFont levelFont;
        SpriteFont storeFont;

        Texture2D menuTexture;

        Texture2D backgroundTexture;
        public Texture2D pauseTexture;
        Texture2D foregroundTexture;

        bool managerLoaded = false;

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

        float chapter1Scale;
        Vector2 chapter1Position;

        float chapter2Scale;
        Vector2 chapter2Position;

        float chapter3Scale;
        Vector2 chapter3Position;

        float chapterSoonScale;
        Vector2 chapterSoonPosition;

        Vector2 levelSelectPosition;

        public static EasyStorage.IAsyncSaveDevice SaveDevice;
        PlayerSaveDevice storageDevice;
        public static int currentLevelScore;
        GamePadState currentGamePadState;
        GamePadState previousGamePadState;

        public static PlayerIndex currentPlayer;
        public static PlayerIndex currentPlayer2;

        public SoundEffect soundEngine;
        public SoundEffectInstance soundEngineBounce;

        public Random rnd { 
            get { return random; }
            private set { random = value; } 
        }

        Color pressStart = Color.White;

        int angelY = 1;
        int angelX = 1;

        int devilY = 1;
        int devilX = 1;

        int chapter1XMod = 0;
        int chapter2XMod = 200;
        int chapter3XMod = 400;
        int chapterSoonXMod = 600;

        /// <summary>
        /// Starting at 1280, the backbuffer width, places the pause panel just off the right edge
        /// so it can slide in. characterXPos uses the same value.
        /// </summary>
        public int pausedScreenXPos = 1280;

        public string playerCharater = "Maxwell";
        public string player2Charater = "Maxwell";

        int unlockCost = 5;
        int unlockCost2 = 10;

        int powerUpYPos = 0;
        int powerUpXPos = 0;
        int characterYPos = 0;
        int characterXPos = 1280;

        GameState currentGameState = GameState.SplashScreen;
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
        /// A new game starts with 30 bananas, no power-ups and 3 lives.
        /// </summary>
        public int currentBananas = 30;
        public int currentUmbrellas = 0;
        public int currentFans = 0;
        public int currentLaxatives = 0;
        public int currentShovels = 0;
        public int currentSkates = 0;
        public int totalSplats = 0;

        /// <summary>
        /// Menu input is accepted at most once every optionRate updates. At the default 60 updates
        /// per second, 15 gives about four moves per second.
        /// </summary>
        int optionTimer = 0, optionRate = 15;

        int scoreTimer = 0, scoreRate = 70;

        public string currentTime = "00:00";
        public float currentSeconds = 0;

        int lvlScore = 0;
        int lvlTotalScore = 0;
        int lvlSplats = 0;
        int lvlLifeScore = 0;
        public int lvlTarget1 = 0;
        public int lvlTarget2 = 0;
        public int lvlTarget3 = 0;

        public int currentLevel = 1;
        int startUpTimer = 0;

        int menuXPos = 0;

        public bool TwoPlayers = false;
        public string currentName = "Guest";


        int numberLivesRemaining = 3;

        Random random;

        private static event EventHandler<SaveDeviceEventArgs> saveDeviceLoaded;

        private static event EventHandler<SaveDeviceEventArgs> saveDeviceSelected;

        private static event EventHandler<EventArgs> saveDeviceCanceled;

        /// <summary>
        /// Called when the level clock runs out. It ends the level the same way as losing the last
        /// life: end-of-level state, sprite manager hidden, stopped and disposed.
        /// </summary>
        public void TimeUp()
        {
            currentGameState = GameState.LoadEndOfLevel;
            spriteManager.Enabled = false;
            spriteManager.Visible = false;
            managerLoaded = false;
            // Disposing also removes the component from Components in XNA, so after this call
            // managerLoaded must be false and a new SpriteManager must be built and added before
            // gameplay resumes; the field still points at the disposed instance.
            spriteManager.Dispose();
        }

        /// <summary>
        /// Setting this property does more than store the count, because reaching zero tears down
        /// the level. Adjust lives through the property, not the field, or the level will not end.
        /// </summary>
        public int NumberLivesRemaining 
        {
            get { return numberLivesRemaining; }
            set 
            { 
                numberLivesRemaining = value;

                // Any value at or below zero ends the level, including a negative value from
                // subtracting more than one life at once. Setting zero again after the manager has
                // already been disposed disposes it a second time.
                if (numberLivesRemaining <= 0)
                {
                    // The state changes before the manager is disposed, so the next Update goes to
                    // the end-of-level branch and not to gameplay that expects a live manager.
                    currentGameState = GameState.LoadEndOfLevel;
                    spriteManager.Enabled = false;
                    spriteManager.Visible = false;
                    spriteManager.Dispose();
                    // Here managerLoaded is cleared after Dispose, while TimeUp clears it before.
                    // Either order works because nothing runs between the two lines.
                    managerLoaded = false;
                }
            }
        }

        public Game1()
            : base()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
            // One shared Random for the whole game. Separate Random objects created in quick
            // succession can get the same time-based seed and give identical sequences.
            rnd = new Random();
            // Gamer Services must be registered in the constructor, before Initialize, so sign-in
            // events and the Guide work from the first frame.
            Components.Add(new GamerServicesComponent(this));

            // Set the preferred backbuffer size, not really needed for the console, but ...
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;

            // 333333 ticks of 100 ns each give about 33.3 ms per update, so fixed-step Update runs
            // near 30 times a second and all per-frame speeds and scale growth are tuned to that
            // rate.
            TargetElapsedTime = TimeSpan.FromTicks(333333);//33
            graphics.SynchronizeWithVerticalRetrace = true;
            // With a fixed time step, XNA may call Update more than once before a Draw to catch
            // up, so movement that adds speed each call stays consistent in game time rather than
            // frame rate.
            this.IsFixedTimeStep = true;
            this.IsMouseVisible = true;           

            // Saves go to isolated storage through EasyStorage; the device is created before any
            // state is loaded, so score and unlock fields keep their initial values until a load
            // completes.
            saveDevice = new IsolatedStorageSaveDevice();
            // Subscribe before any save is started so the completion event for the first save is
            // not missed.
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
            // The sprite manager is created and registered here but kept disabled and invisible.
            // The splash screen and menus run first, and gameplay turns it on later.
            spriteManager = new SpriteManager(this);
            Components.Add(spriteManager);
            // The flag means the manager is in Components, not that it is running. It is true
            // while the manager is still disabled.
            managerLoaded = true;
            spriteManager.Enabled = false;
            spriteManager.Visible = false;

            // Player one is the default controller until sign-in or a button press selects
            // another.
            currentPlayer = PlayerIndex.One;


            vidPlayer = new VideoPlayer();

            // These handlers are static events on SignedInGamer and keep this game instance
            // referenced for the life of the process. They are subscribed once here and never
            // removed.
            SignedInGamer.SignedOut +=
                    SignedInGamer_SignedOut;
            SignedInGamer.SignedIn +=
                SignedInGamer_SignedIn;

            // base.Initialize initializes the registered components, including
            // GamerServicesComponent and SpriteManager, and then calls LoadContent. Both
            // components must be added before this call.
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
            // XACT banks depend on the engine created just above, and the paths are relative to
            // the working directory, not Content.RootDirectory. The wave bank has to be loaded
            // before cues from the sound bank can play.
            this.waveBank = new WaveBank(this.audioEngine, "Content\\Audio\\Wave Bank.xwb");
            this.soundBank = new SoundBank(this.audioEngine, "Content\\Audio\\Sound Bank.xsb");


            // The cue is fetched but not played here. An XACT cue can play only once, so replaying
            // the menu track needs a fresh GetCue.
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

            // The chapter one background is the starting default. Other chapters swap this
            // reference and load nothing new.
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


            // The title starts almost invisible, so it can grow during the intro.
            titleScale = 0.02f;

            chapter1Scale = 1.0f;
            // This centres the scaled texture on the viewport, then shifts it by its carousel
            // offset. For example, a 400-pixel-wide texture at scale 1.0 gives 640 - 200 + 0 =
            // 440. The -40 below raises every chapter card by the same amount.
            chapter1Position.X = GraphicsDevice.Viewport.Width / 2 - (chapter1Texture.Bounds.Center.X * chapter1Scale) + chapter1XMod;
            chapter1Position.Y = GraphicsDevice.Viewport.Height / 2 - (chapter1Texture.Bounds.Center.Y * chapter1Scale) - 40;

            // Chapters that are not selected are drawn at half size. Their X offsets step by 200
            // (0, 200, 400, 600) to space the carousel.
            chapter2Scale = 0.5f;
            chapter2Position.X = GraphicsDevice.Viewport.Width / 2 - (chapter2Texture.Bounds.Center.X * chapter2Scale) + chapter2XMod;
            chapter2Position.Y = GraphicsDevice.Viewport.Height / 2 - (chapter2Texture.Bounds.Center.Y * chapter2Scale) - 40;

            chapter3Scale = 0.5f;
            chapter3Position.X = GraphicsDevice.Viewport.Width / 2 - (chapter3Texture.Bounds.Center.X * chapter3Scale) + chapter3XMod;
            chapter3Position.Y = GraphicsDevice.Viewport.Height / 2 - (chapter3Texture.Bounds.Center.Y * chapter3Scale) - 40;

            levelSelectPosition.X = 175;
            levelSelectPosition.Y = 185;

            devilPosition.X = 900;
            devilPosition.Y = 0;

            angelPosition.X = 100;
            angelPosition.Y = 0;

           

            vid = Content.Load<Video>(@"Videos\splash");
            // The video fills the whole viewport. Because LoadContent runs after the graphics
            // device exists, the rectangle matches the 1280x720 backbuffer requested in the
            // constructor.
            vidRectangle = new Rectangle(GraphicsDevice.Viewport.X, GraphicsDevice.Viewport.Y, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height);
            // Playback starts as soon as content is loaded, because the game starts in the
            // SplashScreen state.
            vidPlayer.Play(vid);
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {

        }
    }
}
