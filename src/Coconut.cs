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
    /// <summary>
    /// A coconut lobbed in from the right edge. It is a Projectile that also falls: it leaves
    /// rising at 6 and gravity bends it down onto the players' ground.
    /// </summary>
    class Coconut : Projectile
    {
        #region Fields

        /// <summary>
        /// Added to the Y speed each update. From 100 pixels above a lane, rising at 6, the
        /// coconut peaks about 90 pixels higher after 30 updates and comes down to the players
        /// after about 105, having crossed 105 to 1050 pixels for an X speed of 1 to 10.
        /// </summary>
        const float gravity = 0.2f;

        #endregion

        #region Constructors

        public Coconut(Texture2D textureImage, Vector2 position,
                       Point frameSize, int collisionOffset,
                       Point currentFrame, Point sheetSize,
                       Vector2 speed, string collisionCueName, int scoreValue, float scale)
            : base(textureImage, position, frameSize, collisionOffset,
                    currentFrame, sheetSize, speed, collisionCueName, scoreValue, scale)
        {
            // Take no extra action
        }

        #endregion

        #region Update Method

        public override void Update(GameTime gameTime, Rectangle clientBounds)
        {
            // Gravity first, so the move in the base update already uses this update's speed.
            speed.Y += gravity;
            base.Update(gameTime, clientBounds);
        }

        #endregion
    }
}
