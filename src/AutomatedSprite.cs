/*
 * Moves a sprite by a fixed velocity each update and passes animation on to Sprite. The
 * constructors only forward to Sprite constructors, two of them also storing a flip effect. When
 * the collision cue name is "Kangaroo", Update bounces the sprite vertically between mid-screen
 * and a line near the bottom, and kangarooUp decides which frame routine runs.
 */
#region Using Statements

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
#endregion

namespace Monkey
{
    class AutomatedSprite : Sprite
    {
        #region Fields

        /// <summary>
        /// Remembers which leg of the bounce the kangaroo is on, so the matching frame routine runs
        /// on every update and not only on the update where the direction flips.
        /// </summary>
        private bool kangarooUp = false;
        public bool kangBounce = false;

        #endregion
        #region Constructors

        public AutomatedSprite(Texture2D textureImage, Vector2 position,
                                   Point frameSize, int collisionOffset,
                                   Point currentFrame, Point sheetSize,
                                   Vector2 speed, string collisionCueName, int scoreValue)
            : base(textureImage, position, frameSize, collisionOffset,
                    currentFrame, sheetSize, speed, collisionCueName, scoreValue)
        {
            // Take no extra action
        }
        /// <summary>
        /// Same as the first constructor, but also stores the given SpriteEffects, such as a
        /// horizontal flip, in the inherited spriteEffect field.
        /// </summary>
        public AutomatedSprite(Texture2D textureImage, Vector2 position,
                                  Point frameSize, int collisionOffset,
                                  Point currentFrame, Point sheetSize,
                                  Vector2 speed, string collisionCueName, int scoreValue, SpriteEffects spriteEffect)
            : base(textureImage, position, frameSize, collisionOffset,
                    currentFrame, sheetSize, speed, collisionCueName, scoreValue)
        {
            this.spriteEffect = spriteEffect;
        }

        /// <summary>
        /// Passes scale to the Sprite constructor that takes it, then stores the flip effect the
        /// same way as above.
        /// </summary>
        public AutomatedSprite(Texture2D textureImage, Vector2 position,
                                     Point frameSize, int collisionOffset,
                                     Point currentFrame, Point sheetSize,
                                     Vector2 speed, string collisionCueName, int scoreValue,
                                     float scale, SpriteEffects spriteEffect)

            : base(textureImage, position, frameSize, collisionOffset,
                    currentFrame, sheetSize, speed, collisionCueName, scoreValue, scale)
        {
            this.spriteEffect = spriteEffect;
        }

        public AutomatedSprite(Texture2D textureImage, Vector2 position, Point frameSize,
                  int collisionOffset, Point currentFrame, Point sheetSize, Vector2 speed,
                  int millisecondsPerFrame, string collisionCueName, int scoreValue)
            : base(textureImage, position, frameSize, collisionOffset, 
            // Pass values on to the base constructor
                   currentFrame, sheetSize, speed, 
                   millisecondsPerFrame, collisionCueName, scoreValue)
        {
            // Take no extra action
        }

        public AutomatedSprite(Texture2D textureImage, Vector2 position,
                                     Point frameSize, int collisionOffset,
                                     Point currentFrame, Point sheetSize,
                                     Vector2 speed, string collisionCueName, int scoreValue,
                                     float scale)

            : base(textureImage, position, frameSize, collisionOffset,
                    currentFrame, sheetSize, speed, collisionCueName, scoreValue, scale)
        {
            // Take no extra action
        }

        #endregion

        #region Update Method

        /// <summary>
        /// The velocity is returned unchanged, so each Update moves the sprite by exactly speed,
        /// independent of frame time.
        /// </summary>
        public override Vector2 direction
        {
            get { return speed; }
        }

        public override void Update(GameTime gameTime,
                                   Rectangle clientBounds)
        {

            // The move comes first, so the bounce checks below test this update's new position.
            position += direction;

            // Only sprites built with this cue name bounce; every other automated sprite keeps its
            // straight-line motion.
            if (collisionCueName == "Kangaroo")//Kangaroo up and down
            {
                // Bottom turning point: with a 480-high window and 60-high frames the limit is 480
                // - (60 + 20) = 400, so once Y passes 400 speed.Y changes sign and a
                // downward-moving sprite heads back up.
                if (position.Y > clientBounds.Height - (frameSize.Y+20))
                {
                    kangarooUp = true;
                    speed.Y *= -1;
                    // Set only at the bottom turn, not at the top one.
                    playBounce = true;
                    ModifyKangarooFrameUp();
                }
                else if (position.Y < clientBounds.Height/2)
                {
                    // Top turning point is half the window height, 240 for a 480-high window.
                    kangarooUp = false;
                    speed.Y *= -1;
                    ModifyKangarooFrameDown();
                }

                // Reapplies the current leg's frame routine on every update, so the animation
                // stays on the up or down frames between turns.
                if (kangarooUp)
                {
                    ModifyKangarooFrameUp();
                }
                else
                {
                    ModifyKangarooFrameDown();
                }
            }

            // Pass on to the base class for animation and screen-bounds
            base.Update(gameTime, clientBounds);


            }
        #endregion

    }

}
