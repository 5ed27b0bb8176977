/*
 * Holds the state for a drawable game component that runs a two-player game. That state covers
 * per-player power-up, throw and eat timers, spawn-rate settings, point values, and lists of
 * sprites grouped by spawn interval or by what they represent. Initialize first runs the base
 * initialization and then calls ResetSpawnTime. LoadContent creates the SpriteBatch and loads the
 * timer font and every texture, including numbered texture sets whose sizes come from the count
 * fields. It then calls SetPlayerPosition. These fields are shared by every other method of this
 * partial class.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Monkey
{
    // This is a game component that implements IUpdateable.
    public partial class SpriteManager : Microsoft.Xna.Framework.DrawableGameComponent
    {
        /// <summary>
        /// Stays null until LoadContent creates it, so nothing may draw with it before content has
        /// loaded.
        /// </summary>
        SpriteBatch spriteBatch;

        Monkey player;
        Monkey2 player2;
        #region main game timers
        TimeSpan levelTimer;
        float levelSeconds;

        SpriteFont timeFont;
        string timeLeft;

        string timerMinutes;
        string timerSeconds;

        GamePadState previousGamepadState;
        GamePadState previousGamepadState2;
        #endregion

        #region Texture2Ds

        #region Game Stuff
        Texture2D bananaTexture;
        Vector2 bananaPosition;
        float bananaRotation;
        Vector2 bananaDirection;
        #endregion

        #region Charaters
        /// <summary>
        /// Each of these arrays is allocated in LoadContent with the length of its matching count
        /// field. Raising a count therefore makes LoadContent request one more numbered asset,
        /// which must exist in the content project or loading fails.
        /// </summary>
        Texture2D[] manTextures;
        Texture2D[] womanTextures;
        Texture2D[] boyTextures;
        Texture2D[] girlTextures;
        Texture2D[] splatTextures;
        Texture2D[] hitTextures;

        Texture2D seagullTexture;
        Texture2D umbrella1Texture;
        Texture2D umbrella2Texture;
        Texture2D umbrella3Texture;
        Texture2D coconutTexture;
        Texture2D alligatorTexture;
        Texture2D hawkTexture;
        Texture2D kangarooTexture;
        Texture2D snakeTexture;

        Texture2D pooTexture;
        Texture2D seagullPooTexture;

        Texture2D ownerTexture;
        Texture2D zooOwnerTexture;
        Texture2D zooKeeperManTexture;
        Texture2D zooKeeperWomanTexture;

        Texture2D blueCanTexture;
        Texture2D crispPaketTexture;
        Texture2D orangeCanTexture;
        Texture2D redCanTexture;
        Texture2D rubbishPaperTexture;
        #endregion

        #region Power Ups
        List<Sprite> pooList = new List<Sprite>();
        List<Sprite> objectPooList25 = new List<Sprite>();
        List<Sprite> objectPooList55 = new List<Sprite>();
        #endregion

        #region player2 texture temp for testing
        Texture2D umbrellaTexture;
        Vector2 umbrellaPosition;
        Texture2D umbrellaTexture2;
        Vector2 umbrellaPosition2;
        #endregion

        List<Sprite> splatList = new List<Sprite>();

        //These lists are used to control how frequently sprites spawn.
        List<Sprite> spriteList0 = new List<Sprite>();
        List<Sprite> spriteList15 = new List<Sprite>();
        List<Sprite> spriteList30 = new List<Sprite>();
        List<Sprite> spriteList45 = new List<Sprite>();
        List<Sprite> spriteList60 = new List<Sprite>();

        List<Sprite> objectList25 = new List<Sprite>();
        List<Sprite> objectList55 = new List<Sprite>();

        List<Sprite> objectSplatList25 = new List<Sprite>();
        List<Sprite> objectSplatList55 = new List<Sprite>();

        List<Sprite> hitList = new List<Sprite>();
        #endregion

        #region int
        int spriteImgMod = 0;

        int hitTimer = 0;
        int hitTimer2 = 0;

        bool countDownStarted = false;
        bool alarmStarted = false;

        #region spawn rates
        /// <summary>
        /// Lower and upper bounds of the spawn window. With these defaults the window runs from
        /// 1000 to 5000.
        /// </summary>
        int enemySpawnMinMilliseconds = 1000;
        int enemySpawnMaxMilliseconds = 5000;

        int enemyMinSpeed = 2;
        int enemyMaxSpeed = 6;

        int nextSpawnTime = 0;

        float frameRate = 1f;
        /// <summary>
        /// Every likelihood starts at zero here; nothing in this part of the class gives them other
        /// values.
        /// </summary>
        int likelihoodAdult = 0;
        int likelihoodChild = 0;
        int likelihoodSeagull = 0;
        int likelihoodCoconut = 0;
        int likelihoodLitterBug = 0;
        int likelihoodZooKeeper = 0;
        int likelihoodZooOwner = 0;
        int likelihoodAlligator = 0;
        int likelihoodHawk = 0;
        int likelihoodKangaroo = 0;


        /// <summary>
        /// Asset counts for the character arrays: boy0 to boy5, girl0 to girl5, man0 to man19 and
        /// woman0 to woman18.
        /// </summary>
        int noBoySprites = 6;
        int noGirlSprites = 6;
        int noMaleSprites = 20;
        int noFemaleSprites = 19;

        /// <summary>
        /// Ten splat assets and fifteen hit assets. The two sets are numbered differently, as the
        /// loops in LoadContent show.
        /// </summary>
        int noSplatsSprites = 10;
        int noHitSprites = 15;

        // Time that must elapse in game before the next possible spawn change
        int nextSpawnTimeChange = 5000;
        /// <summary>
        /// Starts at zero and is meant to be compared against nextSpawnTimeChange, which is 5000.
        /// </summary>
        int timeSinceLastSpawnTimeChange = 0;

        bool bananaExists = false;

        #endregion

        #region player 1 powerups
        bool umbrellaExists = false;
        int umbrelladamage = 0;
        bool fanExists = false;
        int fanUsed = 0;
        bool skatesExists = false;
        bool shovelExists = false;
        int shovelTimer = 0;
        int shovelSeconds = 1200;
        bool laxativeExists = false;
        int laxativeTimer = 0;
        int laxativeSeconds = 1200;
        #endregion

        #region Player2 Powerups
        bool umbrellaExists2 = false;
        int umbrelladamage2 = 0;
        bool fanExists2 = false;
        int fanUsed2 = 0;
        bool skatesExists2 = false;
        bool shovelExists2 = false;
        int shovelTimer2 = 0;
        bool laxativeExists2 = false;
        int laxativeTimer2 = 0;
        #endregion

        #region Poo
        int pooTimer = 0;
        int pooTimer2 = 0;
        /// <summary>
        /// Both players start with the normal delay of 20. The laxative delay of 10 is half that,
        /// so it is the shorter of the two.
        /// </summary>
        int pooDelay = 20;
        int pooDelay2 = 20;
        int pooThrowOffset = 0;
        int pooThrowOffset2 = 0;
        int normalPooDelay = 20;
        int laxPooDelay = 10;
        #endregion

        #region Point Values
        /// <summary>
        /// Not every value is positive. A zoo keeper is worth -10, and the snake value and
        /// missPenalty are both 0.
        /// </summary>
        int adultSpritePointValue = 25;
        int childSpritePointValue = 50;
        int hawkSpritPointValue = 30;
        int kangarooSpritPointValue = 35;
        int snakeSpritPointValue = 0;
        int litterBugSpritePointValue = 75;
        int seagullSpritePointValue = 200;
        int alligatorSpritPointValue = 45;
        int projectilePointValue = 150;
        int missPenalty = 0;
        int zooKeeperSpritePointValue = -10;
        int zooOwnerSpritePointValue = 100;
        #endregion


        /// <summary>
        /// Both players start at the normal speed of -10. The shovel speed of -20 has twice that
        /// magnitude with the same sign.
        /// </summary>
        int pooSpeed = -10;
        int pooSpeed2 = -10;
        int pooTravelRange;

        int eatTimer = 0;
        int eatDelay = 20;
        int eatTimer2 = 0;

        int startTimer = 60;

        #region ZooOwner billboard vars
        bool zooOwnerIn = false;
        bool zooOwnerOut = false;
        int zooOwnerXPos = 0;
        bool zooOwnerVisable = false;
        #endregion

        int splatType = 0;
        int hitType = 0;

        #region pooScaleSizes
        /// <summary>
        /// Both players start at the normal scale of 0.15. The shovel scale of 0.25 is the larger
        /// size.
        /// </summary>
        float pooSize = 0.15f;
        float pooSize2 = 0.15f;
        float shovelPooSize = 0.25f;
        float normalPooSize = 0.15f;
        #endregion

        #region pooSpeed
        int shovelPooSpeed = -20;
        int normalPooSpeed = -10;
        #endregion

        #region vector2
        Vector2 speed = Vector2.Zero;
        Vector2 speed2 = Vector2.Zero;
        Vector2 position = Vector2.Zero;
        Vector2 position2 = Vector2.Zero;
        Vector2 lastPosition = Vector2.Zero;
        Vector2 objectPosition = Vector2.Zero;
        #endregion

        #region SpriteEffects
        SpriteEffects spriteEffect = SpriteEffects.None;
        SpriteEffects monkeySpriteEffect = SpriteEffects.None;
        #endregion

        /// <summary>
        /// Holds AutomatedSprite instances rather than plain Sprite, unlike the other lists.
        /// </summary>
        List<AutomatedSprite> livesList = new List<AutomatedSprite>();

        int invincibleTimer = 0;
        int invincibleChange = 0;
        bool invincible = false;
        bool invincibleUp = false;
        int powerUpExpiration = 0;
        #endregion


        
        /// <summary>
        /// Only hands the game to the base component. All fields get their values from their
        /// initializers, Initialize and LoadContent.
        /// </summary>
        public SpriteManager(Microsoft.Xna.Framework.Game game)
            : base(game)
        {
        }

        /// <summary>
        /// Allows the game component to perform any initialization it needs to before starting
        /// to run.  This is where it can query for any required services and load content.
        /// </summary>
        public override void Initialize()
        {
            // DrawableGameComponent's Initialize calls LoadContent once a graphics device exists.
            // Because of that, textures and the player position are set up before ResetSpawnTime
            // runs.
            base.Initialize();
            ResetSpawnTime();
        }

        /// <summary>
        /// Loads the font and textures used by the game component.
        /// </summary>
        protected override void LoadContent()
        {


            // Bound to the game's GraphicsDevice, which must already exist when LoadContent is
            // called.
            spriteBatch = new SpriteBatch(Game.GraphicsDevice);
            spriteEffect = SpriteEffects.None;
            // Paths are relative to the game's content root and name compiled assets without file
            // extensions.
            timeFont = Game.Content.Load<SpriteFont>(@"Fonts\boopeeTime");
            
            
            // Load the banana textures
            bananaTexture = Game.Content.Load<Texture2D>(@"images\banana");

            // Load the umbrella textures
            umbrellaTexture = Game.Content.Load<Texture2D>(@"images\Player\Umbrella");
            // Requests the same asset as umbrellaTexture. ContentManager caches loaded assets by
            // name, so both fields refer to the same texture instance.
            umbrellaTexture2 = Game.Content.Load<Texture2D>(@"images\Player\Umbrella");

            // Load man textures
            manTextures = new Texture2D[noMaleSprites];
            // Fills indices 0 to 19 from man0 through man19. The asset number equals the array
            // index.
            for (int i = 0; i < noMaleSprites; i++)
            {
                manTextures[i] = Game.Content.Load<Texture2D>(@"images\Adults\man" + i);
            }

            // Load woman textures
            womanTextures = new Texture2D[noFemaleSprites];
            for (int i = 0; i < noFemaleSprites; i++)
            {
                womanTextures[i] = Game.Content.Load<Texture2D>(@"images\Adults\woman" + i);
            }

            // Load boy textures
            boyTextures = new Texture2D[noBoySprites];
            for (int i = 0; i < noBoySprites; i++)
            {
                boyTextures[i] = Game.Content.Load<Texture2D>(@"images\Kids\boy" + i);
            }

            // Load girl textures
            girlTextures = new Texture2D[noGirlSprites];
            for (int i = 0; i < noGirlSprites; i++)
            {
                girlTextures[i] = Game.Content.Load<Texture2D>(@"images\Kids\girl" + i);
            }

            // Load Splat textures
            splatTextures = new Texture2D[noSplatsSprites];
            for (int i = 0; i < noSplatsSprites; i++)
            {
                // Splat assets are numbered from 1, so index 0 holds splat1 and index 9 holds
                // splat10 when noSplatsSprites is 10.
                splatTextures[i] = Game.Content.Load<Texture2D>(@"images\Splats\splat" + (i + 1));
            }

            // Load Hit textures
            hitTextures = new Texture2D[noHitSprites];
            for (int i = 0; i < noHitSprites; i++)
            {
                // Unlike the splats, hit assets start at zero: Hit0 through Hit14 go to indices 0
                // to 14.
                hitTextures[i] = Game.Content.Load<Texture2D>(@"images\Hits\Hit" + i);
            }

            // Load the seagull textures
            seagullTexture = Game.Content.Load<Texture2D>(@"images\seagull");
            // These three fields step through the umbrella assets, with each suffix one lower than
            // the field's number. umbrella1Texture loads Umbrella, umbrella2Texture loads
            // Umbrella1 and umbrella3Texture loads Umbrella2.
            umbrella1Texture = Game.Content.Load<Texture2D>(@"images\Player\Umbrella");
            umbrella2Texture = Game.Content.Load<Texture2D>(@"images\Player\Umbrella1");
            umbrella3Texture = Game.Content.Load<Texture2D>(@"images\Player\Umbrella2");
            coconutTexture = Game.Content.Load<Texture2D>(@"images\coconut");

            // Load extra animal textures
            alligatorTexture = Game.Content.Load<Texture2D>(@"images\Alligator");
            hawkTexture = Game.Content.Load<Texture2D>(@"images\Hawk");
            kangarooTexture = Game.Content.Load<Texture2D>(@"images\kangaroo");
            snakeTexture = Game.Content.Load<Texture2D>(@"images\Snake");

            // Load the poo textures
            pooTexture = Game.Content.Load<Texture2D>(@"images\Poo");
            seagullPooTexture = Game.Content.Load<Texture2D>(@"images\seagullPoo");

            // The zoo owner and the owner are separate assets held in separate fields.
            zooOwnerTexture = Game.Content.Load<Texture2D>(@"images\Adults\ZooOwner");
            ownerTexture = Game.Content.Load<Texture2D>(@"images\Adults\Owner");
            zooKeeperManTexture = Game.Content.Load<Texture2D>(@"images\Adults\ZooKeeperMan");
            zooKeeperWomanTexture = Game.Content.Load<Texture2D>(@"images\Adults\ZooKeeperWoman");

            blueCanTexture = Game.Content.Load<Texture2D>(@"images\Projectiles\blueCan");
            // The field name is spelled crispPaket, but the asset it loads is named crispPacket.
            crispPaketTexture = Game.Content.Load<Texture2D>(@"images\Projectiles\crispPacket");
            orangeCanTexture = Game.Content.Load<Texture2D>(@"images\Projectiles\orangeCan");
            redCanTexture = Game.Content.Load<Texture2D>(@"images\Projectiles\redCan");
            rubbishPaperTexture = Game.Content.Load<Texture2D>(@"images\Projectiles\rubbishPaper");
            
            // Called only after every texture has been assigned. base.LoadContent runs last.
            SetPlayerPosition();
            base.LoadContent();
        }
    }
}
