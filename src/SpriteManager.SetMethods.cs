/*
 * Builds the player and life-icon sprites from the character names and flags held on Game1, and
 * tracks damage on two umbrellas. Each builder picks its per-character constants by comparing the
 * stored name string, and loads the texture whose asset name is that same string under the Player
 * folder. The two hit methods each step a separate counter that swaps the shared umbrella textures
 * and finally clears that umbrella's exists flag. The position getters read the player objects
 * that SetPlayerPosition assigns.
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
    public partial class SpriteManager : Microsoft.Xna.Framework.DrawableGameComponent
    {
        #region Set Methods

        /// <summary>
        /// Adds one life icon per remaining life to livesList. It appends without clearing, so each
        /// call adds NumberLivesRemaining more entries to whatever the list already holds.
        /// </summary>
        public void SetLivesSprite()
        {
            
            // Zero remaining lives skips the loop and adds nothing.
            for (int i = 0; i < ((Game1)Game).NumberLivesRemaining; i++)
            {

                // Icons sit 40 pixels apart starting at x = 590; with 3 lives they land at x =
                // 590, 630 and 670.
                int offset = 590 + (40 * i);

                // Angel and the fallback branch place icons at y = 435, and the named others use y
                // = 445. The size and scale values passed here match those each character gets in
                // SetPlayerPosition, apart from the fallback.
                if (((Game1)Game).playerCharater == "Angel")
                {
                    livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(offset, 435), new Point(50, 90), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .5f));
                }
                else if (((Game1)Game).playerCharater == "Devil")
                {
                    livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(offset, 445), new Point(77, 90), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .4f));
                }
                else if (((Game1)Game).playerCharater == "Ninjabread")
                {
                    livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(offset, 445), new Point(77, 93), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .4f));
                }
                else if (((Game1)Game).playerCharater == "Gregory")
                {
                    livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(offset, 445), new Point(132, 139), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .3f));
                }
                else if (((Game1)Game).playerCharater == "Georgina")
                {
                    livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(offset, 445), new Point(125, 134), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .3f));
                }
                else
                {
                    // Any name not matched above, including null, lands here and still loads a
                    // texture named after it. The Load call fails if no such asset exists.
                    livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(offset, 435), new Point(77, 125), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .4f));
                }
            }
        }

        /// <summary>
        /// Records one hit on the first umbrella. Hits 1 and 2 swap in the more damaged textures.
        /// </summary>
        public void UmbrellaHit()
        {
            // The counter is never reset here, so a fourth or later hit matches no branch and
            // changes nothing visible.
            umbrelladamage += 1;

            if (umbrelladamage == 1)
            {
                umbrellaTexture = umbrella2Texture;
            }

            if (umbrelladamage == 2)
            {
                umbrellaTexture = umbrella3Texture;
            }

            // On the third hit the umbrella is flagged as gone and its texture is put back to the
            // first image. Whatever sets umbrellaExists again starts from an undamaged look, but
            // umbrelladamage stays at 3 unless reset elsewhere.
            if (umbrelladamage == 3)
            {
                umbrellaExists = false;
                umbrellaTexture = umbrella1Texture;
            }
        }

        /// <summary>
        /// Same three-step damage rule as UmbrellaHit, but with its own counter, texture and exists
        /// flag, so damage to one umbrella never affects the other. Both share the same three
        /// source textures.
        /// </summary>
        public void UmbrellaHit2()
        {
            umbrelladamage2 += 1;

            if (umbrelladamage2 == 1)
            {
                umbrellaTexture2 = umbrella2Texture;
            }

            if (umbrelladamage2 == 2)
            {
                umbrellaTexture2 = umbrella3Texture;
            }

            if (umbrelladamage2 == 3)
            {
                umbrellaExists2 = false;
                umbrellaTexture2 = umbrella1Texture;
            }
        }

        /// <summary>
        /// Returns the position of whatever object player currently refers to, normally the one
        /// SetPlayerPosition created.
        /// </summary>
        public Vector2 GetPlayerPosition()
        {
            return player.GetPosition;
        }

        /// <summary>
        /// player2 is only assigned in SetPlayerPosition when TwoPlayers is true.
        /// </summary>
        public Vector2 GetPlayer2Position()
        {
            return player2.GetPosition;
        }

        /// <summary>
        /// Replaces player, and in two-player mode player2, with new objects at their starting
        /// spots, discarding any earlier position or state. spriteEffect is set to None before
        /// every construction, so the shared field is also left at None afterwards.
        /// </summary>
        public void SetPlayerPosition()
        {
            if (((Game1)Game).playerCharater == "Angel")
            {
                spriteEffect = SpriteEffects.None;
                // The start point is centred horizontally with integer division, 90 pixels above
                // the bottom; on an 800 by 480 viewport that gives (400, 390).
                player = new Monkey(Game.Content.Load<Texture2D>("images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(Game.GraphicsDevice.Viewport.Width / 2, Game.GraphicsDevice.Viewport.Height - 90), new Point(50, 90), 10, new Point(0, 0), new Point(0, 0), new Vector2(6.0f, 7.0f), spriteEffect);
            }
            else if (((Game1)Game).playerCharater == "Devil")
            {
                spriteEffect = SpriteEffects.None;
                player = new Monkey(Game.Content.Load<Texture2D>("images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(Game.GraphicsDevice.Viewport.Width / 2, Game.GraphicsDevice.Viewport.Height - 90), new Point(77, 90), 10, new Point(0, 0), new Point(0, 0), new Vector2(6.0f, 7.0f), spriteEffect);
            }
            else if (((Game1)Game).playerCharater == "Ninjabread")
            {
                spriteEffect = SpriteEffects.None;
                // Ninjabread alone starts 85 pixels above the bottom rather than 90, so on a
                // 480-high viewport y is 395.
                player = new Monkey(Game.Content.Load<Texture2D>("images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(Game.GraphicsDevice.Viewport.Width / 2, Game.GraphicsDevice.Viewport.Height - 85), new Point(77, 93), 10, new Point(0, 0), new Point(0, 0), new Vector2(6.0f, 7.0f), spriteEffect);
            }else if (((Game1)Game).playerCharater == "Gregory")
            {
                spriteEffect = SpriteEffects.None;
                player = new Monkey(Game.Content.Load<Texture2D>("images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(Game.GraphicsDevice.Viewport.Width / 2, Game.GraphicsDevice.Viewport.Height - 90), new Point(132, 139), 10, new Point(0, 0), new Point(0, 0), new Vector2(6.0f, 7.0f), spriteEffect);
            } else if (((Game1)Game).playerCharater == "Georgina")
            {
                spriteEffect = SpriteEffects.None;
                player = new Monkey(Game.Content.Load<Texture2D>("images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(Game.GraphicsDevice.Viewport.Width / 2, Game.GraphicsDevice.Viewport.Height - 90), new Point(125, 134), 10, new Point(0, 0), new Point(0, 0), new Vector2(6.0f, 7.0f), spriteEffect);
            
            }else
            {
                spriteEffect = SpriteEffects.None;
                // The fallback uses 126 for the second size value, while the fallback life icon in
                // SetLivesSprite uses 125.
                player = new Monkey(Game.Content.Load<Texture2D>("images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(Game.GraphicsDevice.Viewport.Width / 2, Game.GraphicsDevice.Viewport.Height - 90), new Point(77, 126), 10, new Point(0, 0), new Point(0, 0), new Vector2(6.0f, 7.0f), spriteEffect);
            }

            // player2Charater names carry a trailing 2 and are matched separately from the first
            // player's names, so each player loads its own texture asset.
            if (((Game1)Game).TwoPlayers == true)
            {
                if (((Game1)Game).player2Charater == "Angel2")
                {
                    spriteEffect = SpriteEffects.None;
                    // Player two starts 100 pixels left of player one at the same height; on an
                    // 800 by 480 viewport that is (300, 390).
                    player2 = new Monkey2(Game.Content.Load<Texture2D>("images\\Player\\" + ((Game1)Game).player2Charater), new Vector2((Game.GraphicsDevice.Viewport.Width / 2) - 100, Game.GraphicsDevice.Viewport.Height - 90), new Point(50, 90), 10, new Point(0, 0), new Point(0, 0), new Vector2(6.0f, 7.0f), spriteEffect);
                }
                else if (((Game1)Game).player2Charater == "Devil2")
                {
                    spriteEffect = SpriteEffects.None;
                    player2 = new Monkey2(Game.Content.Load<Texture2D>("images\\Player\\" + ((Game1)Game).player2Charater), new Vector2((Game.GraphicsDevice.Viewport.Width / 2) - 100, Game.GraphicsDevice.Viewport.Height - 90), new Point(77, 90), 10, new Point(0, 0), new Point(0, 0), new Vector2(6.0f, 7.0f), spriteEffect);
                }
                else if (((Game1)Game).player2Charater == "Ninjabread2")
                {
                    spriteEffect = SpriteEffects.None;
                    player2 = new Monkey2(Game.Content.Load<Texture2D>("images\\Player\\" + ((Game1)Game).player2Charater), new Vector2((Game.GraphicsDevice.Viewport.Width / 2) - 100, Game.GraphicsDevice.Viewport.Height - 85), new Point(77, 93), 10, new Point(0, 0), new Point(0, 0), new Vector2(6.0f, 7.0f), spriteEffect);
                }
                else if (((Game1)Game).player2Charater == "Gregory2")
                {
                    spriteEffect = SpriteEffects.None;
                    player2 = new Monkey2(Game.Content.Load<Texture2D>("images\\Player\\" + ((Game1)Game).player2Charater), new Vector2((Game.GraphicsDevice.Viewport.Width / 2) - 100, Game.GraphicsDevice.Viewport.Height - 90), new Point(132, 139), 10, new Point(0, 0), new Point(0, 0), new Vector2(6.0f, 7.0f), spriteEffect);
                }
                else if (((Game1)Game).player2Charater == "Georgina2")
                {
                    spriteEffect = SpriteEffects.None;
                    player2 = new Monkey2(Game.Content.Load<Texture2D>("images\\Player\\" + ((Game1)Game).player2Charater), new Vector2((Game.GraphicsDevice.Viewport.Width / 2) - 100, Game.GraphicsDevice.Viewport.Height - 90), new Point(125, 134), 10, new Point(0, 0), new Point(0, 0), new Vector2(6.0f, 7.0f), spriteEffect);
                }
                else
                {
                    spriteEffect = SpriteEffects.None;
                    // Unmatched second-player names fall through here, mirroring the first
                    // player's fallback values but built as Monkey2.
                    player2 = new Monkey2(Game.Content.Load<Texture2D>("images\\Player\\" + ((Game1)Game).player2Charater), new Vector2((Game.GraphicsDevice.Viewport.Width / 2) - 100, Game.GraphicsDevice.Viewport.Height - 90), new Point(77, 126), 10, new Point(0, 0), new Point(0, 0), new Vector2(6.0f, 7.0f), spriteEffect);
                }
            }
            
        }

        #endregion
    }
}
