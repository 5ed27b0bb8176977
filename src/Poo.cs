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
    /// Poo thrown by a player, or poo that has passed through scenery. It flies by its speed each
    /// update; hieghtOffset sets how much further up it goes before it counts as a miss.
    /// </summary>
    class Poo : Sprite
    {
        #region Constructors

        public Poo(Texture2D textureImage, Vector2 position,
                         Point frameSize, int collisionOffset,
                         Point currentFrame, Point sheetSize,
                         Vector2 speed, string collisionCueName, int scoreValue, float scale, int hieghtOffset)
            : base(textureImage, position, frameSize, collisionOffset,
                    currentFrame, sheetSize, speed, collisionCueName, scoreValue, scale, hieghtOffset)
        {
            // Take no extra action
        }

        #endregion

        #region Update Method

        /// <summary>
        /// The speed given at the throw; a negative Y flies up the screen.
        /// </summary>
        public override Vector2 direction
        {
            get { return speed; }
        }

        public override void Update(GameTime gameTime, Rectangle clientBounds)
        {
            position += direction;
            base.Update(gameTime, clientBounds);
        }

        #endregion
    }
}
