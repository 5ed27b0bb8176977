/*
 * Declares enums naming the game's screens, chapters, levels, characters, menu and pause options,
 * power-ups and selection moves, with an instance field for most of them holding the current
 * value. Static fields hold player one's score and splat count for each of ten levels in three
 * chapters, player two's scores, survival results, character unlock flags and running totals. Most
 * of the static fields are public, so they can be read and changed without a Game1 instance; the
 * unlock flags are private to Game1. Every counter starts at zero and every survival time starts
 * as the text "00:00".
 */
#region Using Statements
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using EasyStorage;
#endregion

namespace Monkey
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Enums
        /// <summary>
        /// Three chapters followed by ChapterSoon; in declaration order their values run from 0 to
        /// 3.
        /// </summary>
        public enum ChapterState
        {
            ChapterOne,
            ChapterTwo,
            ChapterThree,
            ChapterSoon
        }

        /// <summary>
        /// Maxwell is the default and the only character without a matching unlocked flag below.
        /// </summary>
        private enum CharacterState
        {
            Maxwell,
            Welletta,
            Marcell,
            Angel,
            Devil,
            Gregory,
            Georgina,
            Ninjabread
        }

        /// <summary>
        /// The game begins at SplashScreen, the value the gameState field is initialised with.
        /// </summary>
        private enum GameState
        {
            SplashScreen,
            Intro,
            Start,
            Menu,
            ChapterSelect,
            LevelSelect,
            NoOfPlayers,
            Controls,
            InGame,
            LoadEndOfLevel,
            EndOfLevel,
            NextLevel,
            TimeUp,
            GameOver,
            LoadingPaused,
            Paused,
            ResumingPause,
            Credits,
            LevelIntro,
            Stats,
            Store,
            PlayerTwoStart,
            PlayerTwoSelect
        }

        /// <summary>
        /// Ten intro values, one per numbered level; unlike LevelState there is no entry for
        /// Survival.
        /// </summary>
        private enum LevelIntroState
        {
            I1,
            I2,
            I3,
            I4,
            I5,
            I6,
            I7,
            I8,
            I9,
            I10
        }

        /// <summary>
        /// L1 to L10 take the values 0 to 9 and Survival takes 10, so a numbered level's value is
        /// its level number minus one.
        /// </summary>
        public enum LevelState
        {
            L1,
            L2,
            L3,
            L4,
            L5,
            L6,
            L7,
            L8,
            L9,
            L10,
            Survival
        }

        /// <summary>
        /// Because menuFadeState has no initializer, it starts at FadingIn, the first value (0).
        /// </summary>
        private enum MenuFade
        {
            FadingIn,
            FadingOut,
            Finished
        }

        private enum OptionState
        {
            NewGame,
            Stats,
            Unlockables,
            Credits,
            Quit,
            BuyFullGame
        }

        private enum PauseState
        {
            Resume,
            Restart,
            Quit
        }

        /// <summary>
        /// Five power-ups; powerUpState starts at Umbrellas.
        /// </summary>
        private enum PowerUpState
        {
            Umbrellas,
            Laxatives,
            Shovels,
            Fans,
            Skates
        }

        /// <summary>
        /// Stopped is the first value, so any field of this type left uninitialised reads as
        /// Stopped.
        /// </summary>
        private enum SelectState
        {
            Stopped,
            MovingLeft,
            MovingRight,
            MovingUp,
            MovingDown,
            Selected
        }

        private enum StoreState
        {
            PowerUps,
            Characters
        }
        #endregion

        #region Fields
        /// <summary>
        /// Seven unlock flags, one for each character after Maxwell, all starting locked.
        /// </summary>
        static bool unlockedWelletta = false;
        static bool unlockedMarcell = false;
        static bool unlockedAngel = false;
        static bool unlockedDevil = false;
        static bool unlockedGregory = false;
        static bool unlockedGeorgina = false;
        static bool unlockedNinjabread = false;

        /// <summary>
        /// Both start at 1 rather than 0 like the counters, and being public static they can be
        /// changed from outside Game1.
        /// </summary>
        public static int monkeySpeedMod = 1;
        public static int monkeySpeedMod2 = 1;


        /// <summary>
        /// Fixed names used for saving; containerName is the save container and
        /// monkeyPooFlinger_save is a second fixed name for the save data.
        /// </summary>
        public static string monkeyPooFlinger_save = "MonkeyPooFlinger_Save";
        public static string containerName = "MonkeyPooFlinger";//the container name for saving

        /// <summary>
        /// EasyStorage's asynchronous save device; as a field with no initializer it is null until
        /// assigned, so nothing can be saved or loaded through it before then.
        /// </summary>
        IAsyncSaveDevice saveDevice;

        /// <summary>
        /// Starting choices: the splash screen, chapter one, level one, its first intro, Maxwell,
        /// and Resume highlighted on the pause menu.
        /// </summary>
        GameState gameState = GameState.SplashScreen;
        PowerUpState powerUpState = PowerUpState.Umbrellas;
        OptionState optionState = OptionState.NewGame;
        ChapterState chapterState = ChapterState.ChapterOne;
        LevelState levelState = LevelState.L1;
        private MenuFade menuFadeState;
        LevelIntroState levelIntroState = LevelIntroState.I1;
        CharacterState characterState = CharacterState.Maxwell;
        PauseState pauseState = PauseState.Resume;

        //C1 Score Fields
        public static int c1l1Splat = 0;
        /// <summary>
        /// Each level keeps a splat count and a score in separate fields named by chapter and
        /// level, so chapter one runs from c1l1 to c1l10.
        /// </summary>
        public static int c1l1Score = 0;
        

        public static int c1l2Splat = 0;
        public static int c1l2Score = 0;

        public static int c1l3Splat = 0;
        public static int c1l3Score = 0;
        
        public static int c1l4Splat = 0;
        public static int c1l4Score = 0;
       

        public static int c1l5Splat = 0;
        public static int c1l5Score = 0;
        
        public static int c1l6Splat = 0;
        public static int c1l6Score = 0;
        
        public static int c1l7Splat = 0;
        public static int c1l7Score = 0;
        
        public static int c1l8Splat = 0;
        public static int c1l8Score = 0;
        
        public static int c1l9Splat = 0;
        public static int c1l9Score = 0;
        
        public static int c1l10Splat = 0;
        public static int c1l10Score = 0;
        
        /// <summary>
        /// Survival keeps a score and a time but no splat count; the time is text in the same
        /// "00:00" form it starts in, not a number.
        /// </summary>
        public static int c1lSurvivalScore = 0;
        public static String c1lSurvivalSeconds = "00:00";


        //C2 Score Fields
        public static int c2l1Splat = 0;
        /// <summary>
        /// Chapter two repeats chapter one's layout field for field, and chapter three does the
        /// same below.
        /// </summary>
        public static int c2l1Score = 0;
        
        public static int c2l2Splat = 0;
        public static int c2l2Score = 0;
        
        public static int c2l3Splat = 0;
        public static int c2l3Score = 0;
        
        public static int c2l4Splat = 0;
        public static int c2l4Score = 0;
        
        public static int c2l5Splat = 0;
        public static int c2l5Score = 0;
        
        public static int c2l6Splat = 0;
        public static int c2l6Score = 0;
        
        public static int c2l7Splat = 0;
        public static int c2l7Score = 0;
        
        public static int c2l8Splat = 0;
        public static int c2l8Score = 0;
        
        public static int c2l9Splat = 0;
        public static int c2l9Score = 0;
        
        public static int c2l10Splat = 0;
        public static int c2l10Score = 0;
        
        public static int c2lSurvivalScore = 0;
        public static String c2lSurvivalSeconds = "00:00";

        //C3 Score Fields
        public static int c3l1Splat = 0;
        public static int c3l1Score = 0;
        
        public static int c3l2Splat = 0;
        public static int c3l2Score = 0;

        public static int c3l3Splat = 0;
        public static int c3l3Score = 0;

        public static int c3l4Splat = 0;
        public static int c3l4Score = 0;
        
        public static int c3l5Splat = 0;
        public static int c3l5Score = 0;
        
        public static int c3l6Splat = 0;
        public static int c3l6Score = 0;
        
        public static int c3l7Splat = 0;
        public static int c3l7Score = 0;
        
        public static int c3l8Splat = 0;
        public static int c3l8Score = 0;
        
        public static int c3l9Splat = 0;
        public static int c3l9Score = 0;
        
        public static int c3l10Splat = 0;
        public static int c3l10Score = 0;
        
        /// <summary>
        /// Chapter three ends with the same survival score and time pair as the other chapters.
        /// </summary>
        public static int c3lSurvivalScore = 0;
        public static String c3lSurvivalSeconds = "00:00";


        //Player Two
        //C1 Score Fields
        public static int c1l1Score2p = 0;
        /// <summary>
        /// Player two stores only scores, with no splat counts, using the player-one names plus a
        /// 2p suffix, starting from c1l1Score2p.
        /// </summary>
        public static int c1l2Score2p = 0;
        public static int c1l3Score2p = 0;
        public static int c1l4Score2p = 0;
        public static int c1l5Score2p = 0;
        public static int c1l6Score2p = 0;
        public static int c1l7Score2p = 0;
        public static int c1l8Score2p = 0;
        public static int c1l9Score2p = 0;
        public static int c1l10Score2p = 0;
        public static int c1lSurvivalScore2p = 0;
        /// <summary>
        /// Player two also has its own survival score and time text for each chapter.
        /// </summary>
        public static String c1lSurvivalSeconds2p = "00:00";

        //C2 Score Fields
        public static int c2l1Score2p = 0;        
        public static int c2l2Score2p = 0;
        public static int c2l3Score2p = 0;        
        public static int c2l4Score2p = 0;        
        public static int c2l5Score2p = 0;        
        public static int c2l6Score2p = 0;        
        public static int c2l7Score2p = 0;        
        public static int c2l8Score2p = 0;        
        public static int c2l9Score2p = 0;        
        public static int c2l10Score2p = 0;        
        public static int c2lSurvivalScore2p = 0;
        public static String c2lSurvivalSeconds2p = "00:00";

        //C3 Score Fields
        public static int c3l1Score2p = 0;        
        public static int c3l2Score2p = 0;
        public static int c3l3Score2p = 0;
        public static int c3l4Score2p = 0;        
        public static int c3l5Score2p = 0;        
        public static int c3l6Score2p = 0;
        public static int c3l7Score2p = 0;        
        public static int c3l8Score2p = 0;        
        public static int c3l9Score2p = 0;
        public static int c3l10Score2p = 0;        
        public static int c3lSurvivalScore2p = 0;
        public static String c3lSurvivalSeconds2p = "00:00";

        //Other Stats
        public static int totalKidsHit = 0;
        /// <summary>
        /// These running totals are not split by chapter, level or player; all start at zero.
        /// </summary>
        public static int totalWomenHit = 0;
        public static int totalMenHit = 0;
        public static int totalPoopsThrown = 0;
        public static int totalRangersHit = 0;
        public static int totalOwnersHit = 0;
        public static int totalVehiclesHit = 0;
        /// <summary>
        /// The hitBy fields count separately from the total fields that share an object name, such
        /// as hitByHawk and totalHawksHit.
        /// </summary>
        public static int hitBySeagull = 0;
        public static int hitByPaper = 0;
        public static int hitByCan = 0;
        public static int hitByAlligator = 0;
        public static int totalBinsHit = 0;
        public static int totalCratesHit = 0;
        public static int totalBusesHit = 0;
        public static int totalBananas = 0;
        public static int totalBananasEaten = 0;
        public static int totalBananasTraded = 0;
        public static int hitByCoconut = 0;
        public static int hitByHawk = 0; 
        public static int totalHawksHit = 0;
        public static int hitByKangaroo = 0;
        public static int totalKangaroosHit = 0;
        public static int hitBySnake = 0;
        #endregion
    }
}
