#region Using Statements

using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
#endregion

// Sheet layout the frame methods below rely on (every frame is frameSize, the top-left frame is
// column 0, row 0):
//  - people, seagull, alligator: sheetSize columns in one row, e.g. 10 x 1; the walk runs through
//    them.
//  - player sheets (images\Player\<Name>): 4 columns x 2 rows. Row 0 is the normal look, row 1 the
//    invincibility flash ("Up"). Column 0 is the standing frame, columns 1 to 3 the throw.
//  - kangaroo: 2 columns. Column 0 is the rising ("Up") frame, column 1 the falling ("Down") frame.
//  - snake: 2 columns. Column 0 is idle, column 1 the strike.
//  - everything else (hawk, poo, projectiles, coconut, splats, hits, scenery): a single frame.
// A sheet size of 0 x 0 means a still frame: the frame advance leaves currentFrame alone, so a
// frame chosen by one of the Modify methods is the one drawn.

namespace Monkey
{
    /// <summary>
    /// Base class of every sprite: an animated frame from a sprite sheet, drawn at a position with
    /// a scale and a mirror effect, plus the flags and counters SpriteManager keeps on its
    /// sprites.
    /// </summary>
    abstract class Sprite
    {
        #region Fields

        Texture2D textureImage;
        protected Point frameSize;
        Point currentFrame;
        Point sheetSize;
        int collisionOffset;
        int timeSinceLastFrame = 0;
        /// <summary>
        /// Frame time used when the constructor is given none. Sprites can be updated more than
        /// once a frame, and each update adds the whole elapsed time, so a walker in spriteList0
        /// steps a frame about every 66 ms.
        /// </summary>
        const int defaultMillisecondsPerFrame = 100;
        /// <summary>
        /// Number of throw columns on a player sheet, counting the standing frame in column 0.
        /// </summary>
        const int monkeyThrowFrames = 4;
        /// <summary>
        /// Set once a throw has moved off column 0, so the return to column 0 ends it.
        /// </summary>
        bool monkeyThrowUnderway = false;

        public int millisecondsPerFrame;
        public Vector2 speed;
        Vector2 originalSpeed;
        protected Vector2 position;
        /// <summary>
        /// Scale 1 draws the frame at its own size; the child sprites' 41 pixel shift (111 - 70)
        /// only lines up feet at that scale.
        /// </summary>
        protected float scale = 1;
        float originalScale = 1;
        protected SpriteEffects spriteEffect = SpriteEffects.None;
        protected SpriteEffects monkeySpriteEffect = SpriteEffects.None;

        /// <summary>
        /// The cue name doubles as the sprite's type tag ("Man", "Kangaroo", "box", ...).
        /// </summary>
        public string collisionCueName { get; private set; }
        public int scoreValue { get; private set; }
        /// <summary>
        /// Extra height a poo travels before it counts as a miss or splats on an object.
        /// </summary>
        public int hieghtOffset;

        /// <summary>
        /// Set by a subclass for its owner to play a bounce sound; the owner clears it.
        /// </summary>
        public bool playBounce = false;

        /// <summary>
        /// Updates left for a hit effect; SpriteManager counts it down and removes the effect
        /// below zero.
        /// </summary>
        public int timeOnScreen = 0;
        public bool runner = false;
        /// <summary>
        /// Updates left before a shooter may fire again. SpriteManager sets it and only fires at
        /// 0; Update brings it back down by one per update.
        /// </summary>
        public int attackTimer = 0;
        public bool canShoot = false;
        public bool canShoot2 = false;
        public bool umbrellaHit = false;
        public bool snakeAttack = false;
        /// <summary>
        /// The scenery object an object poo came out of.
        /// </summary>
        public Sprite sourceObject;
        /// <summary>
        /// Set when a player throws; ModifyMonkey plays the throw and clears it at the end.
        /// </summary>
        public bool monkeyThrowing = false;

        #endregion

        #region Constructors

        public Sprite(Texture2D textureImage, Vector2 position, Point frameSize,
            int collisionOffset, Point currentFrame, Point sheetSize, Vector2 speed,
            string collisionCueName, int scoreValue)
            : this(textureImage, position, frameSize, collisionOffset, currentFrame,
            sheetSize, speed, defaultMillisecondsPerFrame, collisionCueName, scoreValue)
        {
        }

        public Sprite(Texture2D textureImage, Vector2 position, Point frameSize,
            int collisionOffset, Point currentFrame, Point sheetSize, Vector2 speed,
            string collisionCueName, int scoreValue, float scale)
            : this(textureImage, position, frameSize, collisionOffset, currentFrame,
            sheetSize, speed, defaultMillisecondsPerFrame, collisionCueName, scoreValue)
        {
            this.scale = scale;
            originalScale = scale;
        }

        public Sprite(Texture2D textureImage, Vector2 position, Point frameSize,
            int collisionOffset, Point currentFrame, Point sheetSize, Vector2 speed,
            int millisecondsPerFrame, string collisionCueName, int scoreValue)
        {
            this.textureImage = textureImage;
            this.position = position;
            this.frameSize = frameSize;
            this.collisionOffset = collisionOffset;
            this.currentFrame = currentFrame;
            this.sheetSize = sheetSize;
            this.speed = speed;
            originalSpeed = speed;
            this.collisionCueName = collisionCueName;
            this.millisecondsPerFrame = millisecondsPerFrame;
            this.scoreValue = scoreValue;
        }

        public Sprite(Texture2D textureImage, Vector2 position, Point frameSize,
            int collisionOffset, Point currentFrame, Point sheetSize, Vector2 speed,
            string collisionCueName, int scoreValue, float scale, int hieghtOffset)
            : this(textureImage, position, frameSize, collisionOffset, currentFrame,
            sheetSize, speed, collisionCueName, scoreValue, scale)
        {
            this.hieghtOffset = hieghtOffset;
        }

