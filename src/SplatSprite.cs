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
    /// A splat where a poo missed, or a hit mark on a target. Hit marks last timeOnScreen updates
    /// in the hit list; splats stay until the lists are cleared.
    /// </summary>
    class SplatSprite : Sprite
    {
        #region Fields

        /// <summary>
        /// Updates a hit mark stays for, counted down once a frame: about half a second at 30
        /// updates a second.
        /// </summary>
        const int hitTimeOnScreen = 15;

        #endregion

        #region Constructors

        public SplatSprite(Texture2D textureImage, Vector2 position,
                               Point frameSize, int collisionOffset,
                               Point currentFrame, Point sheetSize,
                               Vector2 speed, string collisionCueName, int scoreValue)
            : base(textureImage, position, frameSize, collisionOffset,
                    currentFrame, sheetSize, speed, collisionCueName, scoreValue)
        {
            timeOnScreen = hitTimeOnScreen;
        }

        public SplatSprite(Texture2D textureImage, Vector2 position,
                               Point frameSize, int collisionOffset,
                               Point currentFrame, Point sheetSize,
                               Vector2 speed, string collisionCueName, int scoreValue, float scale)
            : base(textureImage, position, frameSize, collisionOffset,
                    currentFrame, sheetSize, speed, collisionCueName, scoreValue, scale)
        {
            timeOnScreen = hitTimeOnScreen;
        }

        #endregion

        #region Update Method

        public override Vector2 direction
        {
            get { return speed; }
        }

        public override void Update(GameTime gameTime, Rectangle clientBounds)
        {
            // Effects are made with a zero speed, so this leaves them in place.
            position += direction;
            base.Update(gameTime, clientBounds);
        }

        #endregion
    }
}
