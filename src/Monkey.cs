#region Using Statements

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
    /// <summary>
    /// Player one's monkey, moved and made to jump with player one's gamepad. Monkey2 is the same
    /// sprite for player two.
    /// </summary>
    class Monkey : Sprite
    {
        #region Fields

        /// <summary>
        /// This counts Update calls, not time, so how long it lasts depends on the frame rate.
        /// </summary>
        int startTimer = 20;
        enum UserCurrentState { Moving, Jumping, Landing };

        UserCurrentState currentUserState = UserCurrentState.Moving;

        #endregion

        #region Constructors

        public Monkey(Texture2D textureImage, Vector2 position, Point frameSize,
                                                int collisionOffset, Point currentFrame, Point sheetSize,
                                                Vector2 speed, SpriteEffects monkeySpriteEffect)
            : base(textureImage, position, frameSize, collisionOffset, currentFrame, sheetSize, speed, null, 0)
        {
            this.monkeySpriteEffect = monkeySpriteEffect;
        }

        #endregion

        #region Update Method

        /// <summary>
        /// Gets the current direction of the monkey.
        /// </summary>
        public override Vector2 direction
        {
            get
            {
                GamePadState gpState;

                if (currentUserState == UserCurrentState.Jumping)
                {
                    Vector2 direction = Vector2.Zero;

                    // A negative Y moves up the screen.
                    direction.Y -= 1;

                    gpState = GamePad.GetState(Game1.currentPlayer);

                    if (gpState.DPad.Left == ButtonState.Pressed) direction.X -= 1;

                    if (gpState.DPad.Right == ButtonState.Pressed) direction.X += 1;

                    if (gpState.ThumbSticks.Left.X != 0)
                        direction.X += gpState.ThumbSticks.Left.X;

                    return direction * speed;
                }
                else if (currentUserState == UserCurrentState.Landing)
                {
                    Vector2 direction = Vector2.Zero;

                    direction.Y += 1;

                    gpState = GamePad.GetState(Game1.currentPlayer);

                    if (gpState.DPad.Left == ButtonState.Pressed) direction.X -= 1;

                    if (gpState.DPad.Right == ButtonState.Pressed) direction.X += 1;

                    if (gpState.ThumbSticks.Left.X != 0)
                        direction.X += gpState.ThumbSticks.Left.X;

                    return direction * speed;
                }
                else
                {
                    Vector2 direction = Vector2.Zero;

                    gpState = GamePad.GetState(Game1.currentPlayer);

                    if (gpState.DPad.Left == ButtonState.Pressed) direction.X -= 1;

                    if (gpState.DPad.Right == ButtonState.Pressed) direction.X += 1;

                    if (gpState.ThumbSticks.Left.X != 0)
                        direction.X += gpState.ThumbSticks.Left.X;

                    // The skates' speed modifier scales only ground movement.
                    return direction * speed * Game1.monkeySpeedMod;
                }
            }
        }

        /// <summary>
        /// Reads player one's gamepad to start a jump, moves the monkey, keeps it on screen and on
        /// the ground, then lets the base class animate it.
        /// </summary>
        public override void Update(GameTime gameTime, Rectangle clientBounds)
        {
            GamePadState gpState = GamePad.GetState(Game1.currentPlayer);
            if (gpState.ThumbSticks.Left.Y > 0.5)
            {
                if (currentUserState == UserCurrentState.Moving)
                    currentUserState = UserCurrentState.Jumping;
            }

            // The A button cannot start a jump during the first 20 updates.
            if (startTimer <= 0)
            {
                if (gpState.Buttons.A == ButtonState.Pressed)
                {
                    if (currentUserState == UserCurrentState.Moving)
                        currentUserState = UserCurrentState.Jumping;
                }
            }
            else
            {
                startTimer--;
            }

            if (gpState.DPad.Up == ButtonState.Pressed)
            {
                if (currentUserState == UserCurrentState.Moving)
                    currentUserState = UserCurrentState.Jumping;
            }

            position += direction;

            // 20 pixel margins at both sides; the right one also allows for the frame width.
            if (position.X < 20)
            {
                position.X = 20;
            }

            if (position.X > (clientBounds.Width - (frameSize.X + 20)))
            {
                position.X = clientBounds.Width - (frameSize.X + 20);
            }

            // Touching the ground line brings the monkey back to Moving.
            if (position.Y > (clientBounds.Height - (frameSize.Y + 20)))
            {
                position.Y = clientBounds.Height - (frameSize.Y + 20);
                currentUserState = UserCurrentState.Moving;
            }

            // Above 60% of the screen height the climb ends.
            if (position.Y < (clientBounds.Height * 0.6))
            {
                currentUserState = UserCurrentState.Landing;
            }

            base.Update(gameTime, clientBounds);
        }

        #endregion
    }
}