        #endregion

        #region Update and Draw

        /// <summary>
        /// Counts attackTimer down to 0 and steps the animation. Columns advance every
        /// millisecondsPerFrame; rows advance only on sheets with more than one row, so the row a
        /// Modify method picked on a player sheet stays. A 0 x 0 sheet does not animate.
        /// </summary>
        public virtual void Update(GameTime gameTime, Rectangle clientBounds)
        {
            if (attackTimer > 0)
                attackTimer -= 1;

            if (sheetSize.X > 0)
            {
                timeSinceLastFrame += gameTime.ElapsedGameTime.Milliseconds;
                if (timeSinceLastFrame > millisecondsPerFrame)
                {
                    timeSinceLastFrame = 0;
                    ++currentFrame.X;
                    if (currentFrame.X >= sheetSize.X)
                    {
                        currentFrame.X = 0;
                        if (sheetSize.Y > 1)
                        {
                            ++currentFrame.Y;
                            if (currentFrame.Y >= sheetSize.Y)
                                currentFrame.Y = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the current frame at the sprite's scale and mirror effect. The caller owns Begin
        /// and End.
        /// </summary>
        public virtual void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(textureImage, position, SourceRectangle, Color.White, 0,
                Vector2.Zero, scale, spriteEffect, 0);
        }

        /// <summary>
        /// Draws a player with the effect the caller passes rather than spriteEffect.
        /// </summary>
        public void DrawMonkey(GameTime gameTime, SpriteBatch spriteBatch, SpriteEffects effect)
        {
            spriteBatch.Draw(textureImage, position, SourceRectangle, Color.White, 0,
                Vector2.Zero, scale, effect, 0);
        }

        Rectangle SourceRectangle
        {
            get
            {
                return new Rectangle(currentFrame.X * frameSize.X, currentFrame.Y * frameSize.Y,
                    frameSize.X, frameSize.Y);
            }
        }

        #endregion

        #region Position and Collision

        /// <summary>
        /// How far the sprite moves each update; each subclass decides.
        /// </summary>
        public abstract Vector2 direction
        {
            get;
        }

        public Vector2 GetPosition
        {
            get { return position; }
        }

        /// <summary>
        /// The frame inset by collisionOffset on every side, all scaled, so a 200 x 200 poo at
        /// 0.15 collides as 30 x 30.
        /// </summary>
        public Rectangle collisionRect
        {
            get
            {
                return new Rectangle(
                    (int)(position.X + collisionOffset * scale),
                    (int)(position.Y + collisionOffset * scale),
                    (int)((frameSize.X - (collisionOffset * 2)) * scale),
                    (int)((frameSize.Y - (collisionOffset * 2)) * scale));
            }
        }

        /// <summary>
        /// True once the whole scaled frame has left the screen. Sprites spawn on the edges (X 0,
        /// X equal to the width, Y 0, X down to -75) and move inward, so none is out on its first
        /// update.
        /// </summary>
        public bool IsOutOfBounds(Rectangle clientRect)
        {
            if (position.X < -(frameSize.X * scale) ||
                position.X > clientRect.Width ||
                position.Y < -(frameSize.Y * scale) ||
                position.Y > clientRect.Height)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Modify Methods

        /// <summary>
        /// Speeds a hit target up: the horizontal speed grows by modifier in the direction the
        /// sprite already moves, so it keeps facing its way.
        /// </summary>
        public void ModifySpeed(float modifier)
        {
            speed.X += Math.Sign(speed.X) * modifier;
        }

        /// <summary>
        /// A hit knocks an animated sprite back to the first frame of its cycle. Still sprites
        /// keep their frame.
        /// </summary>
        public void ModifyCurrentFrame()
        {
            if (sheetSize.X > 0)
            {
                currentFrame.X = 0;
                timeSinceLastFrame = 0;
            }
        }

        /// <summary>
        /// An attacking snake strikes over and over: idle and strike columns alternate at
        /// millisecondsPerFrame.
        /// </summary>
        public void ModifySnake()
        {
            sheetSize = new Point(2, 1);
        }

        protected void ModifyKangarooFrameUp()
        {
            currentFrame.X = 0;
        }

        protected void ModifyKangarooFrameDown()
        {
            currentFrame.X = 1;
        }

        /// <summary>
        /// Called every update while monkeyThrowing. The first call runs the throw columns of the
        /// current row; once the advance is back on column 0 the throw is over, the sprite stands
        /// still again and monkeyThrowing is cleared.
        /// </summary>
        public void ModifyMonkey()
        {
            if (sheetSize.X == 0)
            {
                sheetSize.X = monkeyThrowFrames;
                currentFrame.X = 0;
                timeSinceLastFrame = 0;
                monkeyThrowUnderway = false;
            }
            else if (currentFrame.X > 0)
            {
                monkeyThrowUnderway = true;
            }
            else if (monkeyThrowUnderway)
            {
                sheetSize.X = 0;
                monkeyThrowUnderway = false;
                monkeyThrowing = false;
            }
        }

        /// <summary>
        /// Invincibility flash: the flash row.
        /// </summary>
        public void ModifyMonkeyUp()
        {
            currentFrame.Y = 1;
        }

        /// <summary>
        /// The normal row.
        /// </summary>
        public void ModifyMonkeyDown()
        {
            currentFrame.Y = 0;
        }

        public void ResetScale()
        {
            scale = originalScale;
        }

        public void ResetSpeed()
        {
            speed = originalSpeed;
        }

        #endregion
    }
}
