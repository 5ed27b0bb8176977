/*
 * A second-player monkey sprite, driven by the gamepad for Game1.currentPlayer2, cycles through
 * three states: moving on the ground, rising and falling. Each Update reads the pad, may switch
 * from Moving to Jumping, and then adds the direction property to position. That property takes
 * its vertical part from the current state and its horizontal part from the D-pad and left stick.
 * Update then clamps position to a 20-pixel margin, switches to Landing above 60% of the screen
 * height and back to Moving at the floor, and finally calls the base Update.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Monkey
{
    class Monkey2 : Sprite
    {
        /// <summary>
        /// Counts down once per Update before button A may start a jump; the stick and D-pad Up can
        /// start one from the first frame.
        /// </summary>
        int startTimer = 20;
        enum UserCurrentState { Moving, Jumping, Landing };

        /// <summary>
        /// Jumping is only ever entered from Moving, so a jump cannot be restarted while in the
        /// air.
        /// </summary>
        UserCurrentState currentUserState = UserCurrentState.Moving;

        public Monkey2(Texture2D textureImage, Vector2 position, Point frameSize,
            int collisionOffset, Point currentFrame, Point sheetSize, Vector2 speed)
            : base(textureImage, position, frameSize, collisionOffset, currentFrame, sheetSize, speed, null, 0)
        {
        }

        public Monkey2(Texture2D textureImage, Vector2 position, Point frameSize,
                                                int collisionOffset, Point currentFrame, Point sheetSize,
                                                Vector2 speed, SpriteEffects monkeySpriteEffect)
            : base(textureImage, position, frameSize, collisionOffset, currentFrame, sheetSize, speed, null, 0)
        {
            this.monkeySpriteEffect = monkeySpriteEffect;
        }

        /// <summary>
        /// set monkey animation speed
        /// </summary>
        public Monkey2(Texture2D textureImage, Vector2 position,
            Point frameSize, int collisionOffset, Point currentFrame, Point sheetSize,
            Vector2 speed, int millisecondsPerFrame)
            : base(textureImage, position, frameSize, collisionOffset, currentFrame, sheetSize, speed, millisecondsPerFrame, null, 0)
        {
        }

        /// <summary>
        /// Gets the current direction of the monkey.
        /// </summary>
        public override Vector2 direction
        {
            // The gamepad is read again on every access, separately from the read in Update; stick
            // and D-pad add together, so D-pad Right with a stick X of 0.5 gives 1.5 before
            // scaling.
            get
            {
                GamePadState gpState;

                // Vertical part is -1 while rising, so after scaling the monkey moves up by
                // speed.Y each update.
                if (currentUserState == UserCurrentState.Jumping)
                {
                    Vector2 direction = Vector2.Zero;

                    direction.Y -= 1;

                    gpState = GamePad.GetState(Game1.currentPlayer2);

                    if (gpState.DPad.Left == ButtonState.Pressed) direction.X -= 1;

                    if (gpState.DPad.Right == ButtonState.Pressed) direction.X += 1;

                    if (gpState.ThumbSticks.Left.X != 0)
                        direction.X += gpState.ThumbSticks.Left.X;

                    return direction * speed;
                }
                else if (currentUserState == UserCurrentState.Landing)
                {
                    // Vertical part is +1 while falling, so the monkey moves down by speed.Y until
                    // it reaches the floor.
                    Vector2 direction = Vector2.Zero;

                    direction.Y += 1;

                    gpState = GamePad.GetState(Game1.currentPlayer2);

                    if (gpState.DPad.Left == ButtonState.Pressed) direction.X -= 1;

                    if (gpState.DPad.Right == ButtonState.Pressed) direction.X += 1;

                    if (gpState.ThumbSticks.Left.X != 0)
                        direction.X += gpState.ThumbSticks.Left.X;

                    return direction * speed;
                }
                else
                {
                    Vector2 direction = Vector2.Zero;

                    gpState = GamePad.GetState(Game1.currentPlayer2);

                    if (gpState.DPad.Left == ButtonState.Pressed) direction.X -= 1;

                    if (gpState.DPad.Right == ButtonState.Pressed) direction.X += 1;

                    if (gpState.ThumbSticks.Left.X != 0)
                        direction.X += gpState.ThumbSticks.Left.X;

                    // Only ground movement is multiplied by monkeySpeedMod2; airborne movement
                    // uses speed alone.
                    return direction * speed * Game1.monkeySpeedMod2;
                }
             }
        }


        /// <summary>
        /// Overloaded Update method that reads the second player's gamepad.
        /// If the player jumps, the monkey will update
        /// its direction and position accordingly.
        /// </summary>
        public override void Update(GameTime gameTime, Rectangle clientBounds)
        {
            GamePadState gpState = GamePad.GetState(Game1.currentPlayer2);
            // Pushing the stick more than halfway up starts a jump.
            if (gpState.ThumbSticks.Left.Y > 0.5)
            {
                if (currentUserState == UserCurrentState.Moving)
                    currentUserState = UserCurrentState.Jumping;
            }

            // With the starting value of 20, button A is ignored for the first 20 updates and the
            // counter then stays at zero.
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


            // The direction getter is evaluated after this frame's state changes, so a jump that
            // starts now moves the monkey upward at once.
            position += direction;

            if (position.X < 20)
            {
                position.X = 20;
            }

            // With a width of 800 and a frame width of 75, X is capped at 705.
            if (position.X > (clientBounds.Width - (frameSize.X + 20)))
            {
                position.X = clientBounds.Width - (frameSize.X + 20);
            }

            if (position.Y > (clientBounds.Height - (frameSize.Y + 20)))
            {
                position.Y = clientBounds.Height - (frameSize.Y + 20);
                // Reaching the floor resets the state to Moving, which is what allows the next
                // jump.
                currentUserState = UserCurrentState.Moving;
            }

            // With a height of 600, rising above y = 360 switches to Landing, which sets the peak
            // of the jump.
            if (position.Y < (clientBounds.Height * 0.6))
            {
                currentUserState = UserCurrentState.Landing;
            }

            // The base Update runs only after position and state are final for this frame.
            base.Update(gameTime, clientBounds);
        }
    }
}
