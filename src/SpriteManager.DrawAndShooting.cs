/*
 * Draws the game screen each frame and creates the projectiles that players and enemies fire. Draw
 * runs inside one SpriteBatch Begin/End pair. It draws the HUD, the timer, the score, and
 * zero-padded item counters whose colour shows which player holds each power-up. Then it draws
 * lives, monkeys, every sprite list, the banana and the owner, in the order they should stack. The
 * shoot methods add Poo objects to pooList and set a throwing flag on the matching player, while
 * the enemy shoot methods add to spriteList0. Player one's shots and every enemy shot start at
 * whatever the shared position field holds when they are called, and player two's shots start at
 * position2.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Media;

namespace Monkey
{
    public partial class SpriteManager : DrawableGameComponent
    {
        /// <summary>
        /// Counts down the active power-up each frame and restores player one's normal scale and
        /// speed when it runs out. It resets only player, never player2. Milliseconds is the 0–999
        /// part of the elapsed TimeSpan. For example, with 20 ms left and a 16 ms frame, 4 ms
        /// remain; on the next 16 ms frame the value reaches -12, is clamped and the reset runs
        /// once.
        /// </summary>
        protected void CheckPowerUpExpiration(GameTime gameTime)
        {
            // Zero means no power-up is running, so nothing is subtracted and the reset is not
            // repeated.
            if (powerUpExpiration > 0)
            {
                powerUpExpiration -= gameTime.ElapsedGameTime.Milliseconds;
                if (powerUpExpiration <= 0)
                {
                    // Clamping to exactly zero makes the outer guard fail on later frames, so the
                    // reset happens only once per expiry.
                    powerUpExpiration = 0;
                    player.ResetScale();
                    player.ResetSpeed();
                }
            }
        }

        #region Draw
        /// <summary>
        /// Everything is drawn between one Begin and one End. Under the default deferred sort the
        /// order of calls decides stacking: the HUD goes first, and the banana and owner go last,
        /// on top.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            // Begin with no arguments uses deferred sorting, so the layerDepth values passed below
            // do not change the drawing order. The HUD texture is fetched through Content.Load on
            // every frame; ContentManager returns the already-loaded asset after the first load.
            spriteBatch.Begin();

            //draws the game time and score
            spriteBatch.Draw(Game.Content.Load<Texture2D>
                ("Backgrounds\\hud"), new Vector2(372, 420),
                new Rectangle
                (0, 0, GraphicsDevice.Viewport.Width,
                GraphicsDevice.Viewport.Height),
                Color.White, 0.0f, new Vector2(0, 0),
                1.0f, SpriteEffects.None, 0.0f);

            //draw timer
            if (levelTimer.Seconds < 10)
            {
                // Pads the seconds to two digits: 7 becomes "07", and 42 stays "42".
                timerSeconds = "0" + levelTimer.Seconds;
            }
            else
            {
                timerSeconds = "" + levelTimer.Seconds;
            }

            // Pads the minutes the same way. A value of 100 or more simply prints all its digits.
            if (levelTimer.Minutes < 10)
            {
                timerMinutes = "0" + levelTimer.Minutes;
            }
            else
            {
                timerMinutes = "" + levelTimer.Minutes;
            }

            // With 2 minutes and 5 seconds left, this produces "Time: 02:05".
            timeLeft = "Time: " + timerMinutes + ":" + timerSeconds;
            spriteBatch.DrawString(timeFont, timeLeft, new Vector2(770, 435), Color.DarkBlue);
            spriteBatch.DrawString(timeFont,
                "Score: " + ((Game1)Game).currentScore, new Vector2(400, 435), Color.DarkBlue,
                0.0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1.0f);

            // The padding checks run from the largest threshold to the smallest, and each match
            // overwrites the string, so the last match wins. A value of 7 passes all three tests
            // and ends as "Bananas : 0007", 42 ends as "0042", and 1234 keeps the unpadded first
            // form. A negative count also passes every test and gets three zeros.
            string score = "Bananas:   " + ((Game1)Game).currentBananas;
            if (((Game1)Game).currentBananas < 1000)
            {
                score = "Bananas : 0" + ((Game1)Game).currentBananas;
            }
            if (((Game1)Game).currentBananas < 100)
            {
                score = "Bananas : 00" + ((Game1)Game).currentBananas;
            }
            if (((Game1)Game).currentBananas < 10)
            {
                score = "Bananas : 000" + ((Game1)Game).currentBananas;
            }
            spriteBatch.DrawString(timeFont, score, new Vector2(400, 490), Color.DarkBlue);

            
             // Reuses score and pads the umbrella count the same way as bananas. Only its colour
             // below depends on power-up state.
             score = "Umbrellas: " + ((Game1)Game).currentUmbrellas;
            if (((Game1)Game).currentUmbrellas < 1000)
            {
                score = "Umbrellas: 0" + ((Game1)Game).currentUmbrellas;
            }
            if (((Game1)Game).currentUmbrellas < 100)
            {
                score = "Umbrellas: 00" + ((Game1)Game).currentUmbrellas;
            }
            if (((Game1)Game).currentUmbrellas < 10)
            {
                score = "Umbrellas: 000" + ((Game1)Game).currentUmbrellas;
            }
            // The colour shows who holds the item: dark blue for no one, dark red when only the
            // unsuffixed flag is set, hot pink when only the flag ending in 2 is set, and green
            // for both. The four branches cover every combination, so exactly one line is drawn.
            if (!umbrellaExists && !umbrellaExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(400, 515), Color.DarkBlue);
            }
            else if (umbrellaExists && !umbrellaExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(400, 515), Color.DarkRed);

            }
            else if (!umbrellaExists && umbrellaExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(400, 515), Color.HotPink);

            }
            else if(umbrellaExists && umbrellaExists2){
                spriteBatch.DrawString(timeFont, score, new Vector2(400, 515), Color.Green);
            }
            
            
            // The laxative counter follows the same padding and colour scheme. The counters sit in
            // a grid with columns at x 400, 575 and 750 and rows at y 490 and 515.
            score = "Laxatives: " + ((Game1)Game).currentLaxatives;
            if (((Game1)Game).currentLaxatives < 1000)
            {
                score = "Laxatives: 0" + ((Game1)Game).currentLaxatives;
            }
            if (((Game1)Game).currentLaxatives < 100)
            {
                score = "Laxatives: 00" + ((Game1)Game).currentLaxatives;
            }
            if (((Game1)Game).currentLaxatives < 10)
            {
                score = "Laxatives: 000" + ((Game1)Game).currentLaxatives;
            }
            // The unsuffixed flag is cleared in FanShoot and the suffixed one in FanShoot2,
            // matching the first and second player's fields; the other items follow the same
            // colour pattern.
            if (!laxativeExists && !laxativeExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(575, 490), Color.DarkBlue);
            }
            else if (laxativeExists && !laxativeExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(575, 490), Color.DarkRed);
                
            }
            else if (!laxativeExists && laxativeExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(575, 490), Color.HotPink);
                
            }
            else if(laxativeExists && laxativeExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(575, 490), Color.Green);
            }
            
            
            
            // The shovel counter sits in the middle column of the second row.
            score = "Shovels  : " + ((Game1)Game).currentShovels;
            if (((Game1)Game).currentShovels < 1000)
            {
                score = "Shovels  : 0" + ((Game1)Game).currentShovels;
            }
            if (((Game1)Game).currentShovels < 100)
            {
                score = "Shovels  : 00" + ((Game1)Game).currentShovels;
            }
            if (((Game1)Game).currentShovels < 10)
            {
                score = "Shovels  : 000" + ((Game1)Game).currentShovels;
            }
            if (!shovelExists && !shovelExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(575, 515), Color.DarkBlue);
            }
            else if (shovelExists && !shovelExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(575, 515), Color.DarkRed);

            }
            else if (!shovelExists && shovelExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(575, 515), Color.HotPink);

            }
            else if (shovelExists && shovelExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(575, 515), Color.Green);

            }
            
            
            
            // The fan counter sits in the right column of the first row. Its flags are the ones
            // that FanShoot and FanShoot2 clear.
            score = "Fans     : " + ((Game1)Game).currentFans;
            if (((Game1)Game).currentFans < 1000)
            {
                score = "Fans     : 0" + ((Game1)Game).currentFans;
            }
            if (((Game1)Game).currentFans < 100)
            {
                score = "Fans     : 00" + ((Game1)Game).currentFans;
            }
            if (((Game1)Game).currentFans < 10)
            {
                score = "Fans     : 000" + ((Game1)Game).currentFans;
            }
            if (!fanExists && !fanExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(750, 490), Color.DarkBlue);
            }
            else if (fanExists && !fanExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(750, 490), Color.DarkRed);

            }
            else if (!fanExists && fanExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(750, 490), Color.HotPink);
                
            }
            else if(fanExists && fanExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(750, 490), Color.Green);
                
            }
            
            
            
            
            // The skates counter fills the last grid cell, in the right column of the second row.
            score = "Skates   : " + ((Game1)Game).currentSkates;
            if (((Game1)Game).currentSkates < 1000)
            {
                score = "Skates   : 0" + ((Game1)Game).currentSkates;
            }
            if (((Game1)Game).currentSkates < 100)
            {
                score = "Skates   : 00" + ((Game1)Game).currentSkates;
            }
            if (((Game1)Game).currentSkates < 10)
            {
                score = "Skates   : 000" + ((Game1)Game).currentSkates;
            }
            if (!skatesExists && !skatesExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(750, 515), Color.DarkBlue);
            }
            else if (skatesExists && !skatesExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(750, 515), Color.DarkRed);

            }
            else if (!skatesExists && skatesExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(750, 515), Color.HotPink);
                
            }
            else if (skatesExists && skatesExists2)
            {
                spriteBatch.DrawString(timeFont, score, new Vector2(750, 515), Color.Green);

            }
            // Life icons are drawn in every chapter and level except level L1 of chapter one.
            if (((Game1)Game).currentChapterState == Game1.ChapterState.ChapterOne)
            {
                if (((Game1)Game).currentLevelState != Game1.LevelState.L1)
                {
                    foreach (AutomatedSprite sprite in livesList)
                    {
                        sprite.Draw(gameTime, spriteBatch);
                    }
                }
            }
            else
            {
                foreach (AutomatedSprite sprite in livesList)
                {
                    sprite.Draw(gameTime, spriteBatch);
                }
            }

            //draw monkey
            if (umbrellaExists)
            {
                // The umbrella is drawn before the monkey, so the monkey appears over it.
                spriteBatch.Draw(umbrellaTexture, umbrellaPosition, null, Color.White);
            }
            
            // Both monkeys share the same monkeySpriteEffect value.
            player.DrawMonkey(gameTime, spriteBatch, monkeySpriteEffect);
            // The second monkey and its umbrella are drawn only in two-player mode.
            if (((Game1)Game).TwoPlayers)
            {
                if (umbrellaExists2)
                {
                    spriteBatch.Draw(umbrellaTexture2, umbrellaPosition2, null, Color.White);
                }

                player2.DrawMonkey(gameTime, spriteBatch, monkeySpriteEffect);
            }

            // Splats are drawn first. The numbered lists then go from 60 down to 0, with the
            // object, object-splat and object-poo lists placed at the 55 and 25 steps, so
            // lower-numbered lists cover higher ones.
            foreach (Sprite sprite in splatList)
            {
                sprite.Draw(gameTime, spriteBatch);
            }

            foreach (Sprite sprite in spriteList60)
            {
                sprite.Draw(gameTime, spriteBatch);
            }
            foreach (Sprite sprite in objectList55)
            {
                sprite.Draw(gameTime, spriteBatch);
            }
            foreach (Sprite sprite in objectSplatList55)
            {
                sprite.Draw(gameTime, spriteBatch);
            }
            foreach (Sprite sprite in objectPooList55)
            {
                sprite.Draw(gameTime, spriteBatch);
            }
            foreach (Sprite sprite in spriteList45)
            {
                sprite.Draw(gameTime, spriteBatch);
            }
            foreach (Sprite sprite in spriteList30)
            {
                sprite.Draw(gameTime, spriteBatch);
            }
            foreach (Sprite sprite in objectList25)
            {
                sprite.Draw(gameTime, spriteBatch);
            }
            foreach (Sprite sprite in objectSplatList25)
            {
                sprite.Draw(gameTime, spriteBatch);
            }
            foreach (Sprite sprite in objectPooList25)
            {
                sprite.Draw(gameTime, spriteBatch);
            }
            foreach (Sprite sprite in spriteList15)
            {
                sprite.Draw(gameTime, spriteBatch);
            }
            foreach (Sprite sprite in spriteList0)
            {
                sprite.Draw(gameTime, spriteBatch);
            }
            // Hit effects are drawn after every enemy list. pooList comes after them, so thrown
            // poo covers everything except the banana and the owner.
            foreach (Sprite sprite in hitList)
            {
                sprite.Draw(gameTime, spriteBatch);
            }

            foreach (Sprite sprite in pooList)
            {
                sprite.Draw(gameTime, spriteBatch);
            }

            //draw banana
            if (bananaExists)
            {
                // The origin (7, 17) sits near the middle of the 15×36 area used by
                // banCollisionRect, so bananaRotation spins the sprite about its centre.
                spriteBatch.Draw(bananaTexture, bananaPosition, null,
                    Color.White, bananaRotation, new Vector2(7, 17), 1.0f,
                    SpriteEffects.None, 0.0f);
            }

            //draw the owner
            spriteBatch.Draw(ownerTexture, new Vector2((Game.GraphicsDevice.Viewport.Width - zooOwnerXPos), 320),
                new Rectangle
                (0, 0, GraphicsDevice.Viewport.Width,
                GraphicsDevice.Viewport.Height),
                Color.White, 0.0f, new Vector2(0, 0),
                1.0f, SpriteEffects.None, 0.0f);
            
            // End flushes the batched draws and must come before base.Draw, which may start its
            // own drawing.
            spriteBatch.End();

            base.Draw(gameTime);
        }
        #endregion

        #region Shooting
        //Monkey
        private void ResetSpawnTime()
        {
            // Random.Next(min, max) excludes max. With a minimum of 1000 and a maximum of 3000,
            // the delay falls between 1000 and 2999 ms.
            nextSpawnTime = ((Game1)Game).rnd.Next(enemySpawnMinMilliseconds, enemySpawnMaxMilliseconds);
        }

        /// <summary>
        /// Fires one Poo for player one from position, using the current speed and pooSize. The
        /// throw is counted in the level's lvlPoopsThrown total.
        /// </summary>
        void Shoot()
        {
            ((Game1)Game).lvlPoopsThrown += 1;
            // heightOffset is a random value from 0 to 99, passed to each Poo.
            int heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), speed, "Hit", 0,
                pooSize, heightOffset));

            // Setting monkeyThrowing on player marks that a throw happened; nothing here clears
            // it.
            player.monkeyThrowing = true;
        }
        
        /// <summary>
        /// Mirrors Shoot for player two with position2, speed2 and pooSize2. The shot goes into the
        /// same pooList and the same throw counter.
        /// </summary>
        void Shoot2()
        {
            ((Game1)Game).lvlPoopsThrown += 1;
            int heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position2, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), speed2, "Hit", 0,
                pooSize2, heightOffset));

            player2.monkeyThrowing = true;
        }

        /// <summary>
        /// Fires eleven Poo objects from position in a fan. Their horizontal speeds are 0, 2, 4, 6,
        /// 8 and 10 to the right and 2, 4, 6, 8 and 10 to the left, all with vertical speed
        /// pooSpeed. The whole spread counts as a single throw.
        /// </summary>
        void FanShoot()
        {
            // The check runs before the spread is fired, so the call that finds fanUsed above 4
            // still fires. It clears fanExists, which turns the fan counter back to dark blue.
            // fanUsed is not changed here.
            if (fanUsed > 4)
            {
                fanExists = false;
            }
            ((Game1)Game).PlayCue("Hit");
            ((Game1)Game).lvlPoopsThrown += 1;
            // Each projectile draws its own random offset, so the spread does not all share one
            // height value.
            int heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(0, pooSpeed), "Hit", 0,
                pooSize, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(2, pooSpeed), "Hit", 0,
                pooSize, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(4, pooSpeed), "Hit", 0,
                pooSize, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(6, pooSpeed), "Hit", 0,
                pooSize, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(8, pooSpeed), "Hit", 0,
                pooSize, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(10, pooSpeed), "Hit", 0,
                pooSize, heightOffset));

            //left
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(-2, pooSpeed), "Hit", 0,
                pooSize, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(-4, pooSpeed), "Hit", 0,
                pooSize, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(-6, pooSpeed), "Hit", 0,
                pooSize, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(-8, pooSpeed), "Hit", 0,
                pooSize, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(-10, pooSpeed), "Hit", 0,
                pooSize, heightOffset));
            // One flag is set for the whole spread, just as in a single Shoot.
            player.monkeyThrowing = true;
        }

        /// <summary>
        /// Mirrors FanShoot for player two, using fanUsed2, fanExists2, position2, pooSpeed2 and
        /// pooSize2.
        /// </summary>
        void FanShoot2()
        {
            // As in FanShoot, the spread still fires on the call that clears fanExists2.
            if (fanUsed2 > 4)
            {
                fanExists2 = false;
            }
            ((Game1)Game).PlayCue("Hit");
            ((Game1)Game).lvlPoopsThrown += 1;
            int heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position2, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(0, pooSpeed2), "Hit", 0,
                pooSize2, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position2, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(2, pooSpeed2), "Hit", 0,
                pooSize2, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position2, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(4, pooSpeed2), "Hit", 0,
                pooSize2, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position2, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(6, pooSpeed2), "Hit", 0,
                pooSize2, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position2, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(8, pooSpeed2), "Hit", 0,
                pooSize2, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position2, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(10, pooSpeed2), "Hit", 0,
                pooSize2, heightOffset));

            //left
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position2, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(-2, pooSpeed2), "Hit", 0,
                pooSize2, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position2, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(-4, pooSpeed2), "Hit", 0,
                pooSize2, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position2, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(-6, pooSpeed2), "Hit", 0,
                pooSize2, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position2, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(-8, pooSpeed2), "Hit", 0,
                pooSize2, heightOffset));
            heightOffset = ((Game1)Game).rnd.Next(100);
            pooList.Add(new Poo(pooTexture, position2, new Point(200, 200),
                0, new Point(0, 0), new Point(0, 0), new Vector2(-10, pooSpeed2), "Hit", 0,
                pooSize2, heightOffset));
            // Only player2's flag is set, even though the poo shares pooList with player one's
            // shots.
            player2.monkeyThrowing = true;
        }
        #endregion

        #region Powerups
        /// <summary>
        /// Starts a banana at the left edge. The banana is drawn only while bananaExists is true;
        /// its movement is not updated here.
        /// </summary>
        void newBanana()
        {
            bananaExists = true;
            // The integer height is divided by four before the random offset of 0 to 99 is
            // subtracted. With a 600-pixel back buffer, the start y is 150 minus that offset,
            // giving 51 to 150.
            bananaPosition = new Vector2(0, Game.GraphicsDevice.PresentationParameters.BackBufferHeight / 4 - ((Game1)Game).rnd.Next(100));
            // The negative Y makes the banana move upward.
            bananaDirection.Y = -5;
            // Next(10) gives 0 to 9, so the horizontal speed is 5 to 14 to the right.
            bananaDirection.X = ((Game1)Game).rnd.Next(10) + 5;
        }

        //get the banana collision rectangle
        public Rectangle banCollisionRect
        {
            // A fixed 15×36 box at the truncated banana position. It does not turn with
            // bananaRotation.
            get
            {
                return new Rectangle((int)bananaPosition.X, (int)bananaPosition.Y, 15, 36);
            }
        }
        #endregion

        public void SeagullShoot()
        {
            // Adds a falling seagull dropping at position, with an 8×14 frame, speed (0, 10) and
            // scale 1. It shares spriteList0, which is drawn near the top of the enemy lists.
            spriteList0.Add(new SeagullPoo(seagullPooTexture,
                    position, new Point(8, 14),
                    0, new Point(0, 0), new Point(0, 0),
                    new Vector2(0, 10), "seagullPoo", projectilePointValue, 1f));
        }

        public void SmokerShoot()
        {
            // The cigarette texture is requested from Content on each shot; after the first load
            // the ContentManager hands back the same asset. It falls at speed 10 with scale 0.06.
            spriteList0.Add(new Projectile(Game.Content.Load<Texture2D>("images\\CigButt"),
                    position, new Point(10, 20),
                    0, new Point(0, 0), new Point(0, 0),
                    new Vector2(0, 10), "skullcollision", projectilePointValue, .06f));
           
        }

        /// <summary>
        /// Picks one of five litter projectiles at random and plays the "Attack" cue whichever one
        /// is chosen.
        /// </summary>
        public void LitterBugShoot()
        {
            //x  y frameWidth frameHeight
            //345 285 - blue
            //286 244 - newspaper
            //345 285 - orange can
            //286 244 - tissue paper
            //345 285 - red can
            switch (((Game1)Game).rnd.Next(5))
            {
                // Next(5) returns 0 to 4, so each call matches exactly one case. Cans use the
                // 345×285 frame and the "canHit" cue; paper items use 286×244 and "paperHit". All
                // of them fall at speed 4 and scale 0.01.
                case (0):
                    spriteList0.Add(new Projectile(blueCanTexture,
                        position, new Point(345, 285),
                        0, new Point(0, 0), new Point(0, 0),
                        new Vector2(0, 4), "canHit", projectilePointValue, .01f));
                    break;
                case (1):
                    spriteList0.Add(new Projectile(crispPaketTexture,
                        position, new Point(286, 244),
                        0, new Point(0, 0), new Point(0, 0),
                        new Vector2(0, 4), "paperHit", projectilePointValue, .01f));
                    break;
                case (2):
                    spriteList0.Add(new Projectile(orangeCanTexture,
                        position, new Point(345, 285),
                        0, new Point(0, 0), new Point(0, 0),
                        new Vector2(0, 4), "canHit", projectilePointValue, .01f));
                    break;
                case (3):
                    spriteList0.Add(new Projectile(rubbishPaperTexture,
                        position, new Point(286, 244),
                        0, new Point(0, 0), new Point(0, 0),
                        new Vector2(0, 4), "paperHit", projectilePointValue, .01f));
                    break;
                case (4):
                    spriteList0.Add(new Projectile(redCanTexture,
                        position, new Point(345, 285),
                        0, new Point(0, 0), new Point(0, 0),
                        new Vector2(0, 4), "canHit", projectilePointValue, .01f));
                    break;
            }
            ((Game1)Game).PlayCue("Attack");
        }

        /// <summary>
        /// Spawns as many enemies as the current level number: level 3 calls SpawnEnemy three
        /// times, and a level of zero or less spawns none.
        /// </summary>
        public void Spawn()
        {
            for (int y = 0; y < ((Game1)Game).currentLevel; y++)
            {
                SpawnEnemy();
            }
        }
    }
}
