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
    /// A seagull dropping aimed at the player. It is a Projectile: it falls by its speed and grows
    /// as it comes closer, like the smoker's cigarette butt, and poo passes through it.
    /// </summary>
    class SeagullPoo : Projectile
    {
        #region Constructors

        public SeagullPoo(Texture2D textureImage, Vector2 position,
                       Point frameSize, int collisionOffset,
                       Point currentFrame, Point sheetSize,
                       Vector2 speed, string collisionCueName, int scoreValue, float scale)
            : base(textureImage, position, frameSize, collisionOffset,
                    currentFrame, sheetSize, speed, collisionCueName, scoreValue, scale)
        {
            // Take no extra action
        }

        #endregion
    }
}
