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
    /// Scenery (crates, bins, toilets, coaches, stalls) that stays where the level put it. The
    /// speed it is given is kept but never applied.
    /// </summary>
    class ObjectSprite : Sprite
    {
        #region Constructors

        public ObjectSprite(Texture2D textureImage, Vector2 position,
                                  Point frameSize, int collisionOffset,
                                  Point currentFrame, Point sheetSize,
                                  Vector2 speed, string collisionCueName, int scoreValue, SpriteEffects spriteEffect)
            : base(textureImage, position, frameSize, collisionOffset,
                    currentFrame, sheetSize, speed, collisionCueName, scoreValue)
        {
            // Lets the same sheet face either way.
            this.spriteEffect = spriteEffect;
        }

        #endregion

        #region Update Method

        /// <summary>
        /// Scenery does not move.
        /// </summary>
        public override Vector2 direction
        {
            get { return Vector2.Zero; }
        }

        #endregion
    }
}
