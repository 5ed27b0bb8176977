/*
 * Moves a sprite by its fixed speed each update, lets Sprite update it, then increases its scale a
 * little so it grows as it travels. Its four constructors only forward to Sprite constructors,
 * differing in whether a frame interval, a scale, or a scale with a height offset is passed.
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
    class Projectile : Sprite
    {

            #region Constructors

            public Projectile(Texture2D textureImage, Vector2 position,
                             Point frameSize, int collisionOffset,
                             Point currentFrame, Point sheetSize,
                             Vector2 speed, string collisionCueName, int scoreValue)
            
                : base(textureImage, position, frameSize, collisionOffset,
                        currentFrame, sheetSize, speed, collisionCueName, scoreValue)
            {
            
            }

            public Projectile(Texture2D textureImage, Vector2 position, Point frameSize,
                  int collisionOffset, Point currentFrame, Point sheetSize, Vector2 speed,
                  int millisecondsPerFrame, string collisionCueName, int scoreValue)
                  : base(textureImage, position, frameSize, collisionOffset,
                // Pass values on to the base constructor
                currentFrame, sheetSize, speed,
                millisecondsPerFrame, collisionCueName, scoreValue)
            {
                // Take no extra action
            }

            /// <summary>
            /// Passes hieghtOffset, under that spelling, through to the Sprite constructor that
            /// takes it.
            /// </summary>
            public Projectile(Texture2D textureImage, Vector2 position,
                             Point frameSize, int collisionOffset,
                             Point currentFrame, Point sheetSize,
                             Vector2 speed, string collisionCueName, int scoreValue, float scale, int hieghtOffset)

                : base(textureImage, position, frameSize, collisionOffset,
                        currentFrame, sheetSize, speed, collisionCueName, scoreValue, scale, hieghtOffset)
            {

            }

            public Projectile(Texture2D textureImage, Vector2 position,
                       Point frameSize, int collisionOffset,
                       Point currentFrame, Point sheetSize,
                       Vector2 speed, string collisionCueName, int scoreValue, float scale)

                : base(textureImage, position, frameSize, collisionOffset,
                        currentFrame, sheetSize, speed, collisionCueName, scoreValue, scale)
            {

            }

            #endregion

            #region Update Method

            /// <summary>
            /// The velocity is returned unchanged, so every update moves the projectile by exactly
            /// speed.
            /// </summary>
            public override Vector2 direction
            {
                get { return speed; }
            }

            public override void Update(GameTime gameTime,
                                       Rectangle clientBounds)
            {

                // Position moves before base.Update runs, so the base sees this update's new
                // position.
                position += direction;
                base.Update(gameTime, clientBounds);
                // Growth happens after base.Update, so the base works with the previous scale.
                // Starting from 1.0, 50 updates add 0.1; at XNA's default 60 updates a second that
                // is 0.12 per second, and nothing here caps it.
                scale += .002f; // Increase scale
            }
            #endregion
       
    }
}
