/*
 * Holds the Game1 helpers that other game code calls for sound, scoring, speed modifiers, pausing
 * and purchase prompts, plus the gamer sign-in and sign-out handlers and the saving and loading of
 * player progress. Every method works on Game1 fields shared with the rest of the class, such as
 * currentGameState, trackCue, spriteManager and the many score and counter fields. The save path
 * runs in this order: PromptMe creates the EasyStorage device and sets SaveDevice; UpdateSave
 * folds the last level's counters into the totals; SaveProgress writes the file. LoadProgress
 * reads the same file back. The file holds one value per line, and LoadProgress must read the
 * lines in exactly the order SaveProgress writes them. Both sign-in handlers send the game back to
 * the Start screen with menu music when the current player's controller changes hands mid-game.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input.Touch;
using System.IO;
using EasyStorage;


namespace Monkey
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Play Cue

        /// <summary>
        /// Plays the named cue from the shared soundBank without keeping a reference to it, so
        /// callers cannot pause or stop that sound later, unlike the trackCue handled elsewhere in
        /// this class.
        /// </summary>
        public void PlayCue(string cueName)
        {
            soundBank.PlayCue(cueName);
        }

        #endregion

        #region Add Score

        /// <summary>
        /// Adds the points to currentScore with no range check. A negative argument lowers the
        /// score, and in an unchecked context the sum wraps silently past int.MaxValue.
        /// </summary>
        public void AddScore(int score)
        {
            currentScore += score;
        }

        #endregion

        #region monkey speed mod up/down

        /// <summary>
        /// Sets the first speed modifier to 2, and the Down method puts it back to 1. These two
        /// methods only ever set 1 or 2, so calling Up twice still leaves 2 and does not stack.
        /// </summary>
        public void MonkeySpeedModUp()
        {
            monkeySpeedMod = 2;
        }

        public void MonkeySpeedModDown()
        {
            monkeySpeedMod = 1;
        }

        /// <summary>
        /// Same Up and Down pair for the separate monkeySpeedMod2 field. The two modifiers are set
        /// independently, so changing one leaves the other as it was.
        /// </summary>
        public void MonkeySpeedModUp2()
        {
            monkeySpeedMod2 = 2;
        }

        public void MonkeySpeedModDown2()
        {
            monkeySpeedMod2 = 1;
        }

        #endregion

        #region Gamer Service events

        /// <summary>
        /// Raised when a gamer signs out. During Intro, SplashScreen or Start it does nothing.
        /// Otherwise, when the signed-out gamer is on currentPlayer's controller, it makes music
        /// audible and returns to Start. Sign-outs on any other controller are ignored.
        /// </summary>
        private void SignedInGamer_SignedOut(object sender, SignedOutEventArgs e)
        {
            if (currentGameState != GameState.Intro && currentGameState != GameState.SplashScreen && currentGameState!=GameState.Start)
            {
                if (e.Gamer.PlayerIndex == currentPlayer)
                {
                    // A paused track is resumed as it is rather than replaced, so whatever cue was
                    // paused plays on, and that is not necessarily the menu music. A track that is
                    // still playing is left untouched.
                    if (trackCue.IsPaused)
                        trackCue.Resume();
                    else if (!trackCue.IsPlaying)
                    {
                        // An XNA Cue cannot be restarted once it has stopped, so a fresh Menu cue
                        // is fetched from soundBank and stored in trackCue before it plays.
                        trackCue = soundBank.GetCue("Menu");
                        trackCue.Play();
                    }

                    // The state switches whether the music was resumed, restarted or left running,
                    // so a track that was already playing carries on into the Start screen.
                    currentGameState = GameState.Start;
                }
                
            }

        }

        /// <summary>
        /// Uses the same guard and the same steps as the sign-out handler. A sign-in on
        /// currentPlayer's controller after the Start screen also returns the game to Start with
        /// music, since a different profile may now own that controller.
        /// </summary>
        private void SignedInGamer_SignedIn(object sender, SignedInEventArgs e)
        {
            if (currentGameState != GameState.Intro && currentGameState != GameState.SplashScreen && currentGameState != GameState.Start)
            {

                if (e.Gamer.PlayerIndex == currentPlayer)
                {
                    // Same resume-or-restart logic as the sign-out path, so a change to one
                    // handler should be made in the other as well.
                    if (trackCue.IsPaused)
                        trackCue.Resume();
                    else if (!trackCue.IsPlaying)
                    {
                        trackCue = soundBank.GetCue("Menu");
                        trackCue.Play();
                    }

                    currentGameState = GameState.Start;
                }
                
            }

        }

        #endregion

        #region EasyStorage implementation

        /// <summary>
        /// Creates the EasyStorage device for currentPlayer and asks the player where to save.
        /// LoadProgress and SaveProgress both read SaveDevice. If no device is set, their outer
        /// catch swallows the failure and nothing is loaded or saved. Adding the device to
        /// Components lets the game's update loop service it. Each call creates and adds another
        /// device component.
        /// </summary>
        void PromptMe()
        {
            // use english

            EasyStorageSettings.SetSupportedLanguages(Language.English);

            // Create the PlayerSaveDevice object with the PlayerIndex
            storageDevice = new PlayerSaveDevice(currentPlayer);

            // Add the storage device to the Components collection
            Components.Add(storageDevice);

            // Set the SaveDevice property to the storage device, which makes
            // it accessible outside of the Game1 scope
            SaveDevice = storageDevice;

            // Prompt for device selection
            storageDevice.DeviceSelectorCanceled += (s, e) =>
            {
                // Cancelling the selector and disconnecting a device both get the same Force
                // response, so EasyStorage answers the two cases the same way.
                e.Response = SaveDeviceEventResponse.Force;
            };

            storageDevice.DeviceDisconnected += (s, e) =>
            {
                e.Response = SaveDeviceEventResponse.Force;
            };

            // The prompt is requested here. The DeviceSelected handler below is attached after
            // this call and only changes SaveDevice when a selection is reported.
            storageDevice.PromptForDevice();

            storageDevice.DeviceSelected += (s, e) =>
            {
                // The sender is the device that raised the event, so SaveDevice ends up as the
                // device the player selected. The cast assumes that sender is a SaveDevice.
                SaveDevice = (SaveDevice)s;
            };
        }

        /// <summary>
        /// Completion of a save started on the isolated-storage device; it only reports an error.
        /// </summary>
        void saveDevice_SaveCompleted(object sender, FileActionCompletedEventArgs args)
        {
            if (args.Error != null)
                System.Diagnostics.Debug.WriteLine("Save failed: " + args.Error.Message);
        }

        /// <summary>
        /// Adds each per-level counter into its running total, and SaveProgress writes those
        /// totals. It only adds and never resets the lvl fields, so calling it twice for the same
        /// level counts that level twice. For example, totalKidsHit 10 with lvlKidsHit 3 gives 13,
        /// and a second call gives 16. totalBananasTraded is not touched. Nothing is written to
        /// storage here, so SaveProgress has to run afterwards to keep the totals.
        /// </summary>
        void UpdateSave()
        {
            totalKidsHit += lvlKidsHit;
            totalWomenHit += lvlWomenHit;
            totalMenHit += lvlMenHit;
            totalPoopsThrown += lvlPoopsThrown;
            totalRangersHit += lvlRangersHit;
            totalVehiclesHit += lvlVehiclesHit;
            totalOwnersHit += lvlOwnersHit;
            // The hitBy counters have no total prefix, but they are running totals in the same way
            // and are saved alongside the others.
            hitBySeagull += lvlhitBySeagull;
            hitByPaper += lvlhitByPaper;
            hitByCan += lvlhitByCan;
            hitByCoconut += lvlhitByCoconut;
            hitByAlligator += lvlhitByAlligator;
            hitByHawk += lvlhitByHawk;
            hitByKangaroo += lvlhitByKangaroo;
            hitBySnake += lvlhitBySnake;
            totalHawksHit += lvlHawksHit;
            totalKangaroosHit += lvlKangaroosHit;
            totalBinsHit += lvlBinsHit;
            totalCratesHit += lvlCratesHit;
            totalBusesHit += lvlBusesHit;
            totalBananas += lvlBananas;
            totalBananasEaten += lvlBananasEaten;
        }

        /// <summary>
        /// Reads the save file back into the Game1 fields. It does nothing unless SaveDevice is
        /// ready and the file exists in containerName, so a first run keeps the field defaults.
        /// Each line holds one value, and the lines are read in exactly the order SaveProgress
        /// writes them, 138 lines in all. A change to the order in one method must be made in the
        /// other. New values belong at the end so that shorter files still fill their leading
        /// groups.
        /// </summary>
        void LoadProgress()
        {
            // The outer catch swallows everything, including a null SaveDevice or a failing Load,
            // so control always reaches the player character check at the end of the method.
            try
            {
                if (SaveDevice.IsReady)
                {
                    
                    if (SaveDevice.FileExists(containerName, monkeyPooFlinger_save))
                    {
                        SaveDevice.Load(
                            containerName,
                            monkeyPooFlinger_save,
                            stream =>
                            {

                                // Each ReadLine advances one line. When a group fails on a line,
                                // that line has already been consumed, so the next group carries
                                // on from the line after it.
                                using (StreamReader reader = new StreamReader(stream))
                                {
                                    // load in player save game

                                    try
                                    {
                                        // Values are read in groups, each inside its own try. When
                                        // a group fails, the values parsed before the failure keep
                                        // their new values and the rest keep what they held
                                        // before. Groups with an empty catch reset nothing. Past
                                        // the end of the file ReadLine returns null and
                                        // int.Parse(null) throws, so a short file makes every
                                        // later numeric group fail. For example, a file that ends
                                        // after the banana group makes the owners group throw on
                                        // its first read and take its reset values.
                                        c1l1Score = int.Parse(reader.ReadLine());
                                        c1l1Splat = int.Parse(reader.ReadLine());
                                        c1l2Score = int.Parse(reader.ReadLine());
                                        c1l2Splat = int.Parse(reader.ReadLine());
                                        c1l3Score = int.Parse(reader.ReadLine());
                                        c1l3Splat = int.Parse(reader.ReadLine());
                                        c1l4Score = int.Parse(reader.ReadLine());
                                        c1l4Splat = int.Parse(reader.ReadLine());
                                        c1l5Score = int.Parse(reader.ReadLine());
                                        c1l5Splat = int.Parse(reader.ReadLine());
                                        c1l6Score = int.Parse(reader.ReadLine());
                                        c1l6Splat = int.Parse(reader.ReadLine());
                                        c1l7Score = int.Parse(reader.ReadLine());
                                        c1l7Splat = int.Parse(reader.ReadLine());
                                        c1l8Score = int.Parse(reader.ReadLine());
                                        c1l8Splat = int.Parse(reader.ReadLine());
                                        c1l9Score = int.Parse(reader.ReadLine());
                                        c1l9Splat = int.Parse(reader.ReadLine());
                                        c1l10Score = int.Parse(reader.ReadLine());
                                        c1l10Splat = int.Parse(reader.ReadLine());
                                    }
                                    catch { }

                                    try
                                    {

                                        c2l1Score = int.Parse(reader.ReadLine());
                                        c2l1Splat = int.Parse(reader.ReadLine());
                                        c2l2Score = int.Parse(reader.ReadLine());
                                        c2l2Splat = int.Parse(reader.ReadLine());
                                        c2l3Score = int.Parse(reader.ReadLine());
                                        c2l3Splat = int.Parse(reader.ReadLine());
                                        c2l4Score = int.Parse(reader.ReadLine());
                                        c2l4Splat = int.Parse(reader.ReadLine());
                                        c2l5Score = int.Parse(reader.ReadLine());
                                        c2l5Splat = int.Parse(reader.ReadLine());
                                        c2l6Score = int.Parse(reader.ReadLine());
                                        c2l6Splat = int.Parse(reader.ReadLine());
                                        c2l7Score = int.Parse(reader.ReadLine());
                                        c2l7Splat = int.Parse(reader.ReadLine());
                                        c2l8Score = int.Parse(reader.ReadLine());
                                        c2l8Splat = int.Parse(reader.ReadLine());
                                        c2l9Score = int.Parse(reader.ReadLine());
                                        c2l9Splat = int.Parse(reader.ReadLine());
                                        c2l10Score = int.Parse(reader.ReadLine());
                                        c2l10Splat = int.Parse(reader.ReadLine());
                                    }
                                    catch { }

                                    try
                                    {
                                        c3l1Score = int.Parse(reader.ReadLine());
                                        c3l1Splat = int.Parse(reader.ReadLine());
                                        c3l2Score = int.Parse(reader.ReadLine());
                                        c3l2Splat = int.Parse(reader.ReadLine());
                                        c3l3Score = int.Parse(reader.ReadLine());
                                        c3l3Splat = int.Parse(reader.ReadLine());
                                        c3l4Score = int.Parse(reader.ReadLine());
                                        c3l4Splat = int.Parse(reader.ReadLine());
                                        c3l5Score = int.Parse(reader.ReadLine());
                                        c3l5Splat = int.Parse(reader.ReadLine());
                                        c3l6Score = int.Parse(reader.ReadLine());
                                        c3l6Splat = int.Parse(reader.ReadLine());
                                        c3l7Score = int.Parse(reader.ReadLine());
                                        c3l7Splat = int.Parse(reader.ReadLine());
                                        c3l8Score = int.Parse(reader.ReadLine());
                                        c3l8Splat = int.Parse(reader.ReadLine());
                                        c3l9Score = int.Parse(reader.ReadLine());
                                        c3l9Splat = int.Parse(reader.ReadLine());
                                        c3l10Score = int.Parse(reader.ReadLine());
                                        c3l10Splat = int.Parse(reader.ReadLine());
                                    }
                                    catch { }

                                    try
                                    {

                                        // These thirteen totals follow the order of the totals
                                        // block in SaveProgress, which is not the field order used
                                        // in UpdateSave. Any change here must match the save
                                        // order.
                                        totalKidsHit = int.Parse(reader.ReadLine());
                                        totalWomenHit = int.Parse(reader.ReadLine());
                                        totalMenHit = int.Parse(reader.ReadLine());
                                        totalPoopsThrown = int.Parse(reader.ReadLine());
                                        totalRangersHit = int.Parse(reader.ReadLine());
                                        totalVehiclesHit = int.Parse(reader.ReadLine());
                                        hitBySeagull = int.Parse(reader.ReadLine());
                                        hitByPaper = int.Parse(reader.ReadLine());
                                        hitByCan = int.Parse(reader.ReadLine());
                                        hitByAlligator = int.Parse(reader.ReadLine());
                                        totalBinsHit = int.Parse(reader.ReadLine());
                                        totalCratesHit = int.Parse(reader.ReadLine());
                                        totalBusesHit = int.Parse(reader.ReadLine());

                                    }
                                    catch { }

                                    try
                                    {
                                        // totalBananasTraded is restored here, but UpdateSave
                                        // never adds to it.
                                        totalBananas = int.Parse(reader.ReadLine());
                                        totalBananasEaten = int.Parse(reader.ReadLine());
                                        totalBananasTraded = int.Parse(reader.ReadLine());
                                        hitByCoconut = int.Parse(reader.ReadLine());
                                    }
                                    catch { }

                                    try
                                    {
                                        // Unlike the earlier groups, this catch resets every value
                                        // in the group. A partial read therefore cannot leave some
                                        // characters unlocked from the file and others from
                                        // memory.
                                        totalOwnersHit = int.Parse(reader.ReadLine());

                                        // bool.Parse ignores case, so it accepts the True and
                                        // False text that StreamWriter.WriteLine writes for a
                                        // bool.
                                        unlockedWelletta = bool.Parse(reader.ReadLine());
                                        unlockedMarcell = bool.Parse(reader.ReadLine());
                                        unlockedAngel = bool.Parse(reader.ReadLine());
                                        unlockedDevil = bool.Parse(reader.ReadLine());
                                        unlockedGregory = bool.Parse(reader.ReadLine());
                                        unlockedGeorgina = bool.Parse(reader.ReadLine());


                                        currentUmbrellas = int.Parse(reader.ReadLine());
                                        currentFans = int.Parse(reader.ReadLine());
                                        currentLaxatives = int.Parse(reader.ReadLine());
                                        currentShovels = int.Parse(reader.ReadLine());
                                    }
                                    catch
                                    {
                                        totalOwnersHit = 0;
                                        unlockedWelletta = false;
                                        unlockedMarcell = false;
                                        unlockedAngel = false;
                                        unlockedDevil = false;
                                        unlockedGregory = false;
                                        unlockedGeorgina = false;
                                        currentUmbrellas = 0;
                                        currentFans = 0;
                                        currentLaxatives = 0;
                                        currentShovels = 0;
                                    }


                                    try
                                    {
                                        // At the end of the file ReadLine returns null instead of
                                        // throwing, so this catch is not reached there. A null or
                                        // empty name is replaced by the check after loading.
                                        playerCharater = reader.ReadLine();
                                    }
                                    catch
                                    {
                                        playerCharater = "Maxwell";
                                    }

                                    try
                                    {
                                        // This group and the later ones with reset catches fall
                                        // back to zero or false when they fail, so a file that
                                        // ends before these lines loads them as defaults.
                                        currentSkates = int.Parse(reader.ReadLine());
                                    }
                                    catch
                                    {
                                        currentSkates = 0;
                                    }

                                    try
                                    {
                                        hitByHawk = int.Parse(reader.ReadLine());
                                        totalHawksHit = int.Parse(reader.ReadLine());
                                        hitByKangaroo = int.Parse(reader.ReadLine());
                                        totalKangaroosHit = int.Parse(reader.ReadLine());
                                    }
                                    catch
                                    {
                                        hitByHawk = 0;
                                        totalHawksHit = 0;
                                        hitByKangaroo = 0;
                                        totalKangaroosHit = 0;
                                    }

                                    try
                                    {
                                        hitBySnake = int.Parse(reader.ReadLine());
                                    }
                                    catch
                                    {
                                        hitBySnake = 0;
                                    }

                                    try
                                    {
                                        // Survival times are stored and restored as raw strings
                                        // without parsing, so the saved text comes back unchanged,
                                        // and an empty saved line comes back as an empty string.
                                        // This group has no reset, so a failure keeps the earlier
                                        // values.
                                        c1lSurvivalScore = int.Parse(reader.ReadLine());
                                        c1lSurvivalSeconds = reader.ReadLine();

                                        c2lSurvivalScore = int.Parse(reader.ReadLine());
                                        c2lSurvivalSeconds = reader.ReadLine();

                                        c3lSurvivalScore = int.Parse(reader.ReadLine());
                                        c3lSurvivalSeconds = reader.ReadLine();
                                    }
                                    catch { }

                                    try
                                    {

                                        unlockedNinjabread = bool.Parse(reader.ReadLine());

                                    }
                                    catch
                                    {
                                        unlockedNinjabread = false;
                                    }

                                    try
                                    {
                                        // The two-player scores follow. They have no splat values
                                        // and keep the same level order as the single-player
                                        // blocks.
                                        c1l1Score2p = int.Parse(reader.ReadLine());
                                        c1l2Score2p = int.Parse(reader.ReadLine());
                                        c1l3Score2p = int.Parse(reader.ReadLine());
                                        c1l4Score2p = int.Parse(reader.ReadLine());
                                        c1l5Score2p = int.Parse(reader.ReadLine());
                                        c1l6Score2p = int.Parse(reader.ReadLine());
                                        c1l7Score2p = int.Parse(reader.ReadLine());
                                        c1l8Score2p = int.Parse(reader.ReadLine());
                                        c1l9Score2p = int.Parse(reader.ReadLine());
                                        c1l10Score2p = int.Parse(reader.ReadLine());
                                    }
                                    catch { }

                                    try
                                    {

                                        c2l1Score2p = int.Parse(reader.ReadLine());
                                        c2l2Score2p = int.Parse(reader.ReadLine());
                                        c2l3Score2p = int.Parse(reader.ReadLine());
                                        c2l4Score2p = int.Parse(reader.ReadLine());
                                        c2l5Score2p = int.Parse(reader.ReadLine());
                                        c2l6Score2p = int.Parse(reader.ReadLine());
                                        c2l7Score2p = int.Parse(reader.ReadLine());
                                        c2l8Score2p = int.Parse(reader.ReadLine());
                                        c2l9Score2p = int.Parse(reader.ReadLine());
                                        c2l10Score2p = int.Parse(reader.ReadLine());
                                    }
                                    catch { }

                                    try
                                    {
                                        c3l1Score2p = int.Parse(reader.ReadLine());
                                        c3l2Score2p = int.Parse(reader.ReadLine());
                                        c3l3Score2p = int.Parse(reader.ReadLine());
                                        c3l4Score2p = int.Parse(reader.ReadLine());
                                        c3l5Score2p = int.Parse(reader.ReadLine());
                                        c3l6Score2p = int.Parse(reader.ReadLine());
                                        c3l7Score2p = int.Parse(reader.ReadLine());
                                        c3l8Score2p = int.Parse(reader.ReadLine());
                                        c3l9Score2p = int.Parse(reader.ReadLine());
                                        c3l10Score2p = int.Parse(reader.ReadLine());
                                    }
                                    catch { }

                                    try
                                    {
                                        // This is the last group in the file, so any new field is
                                        // read after this point and written after the matching
                                        // line in SaveProgress.
                                        c1lSurvivalScore2p = int.Parse(reader.ReadLine());
                                        c1lSurvivalSeconds2p = reader.ReadLine();

                                        c2lSurvivalScore2p = int.Parse(reader.ReadLine());
                                        c2lSurvivalSeconds2p = reader.ReadLine();

                                        c3lSurvivalScore2p = int.Parse(reader.ReadLine());
                                        c3lSurvivalSeconds2p = reader.ReadLine();
                                    }
                                    catch { }

                                    
                                }
                            }
                            );
                    }
                }
            }
            catch { }

            // Runs whether or not anything was loaded, so playerCharater always leaves this method
            // non-empty. It falls back to Maxwell on a first run, a missing file, a device that is
            // not ready, or a file that ends before the name line.
            if (playerCharater == "" || playerCharater == null)
            {
                playerCharater = "Maxwell";
            }



        }

        /// <summary>
        /// Writes every saved field to the file, one per line, in the order LoadProgress reads
        /// them. Nothing is written unless SaveDevice is ready. The outer catch swallows failures,
        /// including a null SaveDevice, so callers get no signal when a save did not happen. The
        /// lifetime totals include the latest level only if UpdateSave ran first.
        /// </summary>
        public void SaveProgress()
        {
            try
            {
                // The write is handed to SaveAsync as a lambda, and its outcome is not checked
                // here. The catch covers only what the call itself throws.
                if (SaveDevice.IsReady)
                {
                    // save the player info

                    SaveDevice.SaveAsync(
                        containerName,
                        monkeyPooFlinger_save,
                        stream =>
                        {
                            // Disposing the writer at the end of the using block flushes the
                            // buffered lines into the stream. Numbers and bools go through
                            // WriteLine as their ToString text, one per line.
                            using (StreamWriter writer = new StreamWriter(stream))
                            {
                                // save the data

                                writer.WriteLine(c1l1Score);
                                writer.WriteLine(c1l1Splat);
                                writer.WriteLine(c1l2Score);
                                writer.WriteLine(c1l2Splat);
                                writer.WriteLine(c1l3Score);
                                writer.WriteLine(c1l3Splat);
                                writer.WriteLine(c1l4Score);
                                writer.WriteLine(c1l4Splat);
                                writer.WriteLine(c1l5Score);
                                writer.WriteLine(c1l5Splat);
                                writer.WriteLine(c1l6Score);
                                writer.WriteLine(c1l6Splat);
                                writer.WriteLine(c1l7Score);
                                writer.WriteLine(c1l7Splat);
                                writer.WriteLine(c1l8Score);
                                writer.WriteLine(c1l8Splat);
                                writer.WriteLine(c1l9Score);
                                writer.WriteLine(c1l9Splat);
                                writer.WriteLine(c1l10Score);
                                writer.WriteLine(c1l10Splat);

                                writer.WriteLine(c2l1Score);
                                writer.WriteLine(c2l1Splat);
                                writer.WriteLine(c2l2Score);
                                writer.WriteLine(c2l2Splat);
                                writer.WriteLine(c2l3Score);
                                writer.WriteLine(c2l3Splat);
                                writer.WriteLine(c2l4Score);
                                writer.WriteLine(c2l4Splat);
                                writer.WriteLine(c2l5Score);
                                writer.WriteLine(c2l5Splat);
                                writer.WriteLine(c2l6Score);
                                writer.WriteLine(c2l6Splat);
                                writer.WriteLine(c2l7Score);
                                writer.WriteLine(c2l7Splat);
                                writer.WriteLine(c2l8Score);
                                writer.WriteLine(c2l8Splat);
                                writer.WriteLine(c2l9Score);
                                writer.WriteLine(c2l9Splat);
                                writer.WriteLine(c2l10Score);
                                writer.WriteLine(c2l10Splat);

                                writer.WriteLine(c3l1Score);
                                writer.WriteLine(c3l1Splat);
                                writer.WriteLine(c3l2Score);
                                writer.WriteLine(c3l2Splat);
                                writer.WriteLine(c3l3Score);
                                writer.WriteLine(c3l3Splat);
                                writer.WriteLine(c3l4Score);
                                writer.WriteLine(c3l4Splat);
                                writer.WriteLine(c3l5Score);
                                writer.WriteLine(c3l5Splat);
                                writer.WriteLine(c3l6Score);
                                writer.WriteLine(c3l6Splat);
                                writer.WriteLine(c3l7Score);
                                writer.WriteLine(c3l7Splat);
                                writer.WriteLine(c3l8Score);
                                writer.WriteLine(c3l8Splat);
                                writer.WriteLine(c3l9Score);
                                writer.WriteLine(c3l9Splat);
                                writer.WriteLine(c3l10Score);
                                writer.WriteLine(c3l10Splat);

                                // From here the order follows the read groups in LoadProgress, not
                                // the field order in UpdateSave. The lines from totalKidsHit
                                // through totalBusesHit form one read group.
                                writer.WriteLine(totalKidsHit);
                                writer.WriteLine(totalWomenHit);
                                writer.WriteLine(totalMenHit); ;
                                writer.WriteLine(totalPoopsThrown);
                                writer.WriteLine(totalRangersHit);
                                writer.WriteLine(totalVehiclesHit);
                                writer.WriteLine(hitBySeagull);
                                writer.WriteLine(hitByPaper);
                                writer.WriteLine(hitByCan);
                                writer.WriteLine(hitByAlligator);
                                writer.WriteLine(totalBinsHit);
                                writer.WriteLine(totalCratesHit);
                                writer.WriteLine(totalBusesHit);
                                writer.WriteLine(totalBananas);
                                writer.WriteLine(totalBananasEaten);
                                writer.WriteLine(totalBananasTraded);
                                writer.WriteLine(hitByCoconut);
                                // The owners count, the six unlock flags and the four item counts
                                // form the group that LoadProgress resets together if any of them
                                // fails to parse.
                                writer.WriteLine(totalOwnersHit);
                                writer.WriteLine(unlockedWelletta);
                                writer.WriteLine(unlockedMarcell);
                                writer.WriteLine(unlockedAngel);
                                writer.WriteLine(unlockedDevil);
                                writer.WriteLine(unlockedGregory);
                                writer.WriteLine(unlockedGeorgina);


                                writer.WriteLine(currentUmbrellas);
                                writer.WriteLine(currentFans);
                                writer.WriteLine(currentLaxatives);
                                writer.WriteLine(currentShovels);
                                // The character name is written as raw text. A null name writes an
                                // empty line, which LoadProgress turns back into Maxwell.
                                writer.WriteLine(playerCharater);
                                writer.WriteLine(currentSkates);
                                writer.WriteLine(hitByHawk);
                                writer.WriteLine(totalHawksHit);
                                writer.WriteLine(hitByKangaroo);
                                writer.WriteLine(totalKangaroosHit);
                                writer.WriteLine(hitBySnake);

                                // Each survival score is followed by its seconds string, written
                                // exactly as held, and LoadProgress reads each pair in that order.
                                writer.WriteLine(c1lSurvivalScore);
                                writer.WriteLine(c1lSurvivalSeconds);

                                writer.WriteLine(c2lSurvivalScore);
                                writer.WriteLine(c2lSurvivalSeconds);

                                writer.WriteLine(c3lSurvivalScore);
                                writer.WriteLine(c3lSurvivalSeconds);

                                writer.WriteLine(unlockedNinjabread);

                                writer.WriteLine(c1l1Score2p);
                                writer.WriteLine(c1l2Score2p);
                                writer.WriteLine(c1l3Score2p);
                                writer.WriteLine(c1l4Score2p);
                                writer.WriteLine(c1l5Score2p);
                                writer.WriteLine(c1l6Score2p);
                                writer.WriteLine(c1l7Score2p);
                                writer.WriteLine(c1l8Score2p);
                                writer.WriteLine(c1l9Score2p);
                                writer.WriteLine(c1l10Score2p);

                                writer.WriteLine(c2l1Score2p);
                                writer.WriteLine(c2l2Score2p);
                                writer.WriteLine(c2l3Score2p);
                                writer.WriteLine(c2l4Score2p);
                                writer.WriteLine(c2l5Score2p);
                                writer.WriteLine(c2l6Score2p);
                                writer.WriteLine(c2l7Score2p);
                                writer.WriteLine(c2l8Score2p);
                                writer.WriteLine(c2l9Score2p);
                                writer.WriteLine(c2l10Score2p);

                                writer.WriteLine(c3l1Score2p);
                                writer.WriteLine(c3l2Score2p);
                                writer.WriteLine(c3l3Score2p);
                                writer.WriteLine(c3l4Score2p);
                                writer.WriteLine(c3l5Score2p);
                                writer.WriteLine(c3l6Score2p);
                                writer.WriteLine(c3l7Score2p);
                                writer.WriteLine(c3l8Score2p);
                                writer.WriteLine(c3l9Score2p);
                                writer.WriteLine(c3l10Score2p);

                                writer.WriteLine(c1lSurvivalScore2p);
                                writer.WriteLine(c1lSurvivalSeconds2p);

                                writer.WriteLine(c2lSurvivalScore2p);
                                writer.WriteLine(c2lSurvivalSeconds2p);

                                writer.WriteLine(c3lSurvivalScore2p);
                                writer.WriteLine(c3lSurvivalSeconds2p);

                                
                            }
                        }
                        );
                } 
            }
            catch { }
            
        }

        #endregion

        #region Pause Game

        /// <summary>
        /// Switches to LoadingPaused and turns off both the updating (Enabled) and the drawing
        /// (Visible) of the spriteManager component. Nothing here turns them back on or pauses
        /// trackCue.
        /// </summary>
        public void PauseGame()
        {
            currentGameState = GameState.LoadingPaused;

            spriteManager.Enabled = false;
            spriteManager.Visible = false;

        }

        #endregion

        #region unlockable purchase asyncycallback delegate

        /// <summary>
        /// Callback for a Guide message box. EndShowMessageBox returns the index of the chosen
        /// button, or null when the box is dismissed without a choice. The sprite manager is
        /// disabled and hidden whatever the answer, and only the first button, index 0, opens the
        /// Marketplace for currentPlayer.
        /// </summary>
        void PromptPurchase(System.IAsyncResult ar)
        {
            int? buttonPressed = Guide.EndShowMessageBox(ar);

            spriteManager.Enabled = false;
            spriteManager.Visible = false;

            if (buttonPressed != null && buttonPressed == 0)
            {
                Guide.ShowMarketplace(currentPlayer);
            }
        }

        #endregion
    }
}
