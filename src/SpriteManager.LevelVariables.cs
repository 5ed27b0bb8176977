/*
 * Resets the per-level state held on this SpriteManager and on the shared Game1 instance, then
 * sets up the level chosen by Game1's current chapter and level state. LevelVariables first zeroes
 * Game1's per-level hit counters and this class's spawn weights, item flags, item timers and poo
 * settings. It repeats the item resets for player two only when TwoPlayers is set. A nested switch
 * on currentChapterState and currentLevelState then writes spawn timing, enemy speeds, spawn
 * weights, point values, three score targets and the level length, and calls SetLivesSprite. It
 * also appends obstacles to objectList25 and objectList55 and snakes to spriteList0, never
 * clearing those lists.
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
#endregion

namespace Monkey
{
    public partial class SpriteManager : Microsoft.Xna.Framework.DrawableGameComponent
    {
        #region Level Variables
        //Variables to keep track of what was hit this level
        public void LevelVariables()
        {
            ((Game1)Game).lvlKidsHit = 0;
            ((Game1)Game).lvlWomenHit = 0;
            ((Game1)Game).lvlMenHit = 0;
            ((Game1)Game).lvlHawksHit = 0;
            ((Game1)Game).lvlKangaroosHit = 0;
            ((Game1)Game).lvlPoopsThrown = 0;
            ((Game1)Game).lvlRangersHit = 0;
            ((Game1)Game).lvlOwnersHit = 0;
            ((Game1)Game).lvlVehiclesHit = 0;
            ((Game1)Game).lvlhitBySeagull = 0;
            ((Game1)Game).lvlhitByPaper = 0;
            ((Game1)Game).lvlhitByCan = 0;
            ((Game1)Game).lvlhitByAlligator = 0;
            ((Game1)Game).lvlBinsHit = 0;
            ((Game1)Game).lvlCratesHit = 0;
            ((Game1)Game).lvlBusesHit = 0;
            ((Game1)Game).lvlBananas = 0;
            ((Game1)Game).lvlBananasEaten = 0;
            ((Game1)Game).lvlhitByCoconut = 0;
            ((Game1)Game).lvlhitByHawk = 0;
            ((Game1)Game).lvlhitBySnake = 0;
            ((Game1)Game).lvlhitByKangaroo = 0;
            ((Game1)Game).MonkeySpeedModDown();
            ((Game1)Game).MonkeySpeedModDown2();
            
            
            // All ten spawn weights are cleared here, before the chapter and level switch, so each
            // case only has to assign the weights it wants non-zero. For example Chapter One Level
            // 1 sets only likelihoodAdult and likelihoodChild, and likelihoodSeagull through
            // likelihoodKangaroo stay at the 0 written here rather than keeping values from the
            // level played before. Moving these resets below the switch would wipe every level's
            // weights back to zero after they were set.
            likelihoodAdult = 0;
            likelihoodChild = 0;
            likelihoodSeagull = 0;
            likelihoodCoconut = 0;
            likelihoodLitterBug = 0;
            likelihoodZooKeeper = 0;
            likelihoodZooOwner = 0;
            likelihoodAlligator = 0;
            likelihoodHawk = 0;
            likelihoodKangaroo = 0;
            // missPenalty is zeroed here and only some cases overwrite it. No Chapter Two case
            // before Level 9 assigns it, so those levels run with this 0. Point values, spawn
            // timings and nextSpawnTime are not reset in this shared block; they keep whatever the
            // last assignment left until a case writes them again.
            missPenalty = 0;

            //Reset the Item Variables
            bananaExists = false;

            //Umbrella
            umbrellaExists = false;

            //Shovel 
            shovelExists = false;

            //Skates
            skatesExists = false;
            // shovelTimer is cleared alongside the item flags, so a value left over from the
            // previous level is discarded. Player two's copy, shovelTimer2, is cleared only inside
            // the TwoPlayers branch below, so in a one-player game it keeps its old value.
            shovelTimer = 0;

            //Poop
            pooTimer = 20;
            // Poo speed and size go back to the normalPooSpeed and normalPooSize fields rather
            // than to literal numbers. The TwoPlayers branch copies the same two fields into
            // pooSpeed2 and pooSize2, so changing those baselines changes the start-of-level
            // values for both players at once.
            pooSpeed = normalPooSpeed;
            pooSize = normalPooSize;

            //Laxative
            laxativeExists = false;
            // laxativeExists and laxativeTimer are reset together, so after this point a cleared
            // laxative flag is never paired with a non-zero timer carried over from the previous
            // level.
            laxativeTimer = 0;

            //Timer to start level
            startTimer = 60;

            //Poo Delay
            pooDelay = normalPooDelay;
            
            //Reset Umbrella Sprite if changed
            umbrellaTexture = umbrella1Texture;
            
            //Reset Player Position - Important for 2 players
            SetPlayerPosition();

            // countDownStarted and alarmStarted are cleared after SetPlayerPosition has been
            // called, so both flags begin every level false however the previous level ended.
            // Nothing between here and the end of the method sets them again.
            countDownStarted = false;
            alarmStarted = false;

            //Ranger setup
            zooOwnerVisable = false;

            // Player-two item state is reset only when Game1.TwoPlayers is true. In a one-player
            // game every field ending in 2 keeps the value it last held. The defaults mirror
            // player one's exactly: no umbrella, shovel, skates or laxative, zeroed shovel and
            // laxative timers, and the normal poo speed, size and delay.
            if (((Game1)Game).TwoPlayers)
                {
                    umbrellaExists2 = false;
                    shovelExists2 = false;
                    skatesExists2 = false;
                    shovelTimer2 = 0;
                    
                    // pooTimer2 starts at the same 20 given to player one's pooTimer, so in a
                    // two-player level both players begin with equal timers.
                    pooTimer2 = 20;
                    pooSpeed2 = normalPooSpeed;
                    pooSize2 = normalPooSize;

                    laxativeExists2 = false;
                    laxativeTimer2 = 0;
                    pooDelay2 = normalPooDelay;
                     // Player two's umbrella texture is set back to umbrella1Texture, the same
                     // texture player one receives above, undoing any change made to
                     // umbrellaTexture2 during the previous level.
                     umbrellaTexture2 = umbrella1Texture;
                }

            //Calls Animals according to the level
            switch (((Game1)Game).currentChapterState)
            {
                // The outer switch picks the chapter and each inner switch picks the level.
                // Neither switch has a default branch. A chapter or level value with no case
                // leaves spawn timings, targets, levelTimer and point values as they were, leaves
                // every spawn weight and missPenalty at the 0 set above, and never calls
                // SetLivesSprite.
                case Game1.ChapterState.ChapterOne:
                    // Chapter One covers L1 to L10 plus Survival and adds spawn types gradually.
                    // L1 weights only adults and children, L2 adds seagulls, L3 litter bugs, L4
                    // coconuts and L10 zoo keepers. Only L5, L7, L8, L9 and L10 place obstacles.
                    switch (((Game1)Game).currentLevelState)
                    {
                        // Level 1 weights only two spawn types and, like Levels 2, 3, 4 and 6 and
                        // Survival in this chapter, adds no obstacle sprites.
                        case Game1.LevelState.L1:  // **************************************Level 1 - Setup **************************************
                            // Every case in this method writes 500 to enemySpawnMinMilliseconds
                            // except Chapter Two Level 10, which writes 1000.
                            // enemySpawnMaxMilliseconds ranges from 2000, used here and in Chapter
                            // One Level 7, up to 5000 in Chapter Two Level 10. Here the two values
                            // are 1500 apart.
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2000;
                            // The speed range of 1 to 4 is written identically in every case, so
                            // making enemy speed differ by level means editing each case
                            // separately.
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            // nextSpawnTime and hitTimer are zeroed inside each case rather than
                            // in the shared reset above. Any new case has to repeat these two
                            // lines, or the level would start with whatever values the previous
                            // level left.
                            nextSpawnTime = 0;
                            hitTimer = 0;

                            // These two weights total 100, split evenly between adults and
                            // children, and are the only non-zero weights in this level.
                            likelihoodAdult = 50;
                            likelihoodChild = 50;

                            // nextSpawnTimeChange is 5000 in most cases, and
                            // timeSinceLastSpawnTimeChange is zeroed beside it so its count starts
                            // fresh each level. Chapter Two Survival uses 4000 and Chapter Three
                            // Level 10 uses 3000.
                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            // In cases that place obstacles, point values are assigned before the
                            // sprites are built, because every ObjectSprite receives
                            // adultSpritePointValue as an argument. Level 1 assigns no seagull or
                            // projectile point value, so those fields keep whatever an earlier
                            // assignment left.
                            adultSpritePointValue = 5;
                            childSpritePointValue = 5;
                            litterBugSpritePointValue = 12;

                            // Chapter One keeps missPenalty at 0 up to Level 8 and in Survival.
                            // Level 9 sets it to -1 and Level 10 to -2.
                            missPenalty = 0;

                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 300;
                            ((Game1)Game).lvlTarget2 = 500;
                            ((Game1)Game).lvlTarget3 = 700;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 500;
                                ((Game1)Game).lvlTarget2 = 700;
                                ((Game1)Game).lvlTarget3 = 1300;
                            }

                            //Level Timer
                            levelSeconds = 90;
                            // levelTimer is built from levelSeconds, so levelSeconds must be
                            // assigned first; 90 gives a TimeSpan of one minute thirty seconds.
                            // The targets just above rise strictly, 300, 500 and 700 for one
                            // player. With TwoPlayers each is overwritten, here by 500, 700 and
                            // 1300, so the two-player values replace the one-player ones rather
                            // than scaling them.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            // SetLivesSprite is called in every level case of all three chapters,
                            // always after the targets and levelTimer are set.
                            SetLivesSprite();
                            
                            break;
                        // Level 2 is the first Chapter One level with seagulls, weighted 10
                        // against 44 for adults and 45 for children.
                        case Game1.LevelState.L2:// **************************************Level 2 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            // The spawn maximum rises from Level 1's 2000 to 2800 while the
                            // minimum stays at 500, widening the gap between the two values from
                            // 1500 to 2300.
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 44;
                            likelihoodChild = 45;
                            likelihoodSeagull = 10;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            // Children are now worth 10, twice an adult's 5, and seagulls 200.
                            // projectilePointValue is 100 here and in every later case that
                            // assigns it.
                            childSpritePointValue = 10;
                            seagullSpritePointValue = 200;
                            projectilePointValue = 100;

                            missPenalty = 0;
                            // litterBugSpritePointValue is 12 here as in Level 1, although Level 2
                            // gives litter bugs a weight of 0. From Level 3 on it is 15 in every
                            // case except Chapter Three Level 9, which makes it -15.
                            litterBugSpritePointValue = 12;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 400;
                            ((Game1)Game).lvlTarget2 = 600;
                            ((Game1)Game).lvlTarget3 = 850;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 600;
                                ((Game1)Game).lvlTarget2 = 850;
                                ((Game1)Game).lvlTarget3 = 1300;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 2's targets are 400, 600 and 850 for one player and 600, 850
                            // and 1300 for two. The two-player first and second targets equal the
                            // one-player second and third.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();
                           
                            break;
                        // Level 3 adds litter bugs at weight 10 and cuts seagulls from 10 to 5.
                        // Its four weights, 40, 45, 5 and 10, total 100.
                        case Game1.LevelState.L3: // **************************************Level 3 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 3000;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;
                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 40;
                            likelihoodChild = 45;
                            likelihoodSeagull = 5;
                            likelihoodLitterBug = 10;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            // Litter bugs rise from 12 to 15 points here, the value they keep in
                            // most later cases.
                            litterBugSpritePointValue = 15;
                            seagullSpritePointValue = 200;

                            missPenalty = 0;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 500;
                            ((Game1)Game).lvlTarget2 = 750;
                            ((Game1)Game).lvlTarget3 = 1000;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 700;
                                ((Game1)Game).lvlTarget2 = 1000;
                                ((Game1)Game).lvlTarget3 = 1500;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 3's targets are 500, 750 and 1000, or 700, 1000 and 1500 with
                            // two players. The level runs for 90 seconds like most timed levels.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();
                            
                            break;
                        // Level 4 adds coconuts. Its five weights, 20, 40, 15, 15 and 10, total
                        // 100, so adults drop to a fifth of the total weight.
                        case Game1.LevelState.L4:// **************************************Level 4 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            // The spawn maximum widens to 4000, the value Level 5 also uses.
                            enemySpawnMaxMilliseconds = 4000;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 20;
                            likelihoodChild = 40;
                            likelihoodSeagull = 15;
                            likelihoodLitterBug = 15;
                            likelihoodCoconut = 10;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            seagullSpritePointValue = 200;

                            projectilePointValue = 100;

                            missPenalty = 0;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 300;
                            ((Game1)Game).lvlTarget2 = 500;
                            ((Game1)Game).lvlTarget3 = 675;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 500;
                                ((Game1)Game).lvlTarget2 = 675;
                                ((Game1)Game).lvlTarget3 = 800;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Targets drop back to 300, 500 and 675, below Level 3's, with 500,
                            // 675 and 800 for two players.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();
                            
                            break;
                        // Level 5 keeps Level 4's spawn timings and point values and changes one
                        // weight, children falling from 40 to 35. It is the first Chapter One
                        // level that places obstacles.
                        case Game1.LevelState.L5:// **************************************Level 5 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 4000;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 20;
                            likelihoodChild = 35;
                            likelihoodSeagull = 15;
                            likelihoodLitterBug = 15;
                            likelihoodCoconut = 10;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            seagullSpritePointValue = 200;
                            projectilePointValue = 100;

                            missPenalty = 0;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 300;
                            ((Game1)Game).lvlTarget2 = 450;
                            ((Game1)Game).lvlTarget3 = 580;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 450;
                                ((Game1)Game).lvlTarget2 = 580;
                                ((Game1)Game).lvlTarget3 = 700;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 5's targets are 300, 450 and 580, or 450, 580 and 700 for two
                            // players, again with a 90-second timer.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            // The obstacles come after the point values because
                            // adultSpritePointValue, 5 here, is passed to each one. The y of
                            // BackBufferHeight / 2 - 140 uses integer division: a height of 720
                            // gives 360 - 140 = 220, and a height of 721 also gives 220 because
                            // the half is truncated.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\animalCrate"), new Vector2(200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 140), new Point(216, 150), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            // This crate's x of 416 is 200 + 216, so the two objectList25 crates
                            // are exactly 216 apart, matching the first value in their Point
                            // argument. Game.Content.Load is called once per sprite, but the XNA
                            // content manager caches assets by name, so repeated loads of
                            // animalCrate return the same texture.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\animalCrate"), new Vector2(416, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 140), new Point(216, 150), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            // This crate goes in objectList55 at BackBufferWidth - 216, which is
                            // 1064 for a width of 1280. Its y of BackBufferHeight / 2 - 170 is 30
                            // above the objectList25 crates; for most assets in this method the
                            // objectList55 placement sits 30 higher than the objectList25 one.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\animalCrate"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 216, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(216, 150), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            break;
                        // Level 6 is the only Chapter One level set to 60 seconds. It has no
                        // two-player branch, so its targets of 250, 500 and 750 apply in both one-
                        // and two-player games.
                        case Game1.LevelState.L6:// **************************************Level 6 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 3000;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            // Adults get their lowest non-zero Chapter One weight, 10, while
                            // children stay at 40; the other three types keep 15, 15 and 10.
                            likelihoodAdult = 10;
                            likelihoodChild = 40;
                            likelihoodSeagull = 15;
                            likelihoodLitterBug = 15;
                            likelihoodCoconut = 10;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            seagullSpritePointValue = 200;

                            missPenalty = 0;
                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 250;
                            ((Game1)Game).lvlTarget2 = 500;
                            ((Game1)Game).lvlTarget3 = 750;
                            //Level Timer
                            levelSeconds = 60;
                            // 60 seconds yields a one-minute levelTimer, built after levelSeconds
                            // is assigned just as in the 90-second cases.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();
                            
                            break;
                        // Level 7 returns to the 500 to 2000 spawn range of Level 1 and weights
                        // adults and children heavily at 35 and 50, with 5 each for seagulls,
                        // litter bugs and coconuts, a total of 100.
                        case Game1.LevelState.L7:// **************************************Level 7 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2000;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 35;
                            likelihoodChild = 50;
                            likelihoodSeagull = 5;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            seagullSpritePointValue = 200;

                             projectilePointValue = 100;

                             missPenalty = 0;
                             //Level Targets
                            ((Game1)Game).lvlTarget1 = 500;
                            ((Game1)Game).lvlTarget2 = 800;
                            ((Game1)Game).lvlTarget3 = 1150;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 650;
                                ((Game1)Game).lvlTarget2 = 1000;
                                ((Game1)Game).lvlTarget3 = 1500;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 7's targets are 500, 800 and 1150, or 650, 1000 and 1500 with
                            // two players. The one-player top target is the highest among Chapter
                            // One's timed levels.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            // The objectList25 coach starts at x = -416, left of the screen's
                            // origin. Its y of BackBufferHeight / 2 - 240 puts it 30 pixels lower
                            // on screen than the objectList55 coach at -270. Coaches pass 30 as
                            // the fourth argument where crates pass 5.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\coach"), new Vector2(-416f, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 240), new Point(814, 250), 30, new Point(0, 0), new Point(0, 0), speed, "coach", adultSpritePointValue, SpriteEffects.None));
                            // The objectList55 coach starts at x = 0 and carries the tag "coach",
                            // which is distinct from the "box" tag given to crates.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\coach"), new Vector2(0, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 270), new Point(814, 250), 30, new Point(0, 0), new Point(0, 0), speed, "coach", adultSpritePointValue, SpriteEffects.None));

                            break;
                        // Level 8 keeps the 2800 spawn maximum, uses weights of 30, 40, 10, 10 and
                        // 10 totalling 100, and places a coach plus three animal crates.
                        case Game1.LevelState.L8:// **************************************Level 8 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 30;
                            likelihoodChild = 40;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 10;
                            likelihoodCoconut = 10;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            seagullSpritePointValue = 200;

                            missPenalty = 0;
                             projectilePointValue = 100;
                             //Level Targets
                            ((Game1)Game).lvlTarget1 = 300;
                            ((Game1)Game).lvlTarget2 = 500;
                            ((Game1)Game).lvlTarget3 = 700;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 500;
                                ((Game1)Game).lvlTarget2 = 800;
                                ((Game1)Game).lvlTarget3 = 1000;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 8's targets are 300, 500 and 700, or 500, 800 and 1000 for two
                            // players.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\coach"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 416, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 240), new Point(814, 250), 30, new Point(0, 0), new Point(0, 0), speed, "coach", adultSpritePointValue, SpriteEffects.None));
                            // The objectList25 coach above is placed at BackBufferWidth - 416 and
                            // this animal crate at BackBufferWidth - 716, so with a width of 1280
                            // they sit at x = 864 and x = 564.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\animalCrate"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 716, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 140), new Point(216, 150), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            // The two objectList55 crates sit at BackBufferWidth - 600 and
                            // BackBufferWidth - 1216, 616 apart. With a width of 1280 the second
                            // is at x = 64, and on a back buffer narrower than 1216 its x becomes
                            // negative.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\animalCrate"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 600, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(216, 150), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\animalCrate"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 1216, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(216, 150), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            break;
                        // Level 9 is the first Chapter One level with a non-zero missPenalty, -1.
                        // Its weights of 25, 40, 10, 15 and 10 total 100.
                        case Game1.LevelState.L9: //**************************************Level 9 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 40;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 15;
                            likelihoodCoconut = 10;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            seagullSpritePointValue = 200;

                            projectilePointValue = 100;
                            missPenalty = -1;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 400;
                            ((Game1)Game).lvlTarget2 = 600;
                            ((Game1)Game).lvlTarget3 = 750;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 500;
                                ((Game1)Game).lvlTarget2 = 800;
                                ((Game1)Game).lvlTarget3 = 1000;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 9's targets are 400, 600 and 750, or 500, 800 and 1000 for two
                            // players.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 300, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            // The plain crates use different lists and heights: objectList25 at
                            // BackBufferWidth - 300 and BackBufferHeight / 2 - 120, objectList55
                            // at BackBufferWidth - 500 and BackBufferHeight / 2 - 150. They are
                            // 200 apart horizontally and 30 apart vertically.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 500, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 150), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            // crateUp is given Point(115, 165) where crate uses Point(187, 130).
                            // It sits at BackBufferWidth - 700, which is x = 580 for a width of
                            // 1280.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crateUp"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 700, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 155), new Point(115, 165), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            // This animal crate repeats Level 8's objectList55 placement at
                            // BackBufferWidth - 1216 and BackBufferHeight / 2 - 170.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\animalCrate"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 1216, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(216, 150), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            break;
                        // Level 10 introduces zoo keepers at weight 5, worth -10 points, the first
                        // negative point value in the chapter. Its weights of 20, 45, 10, 15, 5
                        // and 5 total 100.
                        case Game1.LevelState.L10:// **************************************Level 10 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 20;
                            likelihoodChild = 45;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 15;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            seagullSpritePointValue = 200;
                            zooKeeperSpritePointValue = -10;

                            projectilePointValue = 100;
                            // missPenalty becomes -2, twice Level 9's -1.
                            missPenalty = -2;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 250;
                            ((Game1)Game).lvlTarget2 = 400;
                            ((Game1)Game).lvlTarget3 = 550;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 300;
                                ((Game1)Game).lvlTarget2 = 500;
                                ((Game1)Game).lvlTarget3 = 700;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 10's one-player targets of 250, 400 and 550 have the lowest
                            // top target of any timed Chapter One level. Two players need 300, 500
                            // and 700.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();
                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 300, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            // Level 10's obstacle set is Level 9's crate, crate, crateUp and
                            // animal crate at the same offsets, plus one extra crateUp.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 500, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 150), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crateUp"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 700, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 155), new Point(115, 165), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            // The added crateUp sits at BackBufferWidth - 875, 175 to the left of
                            // the one at BackBufferWidth - 700, in the same list and at the same
                            // height.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crateUp"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 875, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 155), new Point(115, 165), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));

                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\animalCrate"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 1216, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(216, 150), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));

                            break;
                        // Chapter One Survival copies Level 10's spawn weights and point values.
                        // It uses a 3000 spawn maximum, missPenalty 0, fixed targets of 100, 500
                        // and 1000 with no two-player branch, and places no obstacles.
                        case Game1.LevelState.Survival:// **************************************Level Survival - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 3000;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 20;
                            likelihoodChild = 45;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 15;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            seagullSpritePointValue = 200;
                            zooKeeperSpritePointValue = -10;

                            missPenalty = 0;
                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 100;
                            ((Game1)Game).lvlTarget2 = 500;
                            ((Game1)Game).lvlTarget3 = 1000;
                            
                            //Level Timer
                            levelSeconds = 0;
                            // levelSeconds is 0, so levelTimer becomes TimeSpan.Zero. All three
                            // Survival cases in this method set it this way, while every other
                            // case uses 60 or 90 seconds.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();
                            break;            
                    }
                // This break ends the Chapter One case of the outer switch. C# does not allow a
                // switch section to fall through into ChapterTwo, so it cannot be removed.
                break;
                // Chapter Two starts with zoo keepers and the zoo owner already weighted, adds
                // alligators at L2, hawks at L4 and kangaroos at L8. Every one of its cases places
                // the same two bins.
                case Game1.ChapterState.ChapterTwo:
                    switch (((Game1)Game).currentLevelState)
                    {
                        // Level 1's weights of 30, 37, 10, 10, 5, 5 and 3 total 100. The zoo
                        // owner, at 3, is the least likely type and worth 50 points.
                        case Game1.LevelState.L1:// **************************************CHAPTER 2 Level 1 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 30;
                            likelihoodChild = 37;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 10;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 3;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            seagullSpritePointValue = 200;
                            zooKeeperSpritePointValue = -10;
                            // zooOwnerSpritePointValue is 50 in every Chapter Two case. Chapter
                            // Three raises it to 100 only in Levels 9 and 10.
                            zooOwnerSpritePointValue = 50;

                            // Chapter Two Level 1 writes no missPenalty, so the 0 from the reset
                            // at the top of the method applies.
                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 450;
                            ((Game1)Game).lvlTarget2 = 750;
                            ((Game1)Game).lvlTarget3 = 950;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 600;
                                ((Game1)Game).lvlTarget2 = 1000;
                                ((Game1)Game).lvlTarget3 = 1300;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 1's targets are 450, 750 and 950, or 600, 1000 and 1300 for
                            // two players.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2((GraphicsDevice.PresentationParameters.BackBufferWidth) - 415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            // The two bins are symmetric about the screen: one at x = 415 and one
                            // at BackBufferWidth - 415, both in objectList25 at BackBufferHeight /
                            // 2 - 70. With a width of 1280 they sit at 415 and 865. The same pair
                            // is repeated in every Chapter Two case.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            break;
                        // Level 2 adds alligators at weight 5, taken from the adults, which drop
                        // from 30 to 25, so the weights still total 100.
                        case Game1.LevelState.L2:// **************************************CHAPTER 2 Level 2 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 37;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 10;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 3;
                            likelihoodAlligator = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            seagullSpritePointValue = 200;
                            // The alligator value is written to alligatorSpritPointValue, spelled
                            // as it stands, and is 45 in every case that assigns it.
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 400;
                            ((Game1)Game).lvlTarget2 = 650;
                            ((Game1)Game).lvlTarget3 = 850;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 600;
                                ((Game1)Game).lvlTarget2 = 800;
                                ((Game1)Game).lvlTarget3 = 1200;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 2's targets are 400, 650 and 850, or 600, 800 and 1200 for two
                            // players.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            // The objectList25 dangerCrate is placed relative to the horizontal
                            // centre: BackBufferWidth / 2 - 70 gives 570 on a 1280-wide back
                            // buffer.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\dangerCrate"), new Vector2((GraphicsDevice.PresentationParameters.BackBufferWidth / 2) - 70, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            // The two objectList55 danger crates sit either side of the centre at
                            // BackBufferWidth / 2 - 290 and BackBufferWidth / 2 + 160, which are
                            // 350 and 800 for a width of 1280.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\dangerCrate"), new Vector2((GraphicsDevice.PresentationParameters.BackBufferWidth / 2) - 290, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 150), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\dangerCrate"), new Vector2((GraphicsDevice.PresentationParameters.BackBufferWidth / 2) + 160, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 150), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            break;
                        // Level 3 repeats Level 2's spawn timings, weights and point values. It
                        // differs in its targets and in placing only the two bins.
                        case Game1.LevelState.L3: //**************************************CHAPTER 2 Level 3 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 37;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 10;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 3;
                            likelihoodAlligator = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;
                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 450;
                            ((Game1)Game).lvlTarget2 = 650;
                            ((Game1)Game).lvlTarget3 = 850;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 600;
                                ((Game1)Game).lvlTarget2 = 800;
                                ((Game1)Game).lvlTarget3 = 1000;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 3's targets are 450, 650 and 850, or 600, 800 and 1000 with
                            // two players.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            break;
                        // Level 4 adds hawks at weight 5, worth 30 points, and lowers litter bugs
                        // from 10 to 8 and children from 37 to 35.
                        case Game1.LevelState.L4: //**************************************CHAPTER 2 Level 4 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 35;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 8;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 3;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            // hawkSpritPointValue, spelled as it stands, is 30 in every case that
                            // assigns it.
                            hawkSpritPointValue = 30;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 400;
                            ((Game1)Game).lvlTarget2 = 775;
                            ((Game1)Game).lvlTarget3 = 900;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 600;
                                ((Game1)Game).lvlTarget2 = 900;
                                ((Game1)Game).lvlTarget3 = 1200;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 4's targets are 400, 775 and 900, or 600, 900 and 1200 for two
                            // players.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));

                            // The HotDogs stall sits at BackBufferWidth / 2 - 65, where 65 is half
                            // of the 130 in its Point argument; for a width of 1280 its x is 575.
                            // It is tagged "stall" and passes 30 as the fourth argument.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\HotDogs"), new Vector2((GraphicsDevice.PresentationParameters.BackBufferWidth / 2) - 65, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 190), new Point(130, 170), 30, new Point(0, 0), new Point(0, 0), speed, "stall", adultSpritePointValue, SpriteEffects.None));

                            break;
                        // Level 5 spreads the weights more evenly: 30 for adults, 35 for children
                        // and 5 for each of the other seven types, a total of 100, with the zoo
                        // owner raised from 3 to 5.
                        case Game1.LevelState.L5:// **************************************CHAPTER 2 Level 5 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 30;
                            likelihoodChild = 35;
                            likelihoodSeagull = 5;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 5;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 400;
                            ((Game1)Game).lvlTarget2 = 775;
                            ((Game1)Game).lvlTarget3 = 900;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 600;
                                ((Game1)Game).lvlTarget2 = 900;
                                ((Game1)Game).lvlTarget3 = 1300;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 5's one-player targets equal Level 4's, 400, 775 and 900; only
                            // the two-player top target differs, 1300 instead of 1200.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));

                            // A coach in objectList55 at fixed x = 233 joins the two bins. Its y
                            // of BackBufferHeight / 2 - 270 matches the objectList55 coach in
                            // Chapter One Level 7.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\coach"), new Vector2(233, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 270), new Point(814, 250), 30, new Point(0, 0), new Point(0, 0), speed, "coach", adultSpritePointValue, SpriteEffects.None));
                            break;
                        // Level 6 copies Level 5's weights and point values, widens the spawn
                        // maximum to 3000 and runs for 60 seconds. With no two-player branch it
                        // uses targets of 250, 500 and 750 in both modes.
                        case Game1.LevelState.L6:// **************************************CHAPTER 2 Level 6 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 3000;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 30;
                            likelihoodChild = 35;
                            likelihoodSeagull = 5;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 5;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 250;
                            ((Game1)Game).lvlTarget2 = 500;
                            ((Game1)Game).lvlTarget3 = 750;
                            //Level Timer
                            levelSeconds = 60;
                            // levelSeconds of 60 gives a one-minute timer, matching Chapter One
                            // Level 6.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));

                            // This coach starts at x = -200, further right than Chapter One Level
                            // 7's -416 but still left of the screen's origin.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\coach"), new Vector2(-200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 270), new Point(814, 250), 30, new Point(0, 0), new Point(0, 0), speed, "coach", adultSpritePointValue, SpriteEffects.None));
                            break;
                        // Level 7 uses Level 5's weights and point values again. It differs in a
                        // row of five plain crates and three upright crates added to the two bins.
                        case Game1.LevelState.L7: // **************************************CHAPTER 2 Level 7 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 30;
                            likelihoodChild = 35;
                            likelihoodSeagull = 5;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 5;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 300;
                            ((Game1)Game).lvlTarget2 = 550;
                            ((Game1)Game).lvlTarget3 = 800;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 500;
                                ((Game1)Game).lvlTarget2 = 800;
                                ((Game1)Game).lvlTarget3 = 1150;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 7's targets are 300, 550 and 800, or 500, 800 and 1150 for two
                            // players.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));

                            // The three crateUp sprites sit at x = 0, BackBufferWidth - 115 and
                            // BackBufferWidth / 2 - 57. The 115 equals the first value of their
                            // Point argument and 57 is that value halved with the remainder
                            // dropped, so on a 1280-wide buffer they sit at 0, 1165 and 583.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crateUp"), new Vector2(0, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 155), new Point(115, 165), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crateUp"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 115, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 155), new Point(115, 165), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crateUp"), new Vector2((GraphicsDevice.PresentationParameters.BackBufferWidth / 2) - 57, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 155), new Point(115, 165), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));

                            // Five plain crates in objectList55 run from x = -50 to 1150 in steps
                            // of 300. Unlike the upright crates their x values are fixed and do
                            // not follow the back buffer width, so on a buffer narrower than 1150
                            // the last one starts past the right edge.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(-50, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 150), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(250, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 150), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(550, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 150), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(850, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 150), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(1150, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 150), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            break;
                        // Level 8 introduces kangaroos at weight 5, worth 35 points, and cuts
                        // children to 33, litter bugs to 5 and the zoo owner back to 3.
                        case Game1.LevelState.L8:// **************************************CHAPTER 2 Level 8 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 33;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 3;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;
                            likelihoodKangaroo = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            // kangarooSpritPointValue, spelled as it stands, is 35 in every case
                            // that assigns it.
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 350;
                            ((Game1)Game).lvlTarget2 = 600;
                            ((Game1)Game).lvlTarget3 = 850;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 500;
                                ((Game1)Game).lvlTarget2 = 800;
                                ((Game1)Game).lvlTarget3 = 1200;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 8's targets are 350, 600 and 850, or 500, 800 and 1200 for two
                            // players.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));

                            // Two stalls sit in objectList55 at BackBufferHeight / 2 - 190: Sodas
                            // at fixed x = 200 and HotDogs at BackBufferWidth - 330, which is x =
                            // 950 for a width of 1280.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Sodas"), new Vector2(200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 190), new Point(130, 170), 30, new Point(0, 0), new Point(0, 0), speed, "stall", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\HotDogs"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 330, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 190), new Point(130, 170), 30, new Point(0, 0), new Point(0, 0), speed, "stall", adultSpritePointValue, SpriteEffects.None));
                            break;
                        // Level 9 keeps Level 8's weights and point values but sets missPenalty to
                        // -2. Its one-player targets of 150, 300 and 450 are the lowest of any
                        // timed Chapter Two level.
                        case Game1.LevelState.L9: // **************************************CHAPTER 2 Level 9 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 33;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 3;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;
                            likelihoodKangaroo = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;

                            missPenalty = -2;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 150;
                            ((Game1)Game).lvlTarget2 = 300;
                            ((Game1)Game).lvlTarget3 = 450;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 200;
                                ((Game1)Game).lvlTarget2 = 500;
                                ((Game1)Game).lvlTarget3 = 700;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            // Three plain crates go in objectList55. Two sit side by side at x = 0
                            // and 187, exactly 187 apart like the first value of their Point
                            // argument. The third, at x = 92, is placed 130 higher,
                            // BackBufferHeight / 2 - 280 against -150, the 130 matching the
                            // Point's second value.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(0, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 150), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(187, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 150), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crate"), new Vector2(92, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 280), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));

                            // The Sodas stall here goes in objectList25 at BackBufferWidth - 200
                            // and BackBufferHeight / 2 - 160, 30 lower on screen than the
                            // objectList55 stalls at -190 in Level 8.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Sodas"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 160), new Point(130, 170), 30, new Point(0, 0), new Point(0, 0), speed, "stall", adultSpritePointValue, SpriteEffects.None));
                            // The crateUp at BackBufferWidth / 2 - 57 repeats the centre placement
                            // from Level 7.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crateUp"), new Vector2((GraphicsDevice.PresentationParameters.BackBufferWidth / 2) - 57, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 155), new Point(115, 165), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));

                            break;
                        // Level 10 sets adults, children and litter bugs to weight 0. Zoo keepers
                        // get 20, seagulls, coconuts, alligators, hawks and kangaroos get 15 each,
                        // and the owner gets 5, for a total of 100.
                        case Game1.LevelState.L10:// **************************************CHAPTER 2 Level 10 - Setup **************************************
                            // This is the only case that raises the spawn minimum, to 1000, and it
                            // also has the largest spawn maximum in the method, 5000.
                            enemySpawnMinMilliseconds = 1000;
                            enemySpawnMaxMilliseconds = 5000;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 0;
                            likelihoodChild = 0;
                            likelihoodSeagull = 15;
                            likelihoodLitterBug = 0;
                            likelihoodCoconut = 15;
                            likelihoodZooKeeper = 20;
                            likelihoodZooOwner = 5;
                            likelihoodAlligator = 15;
                            likelihoodHawk = 15;
                            likelihoodKangaroo = 15;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            missPenalty = -2;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 350;
                            ((Game1)Game).lvlTarget2 = 650;
                            ((Game1)Game).lvlTarget3 = 1000;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 400;
                                ((Game1)Game).lvlTarget2 = 750;
                                ((Game1)Game).lvlTarget3 = 1200;
                            }
                            //Level Timer
                            levelSeconds = 60;
                            // Level 10 runs for 60 seconds with targets of 350, 650 and 1000, or
                            // 400, 750 and 1200 for two players; unlike Level 6, the other
                            // 60-second level in this chapter, it does have a two-player branch.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            // An animal crate goes in objectList25 at fixed x = 200 and
                            // BackBufferHeight / 2 - 140. Another goes in objectList55 at
                            // BackBufferWidth - 115 and BackBufferHeight / 2 - 170, which is x =
                            // 1165 for a width of 1280.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\animalCrate"), new Vector2(200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 140), new Point(216, 150), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\animalCrate"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 115, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(216, 150), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));

                            break;
                        // Chapter Two Survival uses Level 8's weights and point values with a 4000
                        // spawn maximum, leaves missPenalty at the top-of-method 0, and places
                        // just the two bins.
                        case Game1.LevelState.Survival:// **************************************CHAPTER 2 Level Survival - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 4000;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 33;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 3;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;
                            likelihoodKangaroo = 5;

                            // nextSpawnTimeChange is 4000 here, against 5000 in every other
                            // Chapter Two case.
                            nextSpawnTimeChange = 4000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 100;
                            ((Game1)Game).lvlTarget2 = 500;
                            ((Game1)Game).lvlTarget3 = 1000;
                            //Level Timer
                            levelSeconds = 0;
                            // As in Chapter One Survival, levelSeconds of 0 gives TimeSpan.Zero,
                            // and the targets of 100, 500 and 1000 have no two-player branch.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Bin"), new Vector2(415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 70), new Point(55, 80), 15, new Point(0, 0), new Point(0, 0), speed, "bin", adultSpritePointValue, SpriteEffects.None));
                           break;
                    }
                    // Ends the Chapter Two case of the outer switch, required because C# forbids
                    // falling through into ChapterThree.
                    break;
                // Chapter Three keeps all ten spawn types weighted above 0 in every case. It adds
                // snakes to spriteList0 from Level 2 on and builds obstacles from the dumbster,
                // WheelieBin and Portaloo textures.
                case Game1.ChapterState.ChapterThree:
                    switch (((Game1)Game).currentLevelState)
                    {
                        // Level 1 repeats Chapter Two Level 8's weights and point values and is
                        // the only numbered Chapter Three level without snakes.
                        case Game1.LevelState.L1:// **************************************CHAPTER 3 Level 1 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 33;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 3;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;
                            likelihoodKangaroo = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 300;
                            ((Game1)Game).lvlTarget2 = 600;
                            ((Game1)Game).lvlTarget3 = 900;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 500;
                                ((Game1)Game).lvlTarget2 = 800;
                                ((Game1)Game).lvlTarget3 = 1200;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 1's targets are 300, 600 and 900, or 500, 800 and 1200 for two
                            // players.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\dumbster"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 110), new Point(199, 120), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            // The green wheelie bin in objectList25 at x = 207 and
                            // BackBufferHeight / 2 - 90 passes SpriteEffects.None. The black and
                            // blue bins in objectList55 pass SpriteEffects.FlipHorizontally, the
                            // XNA value for mirroring left to right.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinGreen"), new Vector2(207, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 90), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            // The black and blue bins sit at fixed x = 300 and 100 with
                            // BackBufferHeight / 2 - 120, 30 higher than the green bin in
                            // objectList25.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlack"), new Vector2(300, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlue"), new Vector2(100, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));
                            break;
                        // Level 2 keeps Level 1's spawn timings, weights and point values and adds
                        // the chapter's first snake.
                        case Game1.LevelState.L2: // **************************************CHAPTER 3 Level 2 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 33;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 3;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;
                            likelihoodKangaroo = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 300;
                            ((Game1)Game).lvlTarget2 = 550;
                            ((Game1)Game).lvlTarget3 = 800;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 500;
                                ((Game1)Game).lvlTarget2 = 750;
                                ((Game1)Game).lvlTarget3 = 1100;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 2's targets are 300, 550 and 800, or 500, 750 and 1100 for two
                            // players.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            // Snakes are AutomatedSprite entries in spriteList0 built from
                            // snakeTexture at fixed x = 250 and fixed y = 625, neither of which
                            // follows the back buffer size. snakeSpritPointValue is never assigned
                            // in this method, so whatever value the field already holds is passed.
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(250, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));

                            //Crates to Block the Monkey
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\dangerCrate"), new Vector2((GraphicsDevice.PresentationParameters.BackBufferWidth / 2) - 200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            // The two danger crates sit at BackBufferWidth / 2 - 200 and
                            // BackBufferWidth / 2 + 120, which are 440 and 760 on a 1280-wide
                            // buffer, both in objectList25 at BackBufferHeight / 2 - 120.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\dangerCrate"), new Vector2((GraphicsDevice.PresentationParameters.BackBufferWidth / 2) + 120, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(187, 130), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));

                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinGreen"), new Vector2(207, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 90), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            // Unlike Level 1, the black bin here passes SpriteEffects.None, so the
                            // blue objectList55 bin is the only mirrored one.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlack"), new Vector2(300, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlue"), new Vector2(100, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));
                            break;
                        // Level 3 uses two snakes and repeats the wheelie-bin group on the right
                        // side of the screen.
                        case Game1.LevelState.L3: // **************************************CHAPTER 3 Level 3 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 33;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 3;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;
                            likelihoodKangaroo = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 300;
                            ((Game1)Game).lvlTarget2 = 600;
                            ((Game1)Game).lvlTarget3 = 900;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 500;
                                ((Game1)Game).lvlTarget2 = 900;
                                ((Game1)Game).lvlTarget3 = 1400;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 3's targets are 300, 600 and 900, or 500, 900 and 1400 for two
                            // players.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(250, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            // This is the first snake whose x follows the back buffer:
                            // BackBufferWidth - 330, or 950 for a width of 1280, while y stays at
                            // the fixed 625.
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 330, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));

                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinGreen"), new Vector2(207, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 90), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlack"), new Vector2(300, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlue"), new Vector2(100, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));

                            // The right-hand bins reuse the left-hand offsets 207, 300 and 100
                            // measured from the right edge, with green and black swapping between
                            // 207 and 300. For a width of 1280, green is at 980 and black at 1073.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinGreen"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 300, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlack"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 207, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            // This blue bin goes in objectList25 at BackBufferHeight / 2 - 90 and
                            // is mirrored. It keeps the left blue bin's flip but uses the other
                            // list and height.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlue"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 100, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 90), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));
                            break;
                        // Level 4 uses a single snake at x = 700 and lowers the one-player targets
                        // to 250, 500 and 750, or 500, 800 and 1200 with two players.
                        case Game1.LevelState.L4:// **************************************CHAPTER 3 Level 4 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 33;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 3;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;
                            likelihoodKangaroo = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 250;
                            ((Game1)Game).lvlTarget2 = 500;
                            ((Game1)Game).lvlTarget3 = 750;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 500;
                                ((Game1)Game).lvlTarget2 = 800;
                                ((Game1)Game).lvlTarget3 = 1200;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(700, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));

                            // Two dumbster sprites in objectList25 sit at BackBufferWidth - 415
                            // and fixed x = 216, both at BackBufferHeight / 2 - 110.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\dumbster"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 110), new Point(199, 120), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\dumbster"), new Vector2(216, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 110), new Point(199, 120), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));


                            // Two upright crates in objectList55 sit at fixed x = 475 and 690, 215
                            // apart. Their BackBufferHeight / 2 - 185 is 30 higher than the -155
                            // used for crateUp in objectList25.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crateUp"), new Vector2(475, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 185), new Point(115, 165), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\crateUp"), new Vector2(690, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 185), new Point(115, 165), 5, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            break;
                        // Level 5 has three snakes and a row of seven wheelie bins, with targets
                        // of 300, 450 and 600 for one player.
                        case Game1.LevelState.L5:// **************************************CHAPTER 3 Level 5 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 33;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 3;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;
                            likelihoodKangaroo = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 300;
                            ((Game1)Game).lvlTarget2 = 450;
                            ((Game1)Game).lvlTarget3 = 600;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 500;
                                ((Game1)Game).lvlTarget2 = 800;
                                ((Game1)Game).lvlTarget3 = 1000;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            // Snakes sit at x = 700, 200 and BackBufferWidth - 280; the third is
                            // at 1000 for a width of 1280.
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(700, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(200, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 280, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));

                            // Seven mirrored wheelie bins in objectList25 run from x = 0 to 1200
                            // in steps of 200 at BackBufferHeight / 2 - 90, in the colour order
                            // black, blue, black, green, blue, green, black. Their x values are
                            // fixed and do not follow the back buffer width.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlack"), new Vector2(0, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 90), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlue"), new Vector2(200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 90), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlack"), new Vector2(400, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 90), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinGreen"), new Vector2(600, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 90), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlue"), new Vector2(800, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 90), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinGreen"), new Vector2(1000, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 90), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlack"), new Vector2(1200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 90), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));

                            // A single dumbster in objectList55 sits at BackBufferWidth - 700 and
                            // BackBufferHeight / 2 - 130. That is 20 above the objectList25
                            // dumbsters at -110, where most other assets differ between the two
                            // lists by 30.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\dumbster"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 700, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 130), new Point(199, 120), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            break;
                        // Level 6 is a 60-second level with no two-player branch, and its targets
                        // of 250, 500 and 750 match Level 6 in the other two chapters.
                        case Game1.LevelState.L6:// **************************************CHAPTER 3 Level 6 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 33;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 3;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;
                            likelihoodKangaroo = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 250;
                            ((Game1)Game).lvlTarget2 = 500;
                            ((Game1)Game).lvlTarget3 = 750;
                            //Level Timer
                            levelSeconds = 60;
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            // Two snakes sit at fixed x = 900 and 350 on the shared y of 625.
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(900, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(350, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            
                            // One dumbster in objectList25 sits at fixed x = 250. The two Portaloo
                            // sprites in objectList55 that follow sit at BackBufferWidth - 350 and
                            // BackBufferWidth - 450, 100 apart.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\dumbster"), new Vector2(250, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 110), new Point(199, 120), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));

                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 350, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 450, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            break;
                        // Level 7 also runs for 60 seconds, but unlike Level 6 it has a two-player
                        // branch, with targets of 200, 400 and 600 or 400, 600 and 1100.
                        case Game1.LevelState.L7:// **************************************CHAPTER 3 Level 7 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 33;
                            likelihoodSeagull = 10;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 3;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;
                            likelihoodKangaroo = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 200;
                            ((Game1)Game).lvlTarget2 = 400;
                            ((Game1)Game).lvlTarget3 = 600;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 400;
                                ((Game1)Game).lvlTarget2 = 600;
                                ((Game1)Game).lvlTarget3 = 1100;
                            }
                            //Level Timer
                            levelSeconds = 60;
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            // Four snakes are spaced evenly 256 apart, at x = 216, 472, 728 and
                            // 984.
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(216, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(472, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(728, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(984, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));

                            // Two Portaloo sprites go in objectList55 at fixed x = 200 and 300
                            // with BackBufferHeight / 2 - 170. Three go in objectList25 measured
                            // from the right edge at BackBufferWidth - 200, - 400 and - 600 with
                            // -140.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(300, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 140), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 400, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 140), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 600, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 140), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            break;
                        // Level 8 moves adults and children to 30 and 35 with every other type at
                        // 5, places three snakes, and places twelve Portaloo sprites.
                        case Game1.LevelState.L8: // **************************************CHAPTER 3 Level 8 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 30;
                            likelihoodChild = 35;
                            likelihoodSeagull = 5;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 5;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;
                            likelihoodKangaroo = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 300;
                            ((Game1)Game).lvlTarget2 = 550;
                            ((Game1)Game).lvlTarget3 = 800;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 450;
                                ((Game1)Game).lvlTarget2 = 800;
                                ((Game1)Game).lvlTarget3 = 1200;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 8's targets are 300, 550 and 800, or 450, 800 and 1200 for two
                            // players.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            // Snakes sit at fixed x = 0, 400 and 850 on the shared y of 625.
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(0, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(400, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(850, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            
                            // The left objectList55 group has Portaloo sprites at fixed x = 200,
                            // 300 and 400, 100 apart.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(300, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(400, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));

                            // The right objectList55 group mirrors it at BackBufferWidth - 200, -
                            // 300 and - 400, which are 1080, 980 and 880 for a width of 1280.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 300, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 400, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            
                            // Six objectList25 Portaloo sprites step left from BackBufferWidth -
                            // 200 to BackBufferWidth - 1200 in steps of 200 at BackBufferHeight /
                            // 2 - 140. On a 1280-wide buffer the last is at x = 80, and on one
                            // narrower than 1200 its x is negative.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 140), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 400, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 140), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 600, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 140), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 800, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 140), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 1000, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 140), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 1200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 140), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            
                            break;
                        // Level 9 makes adults, children and litter bugs worth -5, -10 and -15,
                        // raises the zoo owner to 100, and sets missPenalty to 2, the only
                        // positive missPenalty in this method. Its weights of 25, 35 and eight 5s
                        // total 100.
                        case Game1.LevelState.L9:// **************************************CHAPTER 3 Level 9 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 25;
                            likelihoodChild = 35;
                            likelihoodSeagull = 5;
                            likelihoodLitterBug = 5;
                            likelihoodCoconut = 5;
                            likelihoodZooKeeper = 5;
                            likelihoodZooOwner = 5;
                            likelihoodAlligator = 5;
                            likelihoodHawk = 5;
                            likelihoodKangaroo = 5;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = -5;
                            childSpritePointValue = -10;
                            litterBugSpritePointValue = -15;
                            hawkSpritPointValue = 30;
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 100;

                            projectilePointValue = 100;
                            missPenalty = 2;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 300;
                            ((Game1)Game).lvlTarget2 = 650;
                            ((Game1)Game).lvlTarget3 = 1000;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 400;
                                ((Game1)Game).lvlTarget2 = 800;
                                ((Game1)Game).lvlTarget3 = 1200;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 9's targets are 300, 650 and 1000, or 400, 800 and 1200 for
                            // two players.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            // Two snakes sit at fixed x = 300 and 900.
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(300, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(900, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));

                            // Four objectList55 Portaloo sprites sit at x = 200 and 300 on the
                            // left and at BackBufferWidth - 298 and - 398 on the right, each pair
                            // 100 apart.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(300, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 298, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 398, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));

                            // A HotDogs stall goes in objectList25 at fixed x = 575 and
                            // BackBufferHeight / 2 - 160. The adultSpritePointValue passed to it,
                            // as to every obstacle in this case, is -5, because the case assigned
                            // that value before building the sprites.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\HotDogs"), new Vector2(575, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 160), new Point(130, 170), 30, new Point(0, 0), new Point(0, 0), speed, "stall", adultSpritePointValue, SpriteEffects.None));
                           break;
                        // Level 10 gives adults and children 85 of its 100 total weight, 38 and
                        // 47, with 2 for each of seven other types and 1 for the zoo owner. Zoo
                        // keepers are worth +10 here instead of -10, and the owner 100.
                        case Game1.LevelState.L10:// **************************************CHAPTER 3 Level 10 - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            // The spawn maximum is 2600, and nextSpawnTimeChange below is 3000,
                            // the smallest value that field receives in this method.
                            enemySpawnMaxMilliseconds = 2600;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 38;
                            likelihoodChild = 47;
                            likelihoodSeagull = 2;
                            likelihoodLitterBug = 2;
                            likelihoodCoconut = 2;
                            likelihoodZooKeeper = 2;
                            likelihoodZooOwner = 1;
                            likelihoodAlligator = 2;
                            likelihoodHawk = 2;
                            likelihoodKangaroo = 2;

                            nextSpawnTimeChange = 3000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = 10;
                            zooOwnerSpritePointValue = 100;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 700;
                            ((Game1)Game).lvlTarget2 = 1000;
                            ((Game1)Game).lvlTarget3 = 1300;
                            //adjust for 2 player
                            if (((Game1)Game).TwoPlayers)
                            {
                                ((Game1)Game).lvlTarget1 = 1000;
                                ((Game1)Game).lvlTarget2 = 1750;
                                ((Game1)Game).lvlTarget3 = 2500;
                            }
                            //Level Timer
                            levelSeconds = 90;
                            // Level 10's targets, 700, 1000 and 1300, or 1000, 1750 and 2500 for
                            // two players, are the highest in the method.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            // Two snakes sit at fixed x = 150 and 1050, the same positions Chapter
                            // Three Survival uses.
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(150, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(1050, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));

                            // The four Portaloo sprites repeat Level 9's objectList55 layout
                            // exactly.
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(200, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(300, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 298, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\Portaloo"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 398, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 170), new Point(98, 150), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));

                            // Three mirrored wheelie bins sit at fixed x = 503, 603 and 703, 100
                            // apart. The middle green one goes in objectList55 at BackBufferHeight
                            // / 2 - 120 and the outer two go in objectList25 at -90.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlack"), new Vector2(503, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 90), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinGreen"), new Vector2(603, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlue"), new Vector2(703, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 90), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));
                            break;
                        // Chapter Three Survival takes Level 10's weights but Level 1's point
                        // values, with zoo keepers back at -10 and the owner at 50, a 2800 spawn
                        // maximum and a nextSpawnTimeChange of 5000.
                        case Game1.LevelState.Survival:// **************************************CHAPTER 3 Level Survival - Setup **************************************
                            enemySpawnMinMilliseconds = 500;
                            enemySpawnMaxMilliseconds = 2800;
                            enemyMinSpeed = 1;
                            enemyMaxSpeed = 4;

                            nextSpawnTime = 0;
                            hitTimer = 0;

                            likelihoodAdult = 38;
                            likelihoodChild = 47;
                            likelihoodSeagull = 2;
                            likelihoodLitterBug = 2;
                            likelihoodCoconut = 2;
                            likelihoodZooKeeper = 2;
                            likelihoodZooOwner = 1;
                            likelihoodAlligator = 2;
                            likelihoodHawk = 2;
                            likelihoodKangaroo = 2;

                            nextSpawnTimeChange = 5000;
                            timeSinceLastSpawnTimeChange = 0;

                            adultSpritePointValue = 5;
                            childSpritePointValue = 10;
                            litterBugSpritePointValue = 15;
                            hawkSpritPointValue = 30;
                            kangarooSpritPointValue = 35;
                            seagullSpritePointValue = 200;
                            alligatorSpritPointValue = 45;
                            zooKeeperSpritePointValue = -10;
                            zooOwnerSpritePointValue = 50;

                            projectilePointValue = 100;
                            //Level Targets
                            ((Game1)Game).lvlTarget1 = 100;
                            ((Game1)Game).lvlTarget2 = 500;
                            ((Game1)Game).lvlTarget3 = 1000;
                            //Level Timer
                            levelSeconds = 0;
                            // levelSeconds of 0 gives TimeSpan.Zero, as in the other two Survival
                            // cases, and the targets have no two-player branch.
                            levelTimer = TimeSpan.FromSeconds(levelSeconds);
                            SetLivesSprite();

                            // The obstacles repeat Chapter Three Level 1's dumbster and
                            // wheelie-bin layout exactly, including which bins are flipped.
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\dumbster"), new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth - 415, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 110), new Point(199, 120), 15, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList25.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinGreen"), new Vector2(207, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 90), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.None));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlack"), new Vector2(300, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));
                            objectList55.Add(new ObjectSprite(Game.Content.Load<Texture2D>(@"images\Objects\WheelieBinBlue"), new Vector2(100, (GraphicsDevice.PresentationParameters.BackBufferHeight / 2) - 120), new Point(75, 100), 25, new Point(0, 0), new Point(0, 0), speed, "box", adultSpritePointValue, SpriteEffects.FlipHorizontally));

                            // The snakes are appended after the obstacles here, the reverse of the
                            // order in Levels 2 to 10, at the same x = 150 and 1050 as Level 10.
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(150, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            spriteList0.Add(new AutomatedSprite(snakeTexture, new Vector2(1050, 625), new Point(80, 80), 30, new Point(0, 0), new Point(0, 0), new Vector2(0, 0), "Snake", snakeSpritPointValue));
                            break; 
                    }
                    // Ends the Chapter Three case. Any other ChapterState value matches no case,
                    // so the method returns with only the shared resets applied.
                    break;
            }
        }
        #endregion
    }
}
