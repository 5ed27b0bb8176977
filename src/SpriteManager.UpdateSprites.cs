/*
 * Advances one frame of play for the sprite manager: it moves both players, every thrown poo with
 * its hit and splat effects, the banana and umbrella powerups, and every people, animal and
 * scenery list, and it settles the collisions among them. Data flows from the poo lists into the
 * sprite lists. A poo that overlaps a sprite scores through the game object, leaves a hit effect
 * and is removed, while a poo that passes the miss line or an object's top becomes a splat. Only
 * sprites in spriteList0 cost players lives, and the shared invincible flag, which nothing in this
 * method clears, lets at most one such hit land per frame. Several lists are walked two or three
 * times per frame, and each pass calls Update again and repeats the poo checks.
 */
using System.Linq;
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
        /// <summary>
        /// Called once per frame. The order of the regions matters. Regular poos move and misses
        /// are removed first, so later passes test only poos still in flight at their new spots.
        /// Umbrella positions are rebuilt from the players before any sprite is tested against
        /// them. Object poos made in the scenery passes reach the people passes only on the next
        /// frame, because those passes have already run by then.
        /// </summary>
        protected void UpdateSprites(GameTime gameTime)
        {
#region update monkey sprite

            // Both players move before any collision test in this method, so every overlap check
            // below uses where the players are after this frame's move.
            player.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);
            //update second player
            if (((Game1)Game).TwoPlayers)
            {
                // Every later use of player2 in this method sits behind the same TwoPlayers test,
                // except the umbrella2 block, which is guarded by umbrellaExists2 instead.
                player2.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);
            }

#endregion
#region update monkey poo
            // The loop uses an index because misses remove entries in place. After RemoveAt the
            // index steps back so the poo that slides into slot i is not skipped. Example: with
            // three poos, removing index 1 moves the old index 2 down to 1, and i going 1, 0, then
            // 1 again visits it.
            for (int i = 0; i < pooList.Count; i++)
            {
                // A poo is a miss once its Y drops below a line one third down the viewport, moved
                // up by the poo's hieghtOffset. The height is divided as an integer first.
                // Example: a height of 700 gives 233, and with hieghtOffset 12 the poo misses once
                // Y is below 221, that is, once it has travelled above that line.
                Sprite spr = pooList[i];

                // Regular poos move only here. Later passes read pooList but do not update it, so
                // each poo moves exactly once per frame, however many sprite passes test it
                // afterwards.
                spr.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

                //miss removes sprite from list and adds a splat
                if (spr.GetPosition.Y < Game.GraphicsDevice.Viewport.Height/3 - spr.hieghtOffset)
                {
                    ((Game1)Game).PlayCue("Hit");
                    // splatType is a field, so it is overwritten on every miss. It indexes
                    // splatTextures, so noSplatsSprites must not exceed that array's length,
                    // because Next returns values from 0 up to one less than its bound.
                    splatType = ((Game1)Game).rnd.Next(noSplatsSprites);
                    ((Game1)Game).AddScore(missPenalty);
                    // lastPosition is a shared field, but Vector2 is a struct, so the splat built
                    // below receives its own copy. A later miss in the same frame does not move an
                    // earlier splat.
                    lastPosition = spr.GetPosition;
                    // With shovelExists set, the splat constructor gets an extra trailing 1.7f
                    // argument; otherwise the shorter overload is used. In both cases the splat
                    // sits at the poo's last spot with a 20x20 frame and a zero speed.
                    if (shovelExists)
                    {
                        splatList.Add(new SplatSprite(splatTextures[splatType], 
                            lastPosition, new Point(20, 20), 5, new Point(0, 0),
                                                new Point(0, 0), new Vector2(0,0), "Hit", 0,1.7f));
                    }
                    else
                    {
                        splatList.Add(new SplatSprite(splatTextures[splatType],
                            lastPosition, new Point(20, 20), 5, new Point(0, 0),
                                                new Point(0, 0), new Vector2(0, 0), "Hit", 0));
                    }
                    // Removing the missed poo here means none of the sprite passes below can hit
                    // it this frame, and no score other than missPenalty comes from it.
                    pooList.RemoveAt(i);
                    i -= 1;
                }

            }

            //updates poo hit and decrements timer removing if zero
            for (int i = 0; i < hitList.Count; i++)
            {
                // Hit effects come from the sprite passes below, so an effect added this frame is
                // first counted down on the next frame.
                Sprite hit = hitList[i];

                // The effect is updated before its lifetime check, so it also animates on the
                // frame it is removed.
                hit.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

                // timeOnScreen falls by one per frame, and the effect is dropped only once the
                // value is negative, so a starting value N keeps it for N + 2 frames. Example: 2
                // becomes 1, 0 and then -1 over three frames, and the effect is removed on the
                // fourth.
                if (hit.timeOnScreen < 0)
                {
                    hitList.RemoveAt(i);
                    i -= 1;
                }
                else
                {
                    hit.timeOnScreen -= 1;
                }
            }

#endregion
#region update powerups
            //updates banana
            if (bananaExists)
            {
                if (bananaPosition.Y <= 50)
                {
                    bananaDirection.Y *= -1;
                }
                // This bottom check uses the back buffer height, not the viewport bounds used
                // elsewhere in this method. On the frame the banana is dropped it does not move or
                // spin.
                if (bananaPosition.Y > Game.GraphicsDevice.PresentationParameters.BackBufferHeight)
                {
                    bananaExists = false;
                }
                else
                {
                    bananaPosition += bananaDirection;
                    // Horizontal drift drops by 0.1 per frame only while it is positive, so it
                    // settles near zero and may end just below it. Example: 0.25 goes to 0.15,
                    // then 0.05, then -0.05, after which the test fails and -0.05 stays. A drift
                    // that starts at zero or below never changes.
                    if (bananaDirection.X > 0)
                    {
                        bananaDirection.X -= .1f;
                    }
                    // Rotation grows by 0.1 every frame the banana moves and is never wrapped, so
                    // the value keeps climbing until the banana leaves or is picked up.
                    bananaRotation += .1f;
                }
            }
            //updates umbrella
            if (umbrellaExists)
            {
                // The umbrella is rebuilt from the player's position every frame, so it follows
                // the player. The base offset is 15 pixels left and 50 up, and the character
                // checks below nudge it further.
                umbrellaPosition = player.GetPosition;
                umbrellaPosition.X -= 15;
                umbrellaPosition.Y -= 50;
                // The three character checks are separate ifs, but playerCharater holds one
                // string, so at most one nudge applies. Example: a player at (300, 400) gives
                // (285, 350) after the base offset, and the second name's nudge turns that into
                // (300, 353).
                if (((Game1)Game).playerCharater == "Georgina")
                {
                    umbrellaPosition.X += 10;
                }
                if (((Game1)Game).playerCharater == "Gregory")
                {
                    umbrellaPosition.X += 15;
                    umbrellaPosition.Y += 3;
                }
                if (((Game1)Game).playerCharater == "Angel")
                {
                    umbrellaPosition.X -= 10;
                }
            }
            //updates umbrella2
            if (umbrellaExists2)
            {
                // Player two's umbrella uses the same base offset of 15 left and 50 up.
                umbrellaPosition2 = player2.GetPosition;
                umbrellaPosition2.X -= 15;
                umbrellaPosition2.Y -= 50;
                // These tests use player two's own set of character strings. A name outside the
                // three keeps the plain offset.
                if (((Game1)Game).player2Charater == "Georgina2")
                {
                    umbrellaPosition2.X += 10;
                }
                if (((Game1)Game).player2Charater == "Gregory2")
                {
                    umbrellaPosition2.X += 15;
                    umbrellaPosition2.Y += 3;
                }
                if (((Game1)Game).player2Charater == "Angel2")
                {
                    umbrellaPosition2.X -= 10;
                }
            }
#endregion
#region powerup collision detect

            //banana collision detect
            if (bananaExists)
            {
                // A pickup clears bananaExists, which stops the movement block above from the next
                // frame on. The position is parked at (0, 0) and lvlBananas rises by one.
                if (banCollisionRect.Intersects(player.collisionRect))
                {
                    bananaExists = false;
                    bananaPosition.X = 0;
                    bananaPosition.Y = 0;
                    ((Game1)Game).lvlBananas += 1;
                }
                //collision detect banana second player
                if (((Game1)Game).TwoPlayers && bananaExists)
                {
                    // Player two can also pick up the banana if player one has not just taken
                    // it. This check runs after player one's and uses the same rectangle.
                    if (banCollisionRect.Intersects(player2.collisionRect))
                    {
                        bananaExists = false;
                        bananaPosition.X = 0;
                        bananaPosition.Y = 0;
                        ((Game1)Game).lvlBananas += 1;
                    }
                }
            }
#endregion
#region update auto sprites guides monk

            // This is the first of two passes over spriteList0, the only list whose sprites can
            // hurt players. For each sprite the steps run in this order: update, snake and
            // kangaroo state, regular poo hits, object poo hits, the two umbrellas, player damage,
            // off-screen removal, and then shooting.
            for (int s = 0; s < spriteList0.Count; s++)
            {
                int hit = 0;
                // spr keeps referring to this sprite for the whole iteration, even after a step
                // below removes it from the list, so the later steps still run on it.
                Sprite spr = spriteList0[s];

                spr.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);
                // While a snake's snakeAttack flag is set, it runs at 50 milliseconds per frame
                // and ModifySnake is called every frame. The flag is set when the snake touches a
                // player further down, and nothing in this method clears it.
                if (spr.collisionCueName == "Snake")
                {
                    if (spr.snakeAttack)
                    {
                        spr.millisecondsPerFrame = 50;
                        spr.ModifySnake();
                    }
                }
                // Only this first pass handles snakes and kangaroos; the second pass over
                // spriteList0 skips both.
                if (spr.collisionCueName == "Kangaroo")
                {
                    // playBounce works as a one-shot request. The Bounce cue plays and the flag is
                    // cleared at once, so each time the flag is set the sound plays once.
                    if (spr.playBounce)
                    {
                        ((Game1)Game).PlayCue("Bounce");
                        spr.playBounce = false;
                    }
                }

#region poo collision detect

                // Several poos that overlap the same sprite in one frame each score, each raise
                // the speed and each add a hit effect, because each one is handled in turn before
                // it is removed.
                for (int i = 0; i < pooList.Count; i++)
                {
                    hit = 0;
                    Sprite poo = pooList[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        // Only AutomatedSprite instances react to poo. Any other sprite type in
                        // this list leaves the poo in flight, though the off-screen check inside
                        // this overlap branch can still drop it.
                        if (spr is AutomatedSprite)
                        {
                            // A null collisionCueName skips only the sprite's own sound. The
                            // score, the hit effect and the Hit cue below still happen.
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);

                            // runner is read before this hit can set it, so a person scores base
                            // value on the first hit and double afterwards. Example: a scoreValue
                            // of 10 gives 10 for the first hit and 20 for each later one in this
                            // pass.
                            if (spr.runner)
                            {
                                ((Game1)Game).AddScore(spr.scoreValue * 2);
                            }
                            else
                            {
                                ((Game1)Game).AddScore(spr.scoreValue);
                            }

                            // Hawks, kangaroos, alligators and snakes keep their speed when hit;
                            // every other automated sprite is passed the rising shared speed
                            // through ModifySpeed.
                            if (spr.collisionCueName == "Hawk" || spr.collisionCueName == "Kangaroo"
                                || spr.collisionCueName == "alligator" || spr.collisionCueName == "Snake")
                            {
                            }
                            else
                            {
                                // speed is this manager's own vector, not the sprite's. The +=
                                // raises it by 2 permanently and passes the new X on, so every hit
                                // on any sprite makes the next hit's speed-up larger. Starting
                                // from 3, the first hit passes 5 and the second passes 7.
                                spr.ModifySpeed(speed.X += 2);
                            }
                            // Alligators and snakes also skip the frame change, so among the four
                            // animals only hawks and kangaroos advance their frame on a hit.
                            if (spr.collisionCueName == "alligator" || spr.collisionCueName == "Snake")
                            {
                            }
                            else
                            {
                                spr.ModifyCurrentFrame();
                            }
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                // Men, boys, girls and women become runners. Rangers, hawks,
                                // kangaroos and zoo owners are only counted, so later hits on them
                                // still score base value.
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            // Both ranger cue names feed the same counter.
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "Hawk")
                            {
                                ((Game1)Game).lvlHawksHit += 1;
                            }
                            if (spr.collisionCueName == "Kangaroo")
                            {
                                ((Game1)Game).lvlKangaroosHit += 1;
                            }
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                // zooOwnerIn is set only while the owner is neither in nor out, so
                                // a hit during either of those states just adds to lvlOwnersHit.
                                // Using & on two bools evaluates both sides but gives the same
                                // result as &&.
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            // hitType picks a random entry of hitTextures from 0 up to
                            // noHitSprites minus one. The effect sits at the sprite's spot with an
                            // 80x64 frame and a trailing 1f, unlike the 20x20 splats used for
                            // misses.
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            // The poo is used up by its first hit, so it cannot score against a
                            // later sprite in this pass or in any later pass this frame.
                            pooList.RemoveAt(i);
                            i -= 1;
                        }

                        // This off-screen check runs only while a poo overlaps the sprite, and it
                        // runs whether or not the sprite is automated.
                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            // A zoo owner dropped for leaving the screen also clears
                            // zooOwnerVisable. Every off-screen removal in this method does the
                            // same.
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            // s steps back so the sprite that slides into slot s is still handled
                            // by the outer loop. A sprite that a poo before this one already took
                            // out is not removed again.
                            if (spriteList0.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
#region object poo collision detect
                // Object poos are the ones turned out of scenery by the scenery passes. Only
                // spriteList0 and spriteList15 are tested against objectPooList25, and
                // objectPooList55 is never tested against any people or animal sprite in this
                // method.
                for (int i = 0; i < objectPooList25.Count; i++)
                {
                    hit = 0;
                    Sprite poo = objectPooList25[i];
                    // A hit here follows the same rules as a regular poo hit, but the poo is
                    // removed from objectPooList25 instead.
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        if (spr is AutomatedSprite)
                        {
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);
                            // As in the regular poo loop, a runner scores double and the runner
                            // flag is read before this hit can set it.
                            if (spr.runner)
                            {
                                ((Game1)Game).AddScore(spr.scoreValue * 2);
                            }
                            else
                            {
                                ((Game1)Game).AddScore(spr.scoreValue);
                            }

                            // The same four animals keep their speed here as with regular poo.
                            if (spr.collisionCueName == "Hawk" || spr.collisionCueName == "Kangaroo"
                                || spr.collisionCueName == "alligator" || spr.collisionCueName == "Snake")
                            {
                            }
                            else
                            {
                                // Object poo hits add 2 to the same shared speed.X that regular
                                // poo hits raise, so both kinds feed one climbing value.
                                spr.ModifySpeed(speed.X += 2);
                            }
                            // Alligators and snakes again keep their current frame.
                            if (spr.collisionCueName == "alligator" || spr.collisionCueName == "Snake")
                            {
                            }
                            else
                            {
                                spr.ModifyCurrentFrame();
                            }
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "Hawk")
                            {
                                ((Game1)Game).lvlHawksHit += 1;
                            }
                            if (spr.collisionCueName == "Kangaroo")
                            {
                                ((Game1)Game).lvlKangaroosHit += 1;
                            }
                            // An object poo hit on the zoo owner moves zooOwnerIn under the same
                            // rule as a regular poo hit.
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            // The hit effect draws from the same hitTextures range as regular poo
                            // hits.
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            // Removing from objectPooList25 while walking it by index is why i
                            // steps back here, just as in the pooList loops.
                            objectPooList25.RemoveAt(i);
                            i -= 1;
                        }

                        // Like the check in the regular poo loop, this removal runs only while an
                        // object poo overlaps the sprite.
                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            if (spriteList0.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
#region umbrella 1 collision detect
                //umbrella collision
                if (umbrellaExists)
                {
                    // umbrellaHit is set on a sprite's first deflection, and nothing in this
                    // method clears it, so each sprite bounces off an umbrella at most once. The
                    // flag is shared by both umbrellas.
                    if (!spr.umbrellaHit)
                    {
                        //left
                        if (spr.collisionRect.Intersects(new Rectangle((int)umbrellaPosition.X,
                            (int)umbrellaPosition.Y, 50, 100)))
                        {
                            // The umbrella is split into two rectangles 100 high: a left half 50
                            // wide at the umbrella position, and a right half 49 wide that starts
                            // 50 further right. Example: an umbrella at (285, 350) covers X 285 to
                            // 334 and 335 to 383. Intersects needs a real overlap, so a sprite
                            // only touching an edge is not deflected.
                            spr.umbrellaHit = true;
                            // speed is written in place, which C# allows only because speed is a
                            // field of the sprite. A left-half hit sends the sprite left and
                            // slightly up at (-10, -2).
                            spr.speed.X = -10;
                            spr.speed.Y = -2;
                            // UmbrellaHit runs once per deflection, right after the flag is set,
                            // so it is never called twice for one sprite.
                            UmbrellaHit();
                        }
                        else if (spr.collisionRect.Intersects(new Rectangle((int)umbrellaPosition.X + 50,
                            (int)umbrellaPosition.Y, 50 - 1, 100)))
                        {
                            //center
                            spr.umbrellaHit = true;
                            // A right-half hit mirrors the left one at (10, -2). Because this is
                            // an else-if, a sprite that spans both halves takes the left-half
                            // result.
                            spr.speed.X = 10;
                            spr.speed.Y = -2;
                            UmbrellaHit();
                        }

                    }
                }
#endregion
#region umbrella 2 collision detect
                //umbrella collision
                if (umbrellaExists2)
                {
                    // Umbrella two uses the same geometry around umbrellaPosition2. Since
                    // umbrellaHit is shared, a sprite already bounced by umbrella one ignores
                    // umbrella two.
                    if (!spr.umbrellaHit)
                    {
                        //left
                        if (spr.collisionRect.Intersects(new Rectangle((int)umbrellaPosition2.X,
                            (int)umbrellaPosition2.Y, 50, 100)))
                        {
                            spr.umbrellaHit = true;
                            spr.speed.X = -10;
                            spr.speed.Y = -2;
                            // UmbrellaHit2 is the only difference from umbrella one's handling, so
                            // the effect of a deflection can differ between the two players.
                            UmbrellaHit2();
                        }
                        else if (spr.collisionRect.Intersects(new Rectangle((int)umbrellaPosition2.X + 50,
                            (int)umbrellaPosition2.Y, 50 - 1, 100)))
                        {
                            //center
                            spr.umbrellaHit = true;
                            spr.speed.X = 10;
                            spr.speed.Y = -2;
                            UmbrellaHit2();
                        }

                    }
                }
#endregion
#region invincibility and splat detect monk
                if (!invincible)
                {
                    // No sprite here can hurt either player while invincible is set. hit is reset
                    // to 0 before every poo check and is not raised anywhere in this method, so
                    // this test passes whenever the block is reached.
                    if (hit < 1)
                    {
                        //splat collision detect second player
                        if (((Game1)Game).TwoPlayers)
                        {
                            // In this pass player two is tested before player one. A sprite that
                            // hits player two does not hit player one as well.
                            if (spr.collisionRect.Intersects(player2.collisionRect))
                            {
                                // Each hazard cue name has its own per-level counter. A cue name
                                // not listed still costs a life and grants invincibility, but it
                                // is not counted.
                                if (spr.collisionCueName == "canHit")
                                {
                                    ((Game1)Game).lvlhitByCan += 1;
                                }
                                if (spr.collisionCueName == "paperHit")
                                {
                                    ((Game1)Game).lvlhitByPaper += 1;
                                }
                                if (spr.collisionCueName == "seagullPoo")
                                {
                                    ((Game1)Game).lvlhitBySeagull += 1;
                                }
                                if (spr.collisionCueName == "coconut")
                                {
                                    ((Game1)Game).lvlhitByCoconut += 1;
                                }
                                if (spr.collisionCueName == "alligator")
                                {
                                    ((Game1)Game).lvlhitByAlligator += 1;
                                }
                                if (spr.collisionCueName == "Hawk")
                                {
                                    ((Game1)Game).lvlhitByHawk += 1;
                                }
                                if (spr.collisionCueName == "Kangaroo")
                                {
                                    ((Game1)Game).lvlhitByKangaroo += 1;
                                }
                                // A snake that reaches a player also plays its cue and sets
                                // snakeAttack, which the snake block at the top of the first pass
                                // acts on from the next frame.
                                if (spr.collisionCueName == "Snake")
                                {
                                    ((Game1)Game).PlayCue("Snake");
                                    ((Game1)Game).lvlhitBySnake += 1;
                                    spr.snakeAttack = true;
                                }
                                // Both rumble motors on player two's pad are set to full strength,
                                // and nothing in this method turns them back down.
                                GamePad.SetVibration(Game1.currentPlayer2, 1, 1);
                                hitTimer2 = 1;
                                ((Game1)Game).PlayCue("Monkey");
                                // With lives left, the level clock is reset to levelSeconds, the
                                // shown time is rebuilt from timerMinutes and timerSeconds, and
                                // the last entry of livesList is removed along with one from
                                // NumberLivesRemaining. With livesList empty none of this happens,
                                // but the hit still sets invincibility.
                                if (livesList.Count > 0)
                                {
                                    ((Game1)Game).currentSeconds = levelSeconds;
                                    ((Game1)Game).currentTime = timerMinutes + ":" + timerSeconds;
                                    livesList.RemoveAt(livesList.Count - 1);
                                    ((Game1)Game).NumberLivesRemaining -= 1;
                                }
                                // The four animals stay in play after biting and set
                                // invincibleTimer to 120. Any other hazard is taken out of the
                                // list and sets it to 90.
                                if (spr.collisionCueName == "alligator" || spr.collisionCueName == "Hawk" ||
                                    spr.collisionCueName == "Kangaroo" || spr.collisionCueName == "Snake")
                                {
                                    invincibleTimer = 120;
                                }
                                else
                                {
                                    // RemoveAt(s) followed by s minus one lets the outer loop
                                    // reach the sprite that slides into this slot.
                                    spriteList0.RemoveAt(s);
                                    s -= 1;
                                    // The shorter timer goes with removing the hazard, so a thrown
                                    // item costs less protection time than an animal bite.
                                    invincibleTimer = 90;
                                }
                                // invincible blocks hits from sprites handled after this one, and a
                                // hit on the other player from this same sprite.
                                invincible = true;
                            }
                        }
                        // Player one is tested only if player two was not hit just above.
                        if (!invincible && spr.collisionRect.Intersects(player.collisionRect))
                        {
                            // Player one's counters match player two's exactly, so both players'
                            // hits go into the same level totals.
                            if (spr.collisionCueName == "canHit")
                            {
                                ((Game1)Game).lvlhitByCan += 1;
                            }
                            if (spr.collisionCueName == "paperHit")
                            {
                                ((Game1)Game).lvlhitByPaper += 1;
                            }
                            if (spr.collisionCueName == "seagullPoo")
                            {
                                ((Game1)Game).lvlhitBySeagull += 1;
                            }
                            if (spr.collisionCueName == "coconut")
                            {
                                ((Game1)Game).lvlhitByCoconut += 1;
                            }
                            if (spr.collisionCueName == "alligator")
                            {
                                ((Game1)Game).lvlhitByAlligator += 1;
                            }
                            if (spr.collisionCueName == "Hawk")
                            {
                                ((Game1)Game).lvlhitByHawk += 1;
                            }
                            if (spr.collisionCueName == "Kangaroo")
                            {
                                ((Game1)Game).lvlhitByKangaroo += 1;
                            }
                            if (spr.collisionCueName == "Snake")
                            {
                                ((Game1)Game).PlayCue("Snake");
                                ((Game1)Game).lvlhitBySnake += 1;
                                spr.snakeAttack = true;
                            }
                            // Player one's pad gets the same full-strength rumble, and hitTimer is
                            // set to 1 for player one alone.
                            GamePad.SetVibration(Game1.currentPlayer, 1, 1);
                            hitTimer = 1;
                            ((Game1)Game).PlayCue("Monkey");
                            // The lives here are shared: either player's hit takes from the same
                            // livesList and NumberLivesRemaining.
                            if (livesList.Count > 0)
                            {
                                ((Game1)Game).currentSeconds = levelSeconds;
                                ((Game1)Game).currentTime = timerMinutes + ":" + timerSeconds;
                                livesList.RemoveAt(livesList.Count - 1);
                                //use to lose life and enter last saved
                                ((Game1)Game).NumberLivesRemaining -= 1;
                            }
                            // The same split as for player two: animals stay and set 120, other
                            // hazards leave and set 90.
                            if (spr.collisionCueName == "alligator" || spr.collisionCueName == "Hawk" ||
                                spr.collisionCueName == "Kangaroo" || spr.collisionCueName == "Snake")
                            {
                                invincibleTimer = 120;
                            }
                            else
                            {
                                // Remove returns false when the sprite already left the list
                                // earlier in this iteration, and only a successful removal moves s
                                // back.
                                if (spriteList0.Remove(spr))
                                    s -= 1;
                                invincibleTimer = 90;
                            }
                            // Setting invincible here blocks every sprite handled after this one,
                            // in this pass and in the second pass over spriteList0 this frame.
                            invincible = true;
                        }
                    }
                }
#endregion
                // General off-screen removal. It runs whether or not anything hit the sprite this
                // frame, and takes out nothing when a poo overlap above already removed it.
                if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                {
                    // A zoo owner leaving the screen clears zooOwnerVisable here too. The removal
                    // runs even for a sprite that just hit a player.
                    if (spr.collisionCueName == "ZooOwner")
                    {
                        zooOwnerVisable = false;
                    }
                    if (spriteList0.Remove(spr))
                        s -= 1;

                }


                // Litterbugs and seagulls are recognised by score value alone, so any sprite whose
                // scoreValue matches one of these two constants can shoot. The single | on two
                // bools evaluates both sides but gives the same result as ||.
                if (spr.scoreValue == litterBugSpritePointValue |
                    spr.scoreValue == seagullSpritePointValue)
                {
                    // The player must be within 20 pixels of the sprite horizontally, both ends
                    // included. Example: with the sprite at X 400, a player at X 380 through 420
                    // qualifies, and one at 421 does not. Vertical distance is not checked.
                    if (player.GetPosition.X <= spr.GetPosition.X + 20 &&
                        player.GetPosition.X >= spr.GetPosition.X - 20)
                    {
                        // attackTimer works as a cooldown. A shot sets it to 150, and nothing in
                        // this method lowers it, so a sprite fires only while the timer reads
                        // exactly 0.
                        if (spr.attackTimer == 0)
                        {
                            spr.attackTimer = 150;
                            // position is a shared field written just before the shoot call, which
                            // takes no arguments. At the moment of the call it holds this
                            // shooter's spot.
                            position = spr.GetPosition;
                            if (spr.scoreValue == litterBugSpritePointValue)
                            {
                                // If both point-value constants were equal, the else-if would send
                                // every match to LitterBugShoot.
                                LitterBugShoot();
                            }
                            else if (spr.scoreValue == seagullSpritePointValue)
                            {
                                SeagullShoot();
                            }

                        }
                    }
                }
                // Player two is tested after player one with the same window. A shot triggered by
                // player one has already set attackTimer to 150, so a sprite fires at most once
                // per pass even with both players in range.
                if (((Game1)Game).TwoPlayers)
                {
                    if (spr.scoreValue == litterBugSpritePointValue |
                        spr.scoreValue == seagullSpritePointValue)
                    {
                        if (player2.GetPosition.X <= spr.GetPosition.X + 20 &&
                            player2.GetPosition.X >= spr.GetPosition.X - 20)
                        {
                            if (spr.attackTimer == 0)
                            {
                                spr.attackTimer = 150;
                                position = spr.GetPosition;
                                if (spr.scoreValue == litterBugSpritePointValue)
                                {
                                    LitterBugShoot();
                                }
                                else if (spr.scoreValue == seagullSpritePointValue)
                                {
                                    SeagullShoot();
                                }

                            }
                        }
                    }
                }
            }
#endregion
#region update auto sprites guides woman
            // This is the second pass over spriteList0 in the same frame. Each remaining sprite is
            // updated again, so it moves twice per frame, and the poo, umbrella, player and
            // shooting checks all repeat on its new position.
            for (int s = 0; s < spriteList0.Count; s++)
            {
                int hit = 0;
                Sprite spr = spriteList0[s];

                // Snake and kangaroo state is not handled in this pass, so a snake in attack mode
                // changes its frame rate only in the first pass.
                spr.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

#region poo collision detect

                // Poos that hit in the first pass are already gone from pooList. Only poos that
                // missed every sprite there can hit here.
                for (int i = 0; i < pooList.Count; i++)
                {
                    hit = 0;
                    Sprite poo = pooList[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        // The scoring, speed-up, frame change and counters below follow the first
                        // pass exactly. A sprite first hit in the first pass is already a runner
                        // here and scores double.
                        if (spr is AutomatedSprite)
                        {
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);
                            if (spr.runner)
                            {
                                ((Game1)Game).AddScore(spr.scoreValue * 2);
                            }
                            else
                            {
                                ((Game1)Game).AddScore(spr.scoreValue);
                            }
                            // The same four animals are exempt from the speed-up in this pass.
                            if (spr.collisionCueName == "Hawk" || spr.collisionCueName == "Kangaroo"
                                || spr.collisionCueName == "alligator" || spr.collisionCueName == "Snake")
                            {
                            }
                            else
                            {
                                // Each hit in this pass keeps raising the shared speed.X from
                                // wherever the first pass left it.
                                spr.ModifySpeed(speed.X += 2);
                            }
                            if (spr.collisionCueName == "alligator" || spr.collisionCueName == "Snake")
                            {
                            }
                            else
                            {
                                // Alligators and snakes keep their frame here too.
                                spr.ModifyCurrentFrame();
                            }
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                // Runner status set in either pass lasts for later frames, since
                                // nothing here resets it.
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "Hawk")
                            {
                                ((Game1)Game).lvlHawksHit += 1;
                            }
                            if (spr.collisionCueName == "Kangaroo")
                            {
                                ((Game1)Game).lvlKangaroosHit += 1;
                            }
                            // Zoo owner hits in this pass follow the same in/out rule as in the
                            // first pass.
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            // A new hit effect joins hitList, which was counted down at the top of
                            // this frame, so its first countdown step happens on the next frame.
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            // Removing the poo here keeps it out of every later pass this frame.
                            pooList.RemoveAt(i);
                            i -= 1;
                        }

                        // As in the first pass, this removal runs only while a poo overlaps the
                        // sprite.
                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            if (spriteList0.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
#region object poo collision detect
                // Object poos left over from the first pass get a second chance against each
                // sprite's new position here.
                for (int i = 0; i < objectPooList25.Count; i++)
                {
                    hit = 0;
                    Sprite poo = objectPooList25[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        if (spr is AutomatedSprite)
                        {
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);

                            // Object poo hits in this pass also score double for runners.
                            if (spr.runner)
                            {
                                ((Game1)Game).AddScore(spr.scoreValue * 2);
                            }
                            else
                            {
                                ((Game1)Game).AddScore(spr.scoreValue);
                            }

                            if (spr.collisionCueName == "Hawk" || spr.collisionCueName == "Kangaroo"
                                || spr.collisionCueName == "alligator" || spr.collisionCueName == "Snake")
                            {
                            }
                            else
                            {
                                // Object poo hits here keep raising the same shared speed.X.
                                spr.ModifySpeed(speed.X += 2);
                            }
                            if (spr.collisionCueName == "alligator" || spr.collisionCueName == "Snake")
                            {
                            }
                            else
                            {
                                spr.ModifyCurrentFrame();
                            }
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "Hawk")
                            {
                                ((Game1)Game).lvlHawksHit += 1;
                            }
                            if (spr.collisionCueName == "Kangaroo")
                            {
                                ((Game1)Game).lvlKangaroosHit += 1;
                            }
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            // The object poo is removed by index, and the step back keeps the next
                            // one from being skipped.
                            objectPooList25.RemoveAt(i);
                            i -= 1;
                        }

                        // Like the other removals inside a poo overlap, this one needs a current
                        // overlap to run.
                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            if (spriteList0.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
#region umbrella 1 collision detect
                //umbrella collision
                if (umbrellaExists)
                {
                    // A sprite flagged in the first pass is skipped here. One that reached the
                    // umbrella during its second update this frame can be deflected now.
                    if (!spr.umbrellaHit)
                    {
                        //left
                        if (spr.collisionRect.Intersects(new Rectangle((int)umbrellaPosition.X,
                            (int)umbrellaPosition.Y, 50, 100)))
                        {
                            // The umbrella position is not recomputed between passes, so this test
                            // uses the spot set from player one at the top of the frame.
                            spr.umbrellaHit = true;
                            spr.speed.X = -10;
                            spr.speed.Y = -2;
                            UmbrellaHit();
                        }
                        else if (spr.collisionRect.Intersects(new Rectangle((int)umbrellaPosition.X + 50,
                            (int)umbrellaPosition.Y, 50 - 1, 100)))
                        {
                            //center
                            spr.umbrellaHit = true;
                            // The right-half result again gives (10, -2), and the else-if keeps
                            // the left half first.
                            spr.speed.X = 10;
                            spr.speed.Y = -2;
                            UmbrellaHit();
                        }

                    }
                }
#endregion
#region umbrella 2 collision detect
                //umbrella collision
                if (umbrellaExists2)
                {
                    // Umbrella two in this pass uses umbrellaPosition2 as set at the top of the
                    // frame, and the shared flag stops a second bounce.
                    if (!spr.umbrellaHit)
                    {
                        //left
                        if (spr.collisionRect.Intersects(new Rectangle((int)umbrellaPosition2.X,
                            (int)umbrellaPosition2.Y, 50, 100)))
                        {
                            // A second-pass deflection marks the sprite just as a first-pass one
                            // does.
                            spr.umbrellaHit = true;
                            spr.speed.X = -10;
                            spr.speed.Y = -2;
                            UmbrellaHit2();
                        }
                        else if (spr.collisionRect.Intersects(new Rectangle((int)umbrellaPosition2.X + 50,
                            (int)umbrellaPosition2.Y, 50 - 1, 100)))
                        {
                            //center
                            spr.umbrellaHit = true;
                            spr.speed.X = 10;
                            spr.speed.Y = -2;
                            UmbrellaHit2();
                        }

                    }
                }
#endregion
#region invincibility and splat detect monk

                if (!invincible)
                {
                    // As in the pass above, players are tested only while invincible is false. The
                    // hit test passes whenever the block is reached.
                    if (hit < 1)
                    {
                        // A sprite reaches this test only while invincible is false, so if any
                        // earlier sprite this frame already landed a hit, no player can be hurt
                        // here.
                        if (spr.collisionRect.Intersects(player.collisionRect))
                        {
                            // The per-level hit counters match the first pass, so a hazard counts
                            // once whichever pass it lands in.
                            if (spr.collisionCueName == "canHit")
                            {
                                ((Game1)Game).lvlhitByCan += 1;
                            }
                            if (spr.collisionCueName == "paperHit")
                            {
                                ((Game1)Game).lvlhitByPaper += 1;
                            }
                            if (spr.collisionCueName == "seagullPoo")
                            {
                                ((Game1)Game).lvlhitBySeagull += 1;
                            }
                            if (spr.collisionCueName == "coconut")
                            {
                                ((Game1)Game).lvlhitByCoconut += 1;
                            }
                            if (spr.collisionCueName == "alligator")
                            {
                                ((Game1)Game).lvlhitByAlligator += 1;
                            }
                            if (spr.collisionCueName == "Hawk")
                            {
                                ((Game1)Game).lvlhitByHawk += 1;
                            }
                            if (spr.collisionCueName == "Kangaroo")
                            {
                                ((Game1)Game).lvlhitByKangaroo += 1;
                            }
                            // A snake that bites in this pass switches to attack mode, and the
                            // first pass picks that up on the next frame.
                            if (spr.collisionCueName == "Snake")
                            {
                                ((Game1)Game).PlayCue("Snake");
                                ((Game1)Game).lvlhitBySnake += 1;
                                spr.snakeAttack = true;
                            }
                            // Player one's pad rumbles at full strength, and hitTimer is set to 1
                            // as in the first pass.
                            GamePad.SetVibration(Game1.currentPlayer, 1, 1);
                            hitTimer = 1;
                            ((Game1)Game).PlayCue("Monkey");
                            // With livesList empty the clock and time text are left alone, but the
                            // hazard is still handled and invincibility still set.
                            if (livesList.Count > 0)
                            {
                                ((Game1)Game).currentSeconds = levelSeconds;
                                ((Game1)Game).currentTime = timerMinutes + ":" + timerSeconds;
                                livesList.RemoveAt(livesList.Count - 1);
                                //use to lose life and enter last saved
                                ((Game1)Game).NumberLivesRemaining -= 1;
                            }
                            // Animals stay in play with a timer of 120; other hazards leave with
                            // 90.
                            if (spr.collisionCueName == "alligator" || spr.collisionCueName == "Hawk" ||
                                spr.collisionCueName == "Kangaroo" || spr.collisionCueName == "Snake")
                            {
                                invincibleTimer = 120;
                            }
                            else
                            {
                                // This removal is by index, and s then steps back so the outer
                                // loop reaches the sprite that slid into this slot.
                                spriteList0.RemoveAt(s);
                                s -= 1;
                                invincibleTimer = 90;
                            }
                            // Setting invincible here also keeps player two from being hit by this
                            // same sprite in the block below.
                            invincible = true;
                        }
                        //collision detect player 2
                        if (((Game1)Game).TwoPlayers)
                        {
                            // Player two is tested only if player one was not hit above.
                            if (!invincible && spr.collisionRect.Intersects(player2.collisionRect))
                            {
                                // Player two's counters are the same as player one's, so level
                                // totals do not say which player was hit.
                                if (spr.collisionCueName == "canHit")
                                {
                                    ((Game1)Game).lvlhitByCan += 1;
                                }
                                if (spr.collisionCueName == "paperHit")
                                {
                                    ((Game1)Game).lvlhitByPaper += 1;
                                }
                                if (spr.collisionCueName == "seagullPoo")
                                {
                                    ((Game1)Game).lvlhitBySeagull += 1;
                                }
                                if (spr.collisionCueName == "coconut")
                                {
                                    ((Game1)Game).lvlhitByCoconut += 1;
                                }
                                if (spr.collisionCueName == "alligator")
                                {
                                    ((Game1)Game).lvlhitByAlligator += 1;
                                }
                                if (spr.collisionCueName == "Hawk")
                                {
                                    ((Game1)Game).lvlhitByHawk += 1;
                                }
                                if (spr.collisionCueName == "Kangaroo")
                                {
                                    ((Game1)Game).lvlhitByKangaroo += 1;
                                }
                                if (spr.collisionCueName == "Snake")
                                {
                                    ((Game1)Game).PlayCue("Snake");
                                    ((Game1)Game).lvlhitBySnake += 1;
                                    spr.snakeAttack = true;
                                }
                                // Player two's pad and hitTimer2 are set only when player two is
                                // the one hit.
                                GamePad.SetVibration(Game1.currentPlayer2, 1, 1);
                                hitTimer2 = 1;
                                ((Game1)Game).PlayCue("Monkey");
                                // Player two's hit takes from the same shared lives as player
                                // one's.
                                if (livesList.Count > 0)
                                {
                                    ((Game1)Game).currentSeconds = levelSeconds;
                                    ((Game1)Game).currentTime = timerMinutes + ":" + timerSeconds;
                                    livesList.RemoveAt(livesList.Count - 1);
                                    //use to lose life and enter last saved
                                    ((Game1)Game).NumberLivesRemaining -= 1;
                                }
                                // Animals stay with a timer of 120, and other hazards leave with
                                // 90, as for player one.
                                if (spr.collisionCueName == "alligator" || spr.collisionCueName == "Hawk" ||
                                    spr.collisionCueName == "Kangaroo" || spr.collisionCueName == "Snake")
                                {
                                    invincibleTimer = 120;
                                }
                                else
                                {
                                    // Remove by reference returns false if the sprite already left
                                    // the list this iteration, and s moves only when it did not.
                                    if (spriteList0.Remove(spr))
                                        s -= 1;
                                    invincibleTimer = 90;
                                }
                                invincible = true;
                            }
                        }
                    }
                }
#endregion
                // This removal runs for every sprite at the end of its second-pass iteration,
                // whether or not anything hit it.
                if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                {
                    if (spr.collisionCueName == "ZooOwner")
                    {
                        zooOwnerVisable = false;
                    }
                    if (spriteList0.Remove(spr))
                        s -= 1;

                }


                // The shooting window is the same 20 pixels each way as in the first pass. A
                // sprite that fired in the first pass still has attackTimer at 150 here, unless
                // Update changed it.
                if (spr.scoreValue == litterBugSpritePointValue |
                    spr.scoreValue == seagullSpritePointValue)
                {
                    if (player.GetPosition.X <= spr.GetPosition.X + 20 &&
                        player.GetPosition.X >= spr.GetPosition.X - 20)
                    {
                        // This list does not check canShoot, so litterbugs and seagulls here can
                        // fire while overlapping scenery.
                        if (spr.attackTimer == 0)
                        {
                            spr.attackTimer = 150;
                            // The shared position field is overwritten by each shot, so it ends
                            // the frame holding the last shooter's spot.
                            position = spr.GetPosition;
                            if (spr.scoreValue == litterBugSpritePointValue)
                            {
                                LitterBugShoot();
                            }
                            else if (spr.scoreValue == seagullSpritePointValue)
                            {
                                SeagullShoot();
                            }

                        }
                    }
                }
                // Player two's shooting test mirrors player one's and follows it, so player one's
                // shot takes priority within a pass.
                if (((Game1)Game).TwoPlayers)
                {
                    if (spr.scoreValue == litterBugSpritePointValue |
                        spr.scoreValue == seagullSpritePointValue)
                    {
                        // The same inclusive window applies: player two must be within 20 pixels
                        // of the sprite's X.
                        if (player2.GetPosition.X <= spr.GetPosition.X + 20 &&
                            player2.GetPosition.X >= spr.GetPosition.X - 20)
                        {
                            if (spr.attackTimer == 0)
                            {
                                spr.attackTimer = 150;
                                position = spr.GetPosition;
                                if (spr.scoreValue == litterBugSpritePointValue)
                                {
                                    LitterBugShoot();
                                }
                                else if (spr.scoreValue == seagullSpritePointValue)
                                {
                                    SeagullShoot();
                                }

                            }
                        }
                    }
                }
            }
#endregion
#region update auto sprites guides ranger
            // This is the first of three passes over spriteList15. Its sprites are never tested
            // against players or umbrellas, only against regular and object poos, and each pass
            // updates every sprite again, so they move three times per frame.
            for (int s = 0; s < spriteList15.Count; s++)
            {
                Sprite spr = spriteList15[s];

                // Because each of the three passes calls Update, a change to Update's per-call
                // movement triples in effect for this list.
                spr.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

#region poo collision detect

                // Poos that hit in the spriteList0 passes are already removed, so only poos that
                // missed those sprites reach this list.
                for (int i = 0; i < pooList.Count; i++)
                {
                    Sprite poo = pooList[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        // Only automated sprites react, and the others in this list leave poos in
                        // flight, as in spriteList0.
                        if (spr is AutomatedSprite)
                        {
                            // In this loop every hit scores base value, even for runners, and
                            // every hit sprite is sped up and changes frame, with no exemption by
                            // cue name.
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);
                            ((Game1)Game).AddScore(spr.scoreValue);
                            // The shared speed.X keeps climbing here, continuing from the
                            // spriteList0 passes this frame.
                            spr.ModifySpeed(speed.X += 2);
                            // Every hit sprite in this list advances its frame, animals included,
                            // because nothing here checks the cue name.
                            spr.ModifyCurrentFrame();
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            // Hawk and kangaroo counters are not updated in this list's loops, so
                            // those cue names count only when hit in spriteList0.
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            // The hit effect matches those made in the spriteList0 passes.
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            // The poo is removed by index, and the step back keeps the next poo
                            // from being skipped.
                            pooList.RemoveAt(i);
                            i -= 1;
                        }

                        // Off-screen removal inside the overlap needs a current poo overlap, and
                        // the general check after the loops covers every other case.
                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            if (spriteList15.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
#region object poo collision detect
                // Object poos are tested against this list in each of its three passes.
                for (int i = 0; i < objectPooList25.Count; i++)
                {
                    Sprite poo = objectPooList25[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        // Object poo hits here score base value and, like regular poos in this
                        // list, ignore runner status.
                        if (spr is AutomatedSprite)
                        {
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);
                            ((Game1)Game).AddScore(spr.scoreValue);
                            // Object poo hits raise the same shared speed.X.
                            spr.ModifySpeed(speed.X += 2);
                            spr.ModifyCurrentFrame();
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            // Removing the object poo keeps it from hitting a second sprite.
                            objectPooList25.RemoveAt(i);
                            i -= 1;
                        }

                        // As elsewhere, a zoo owner found off-screen here clears zooOwnerVisable
                        // before removal.
                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            if (spriteList15.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
                // This removal runs for every sprite at the end of its iteration, and Remove
                // returning false leaves s alone if the sprite is already gone.
                if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                {
                    if (spr.collisionCueName == "ZooOwner")
                    {
                        zooOwnerVisable = false;
                    }
                    if (spriteList15.Remove(spr))
                        s -= 1;

                }


                // Litterbugs and seagulls in this list shoot under the spriteList0 rule: same
                // value match, same 20-pixel window, and no canShoot check.
                if (spr.scoreValue == litterBugSpritePointValue |
                    spr.scoreValue == seagullSpritePointValue)
                {
                    if (player.GetPosition.X <= spr.GetPosition.X + 20 &&
                        player.GetPosition.X >= spr.GetPosition.X - 20)
                    {
                        // attackTimer must read exactly 0, so a sprite that fired in an earlier
                        // pass this frame holds fire here unless Update changed the timer.
                        if (spr.attackTimer == 0)
                        {
                            spr.attackTimer = 150;
                            position = spr.GetPosition;
                            if (spr.scoreValue == litterBugSpritePointValue)
                            {
                                LitterBugShoot();
                            }
                            else if (spr.scoreValue == seagullSpritePointValue)
                            {
                                SeagullShoot();
                            }

                        }
                    }
                }
                // Player two's test follows player one's, so with both in range a sprite fires
                // once per pass.
                if (((Game1)Game).TwoPlayers)
                {
                    if (spr.scoreValue == litterBugSpritePointValue |
                        spr.scoreValue == seagullSpritePointValue)
                    {
                        if (player2.GetPosition.X <= spr.GetPosition.X + 20 &&
                            player2.GetPosition.X >= spr.GetPosition.X - 20)
                        {
                            if (spr.attackTimer == 0)
                            {
                                spr.attackTimer = 150;
                                position = spr.GetPosition;
                                if (spr.scoreValue == litterBugSpritePointValue)
                                {
                                    LitterBugShoot();
                                }
                                else if (spr.scoreValue == seagullSpritePointValue)
                                {
                                    SeagullShoot();
                                }

                            }
                        }
                    }
                }
            }
#endregion
#region update auto sprites none guides man
            // This is the second pass over spriteList15, with another Update and the same poo and
            // shooting checks on each sprite's new position.
            for (int s = 0; s < spriteList15.Count; s++)
            {
                Sprite spr = spriteList15[s];

                // Each sprite moves again here, so a sprite that was hit in the first pass moves
                // at its raised speed.
                spr.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

#region poo collision detect

                // Regular poo hits in this pass score base value, like the first pass.
                for (int i = 0; i < pooList.Count; i++)
                {
                    Sprite poo = pooList[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        // Non-automated sprites in this list let poos pass here too.
                        if (spr is AutomatedSprite)
                        {
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);
                            ((Game1)Game).AddScore(spr.scoreValue);
                            // Every hit in this pass adds another 2 to the shared speed.X.
                            spr.ModifySpeed(speed.X += 2);
                            spr.ModifyCurrentFrame();
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            // The used poo leaves pooList at once.
                            pooList.RemoveAt(i);
                            i -= 1;
                        }

                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            if (spriteList15.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
#region object poo collision detect
                // Object poo hits in this pass score differently from regular poo hits in the same
                // pass.
                for (int i = 0; i < objectPooList25.Count; i++)
                {
                    Sprite poo = objectPooList25[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        if (spr is AutomatedSprite)
                        {
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);
                            // Unlike the regular poo loop just above, this object poo loop doubles
                            // the score for runners, so the same person can be worth more when hit
                            // by an object poo.
                            if (spr.runner)
                            {
                                ((Game1)Game).AddScore(spr.scoreValue * 2);
                            }
                            else
                            {
                                ((Game1)Game).AddScore(spr.scoreValue);
                            }
                            // Speed-up and frame change apply to every hit sprite here, with no
                            // exemptions.
                            spr.ModifySpeed(speed.X += 2);
                            spr.ModifyCurrentFrame();
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            // The object poo is removed from objectPooList25 by index, so i steps
                            // back.
                            objectPooList25.RemoveAt(i);
                            i -= 1;
                        }

                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            if (spriteList15.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
                // This end-of-iteration removal catches sprites that left the screen without
                // touching any poo.
                if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                {
                    if (spr.collisionCueName == "ZooOwner")
                    {
                        zooOwnerVisable = false;
                    }
                    if (spriteList15.Remove(spr))
                        s -= 1;

                }


                // The shooting rule for this pass matches the first pass over spriteList15.
                if (spr.scoreValue == litterBugSpritePointValue |
                    spr.scoreValue == seagullSpritePointValue)
                {
                    if (player.GetPosition.X <= spr.GetPosition.X + 20 &&
                        player.GetPosition.X >= spr.GetPosition.X - 20)
                    {
                        if (spr.attackTimer == 0)
                        {
                            spr.attackTimer = 150;
                            position = spr.GetPosition;
                            if (spr.scoreValue == litterBugSpritePointValue)
                            {
                                LitterBugShoot();
                            }
                            else if (spr.scoreValue == seagullSpritePointValue)
                            {
                                SeagullShoot();
                            }

                        }
                    }
                }
                // Player two's shooting test follows player one's as in the earlier passes.
                if (((Game1)Game).TwoPlayers)
                {
                    if (spr.scoreValue == litterBugSpritePointValue |
                        spr.scoreValue == seagullSpritePointValue)
                    {
                        if (player2.GetPosition.X <= spr.GetPosition.X + 20 &&
                            player2.GetPosition.X >= spr.GetPosition.X - 20)
                        {
                            if (spr.attackTimer == 0)
                            {
                                spr.attackTimer = 150;
                                position = spr.GetPosition;
                                if (spr.scoreValue == litterBugSpritePointValue)
                                {
                                    LitterBugShoot();
                                }
                                else if (spr.scoreValue == seagullSpritePointValue)
                                {
                                    SeagullShoot();
                                }

                            }
                        }
                    }
                }
            }
#endregion
#region update auto sprites man
            // This is the third and last pass over spriteList15 this frame, with another Update
            // and the same checks.
            for (int s = 0; s < spriteList15.Count; s++)
            {
                Sprite spr = spriteList15[s];

                // This third Update means sprites in this list move three times per frame, against
                // twice for spriteList0, 30, 45 and 60.
                spr.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

#region poo collision detect

                // Regular poos still in flight get a third test against these sprites here.
                for (int i = 0; i < pooList.Count; i++)
                {
                    Sprite poo = pooList[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        if (spr is AutomatedSprite)
                        {
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);
                            ((Game1)Game).AddScore(spr.scoreValue);
                            // Hits in this pass raise the shared speed.X as well, so a frame with
                            // many hits can lift it by a large amount.
                            spr.ModifySpeed(speed.X += 2);
                            spr.ModifyCurrentFrame();
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            // Removing the poo by index keeps the loop in step with the shrinking
                            // list.
                            pooList.RemoveAt(i);
                            i -= 1;
                        }

                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            if (spriteList15.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
#region object poo collision detect
                // Object poos get their third test against this list here.
                for (int i = 0; i < objectPooList25.Count; i++)
                {
                    Sprite poo = objectPooList25[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        if (spr is AutomatedSprite)
                        {
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);
                            // As in the second pass, object poo hits here double the score for
                            // runners.
                            if (spr.runner)
                            {
                                ((Game1)Game).AddScore(spr.scoreValue * 2);
                            }
                            else
                            {
                                ((Game1)Game).AddScore(spr.scoreValue);
                            }
                            // Every hit sprite is sped up and changes frame here.
                            spr.ModifySpeed(speed.X += 2);
                            spr.ModifyCurrentFrame();
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            // The object poo is removed by index.
                            objectPooList25.RemoveAt(i);
                            i -= 1;
                        }

                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            if (spriteList15.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
                // This is the last off-screen removal for this list this frame.
                if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                {
                    if (spr.collisionCueName == "ZooOwner")
                    {
                        zooOwnerVisable = false;
                    }
                    if (spriteList15.Remove(spr))
                        s -= 1;

                }


                // Shooting follows the same value match and 20-pixel window.
                if (spr.scoreValue == litterBugSpritePointValue |
                    spr.scoreValue == seagullSpritePointValue)
                {
                    if (player.GetPosition.X <= spr.GetPosition.X + 20 &&
                        player.GetPosition.X >= spr.GetPosition.X - 20)
                    {
                        if (spr.attackTimer == 0)
                        {
                            spr.attackTimer = 150;
                            position = spr.GetPosition;
                            if (spr.scoreValue == litterBugSpritePointValue)
                            {
                                LitterBugShoot();
                            }
                            else if (spr.scoreValue == seagullSpritePointValue)
                            {
                                SeagullShoot();
                            }

                        }
                    }
                }
                // Player two's shooting test is last for this list this frame.
                if (((Game1)Game).TwoPlayers)
                {
                    if (spr.scoreValue == litterBugSpritePointValue |
                        spr.scoreValue == seagullSpritePointValue)
                    {
                        if (player2.GetPosition.X <= spr.GetPosition.X + 20 &&
                            player2.GetPosition.X >= spr.GetPosition.X - 20)
                        {
                            if (spr.attackTimer == 0)
                            {
                                spr.attackTimer = 150;
                                position = spr.GetPosition;
                                if (spr.scoreValue == litterBugSpritePointValue)
                                {
                                    LitterBugShoot();
                                }
                                else if (spr.scoreValue == seagullSpritePointValue)
                                {
                                    SeagullShoot();
                                }

                            }
                        }
                    }
                }
            }

#endregion
#region update object sprites guides
            // objectList25 holds scenery objects. Regular poo touching a box, coach, bin or stall
            // is replaced by an object poo in objectPooList25 at the same spot. Each object poo
            // is then moved and checked against the object it came out of, once a frame.
            for (int o = 0; o < objectList25.Count; o++)
            {
                // Scenery objects are updated here once per frame, in a single pass.
                Sprite spr = objectList25[o];

                // The object moves before its poo tests, so conversions use its position after
                // this frame's move.
                spr.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

                // Only regular poos that missed every people and animal pass this frame reach this
                // test.
                for (int i = 0; i < pooList.Count; i++)
                {
                    Sprite poo = pooList[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        // Only ObjectSprite instances convert poo. The four cue names are tested
                        // with separate ifs, but a sprite has one name, so each poo is converted
                        // at most once, and a poo touching any other object stays in pooList.
                        if (spr is ObjectSprite)
                        {
                            // A box, coach, bin or stall each make an object poo the same way and
                            // differ only in the range of the random value.
                            if (spr.collisionCueName == "box")
                            {
                                // Each object kind draws its own random value, passed to the new
                                // Poo as its last argument. A box draws from 0 to 109, because
                                // Next's upper bound is not included.
                                int rand = ((Game1)Game).rnd.Next(110);
                                // The object poo starts where the regular poo was, with a 200x200
                                // frame, scale 0.15 and the regular poo's own speed.
                                position = poo.GetPosition;
                                //gets tint removes regular poo turns to object poo
                                objectPooList25.Add(new Poo(pooTexture, position,
                                new Point(200, 200), 0,
                                new Point(0, 0), new Point(0, 0), poo.speed, "Hit", 0, normalPooSize, rand)
                                { sourceObject = spr });
                                // The regular poo leaves pooList so it no longer moves or hits as
                                // a regular poo. The new one is tied to this object through
                                // sourceObject.
                                pooList.RemoveAt(i);
                                i -= 1;
                            }
                            if (spr.collisionCueName == "coach")
                            {
                                // A coach draws its value from 0 to 179.
                                int rand = ((Game1)Game).rnd.Next(180);
                                position = poo.GetPosition;
                                objectPooList25.Add(new Poo(pooTexture, position,
                                new Point(200, 200), 0,
                                new Point(0, 0), new Point(0, 0), poo.speed, "Hit", 0, normalPooSize, rand)
                                { sourceObject = spr });
                                // After the conversion the index steps back, and the remaining
                                // cue-name checks cannot match this object, so no second removal
                                // follows.
                                pooList.RemoveAt(i);
                                i -= 1;
                            }
                            if (spr.collisionCueName == "bin")
                            {
                                // A bin draws from 10 to 69 here. The same kind in objectList55
                                // draws from 30 to 69.
                                int rand = ((Game1)Game).rnd.Next(10, 70);
                                position = poo.GetPosition;
                                objectPooList25.Add(new Poo(pooTexture, position,
                                    new Point(200, 200), 0,
                                        new Point(0, 0), new Point(0, 0), poo.speed, "Hit", 0, normalPooSize, rand)
                                        { sourceObject = spr });
                                pooList.RemoveAt(i);
                                i -= 1;
                            }
                            if (spr.collisionCueName == "stall")
                            {
                                // A stall draws from 80 to 159 here. The same kind in objectList55
                                // draws from 60 to 159.
                                int rand = ((Game1)Game).rnd.Next(80, 160);
                                position = poo.GetPosition;
                                objectPooList25.Add(new Poo(pooTexture, position,
                                    new Point(200, 200), 0,
                                        new Point(0, 0), new Point(0, 0), poo.speed, "Hit", 0, normalPooSize, rand)
                                        { sourceObject = spr });
                                pooList.RemoveAt(i);
                                i -= 1;
                            }
                        }
                    }
                }

                // Object poos made in the loop above are already in the list, so one made this
                // frame also moves in this same iteration.
                for (int i = 0; i < objectPooList25.Count; i++)
                {
                    Sprite poo = objectPooList25[i];
                    // Each object poo moves and splats with the object it came out of alone.
                    if (poo.sourceObject != spr)
                        continue;

                    // An object poo moves only when the loop reaches its source object, so it
                    // moves at most once per frame.
                    poo.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);
                    // The cue-name test repeats the conversion rule, so only poos tied to the four
                    // converting object kinds can splat here.
                    if (spr.collisionCueName == "box" || spr.collisionCueName == "coach" || 
                        spr.collisionCueName == "bin" || spr.collisionCueName == "stall")
                    {
                        // An object poo splats once its Y drops below the object's collision top
                        // plus its hieghtOffset plus 20. Example: an object top at Y 300 and a
                        // hieghtOffset of 10 put the line at 330, so the poo splats as soon as Y
                        // is below 330.
                        if (poo.GetPosition.Y < spr.collisionRect.Y + poo.hieghtOffset + 20)
                        {
                            ((Game1)Game).PlayCue("Hit");
                            // Splatting on an object costs the same missPenalty, through AddScore,
                            // as a miss at the top of the screen.
                            splatType = ((Game1)Game).rnd.Next(noSplatsSprites);
                            ((Game1)Game).AddScore(missPenalty);
                            // lastPosition is shared with the top-of-screen miss code and copied
                            // into the new splat, as there.
                            lastPosition = poo.GetPosition;
                            objectPosition = spr.GetPosition;
                            // Object splats go into objectSplatList25 instead of splatList, with
                            // the same 1.7f variant when shovelExists is set.
                            if (shovelExists)
                            {
                                objectSplatList25.Add(new SplatSprite(splatTextures[splatType],
                                lastPosition, new Point(20, 20), 5, new Point(0, 0),
                                                    new Point(0, 0), new Vector2(0, 0), "Hit", 0,1.7f));
                            }
                            else
                            {
                                objectSplatList25.Add(new SplatSprite(splatTextures[splatType],
                                lastPosition, new Point(20, 20), 5, new Point(0, 0),
                                                    new Point(0, 0), new Vector2(0, 0), "Hit", 0));
                            }
                            // A splatted object poo leaves objectPooList25, so it can no longer
                            // hit the people in spriteList0 or spriteList15 on later frames.
                            objectPooList25.RemoveAt(i);
                            i -= 1;
                        }
                    }
                }
            }
#endregion
#region update sprites none guides
            // This is the first of two passes over spriteList30. Only regular poos are tested
            // against this list: no object poos, umbrellas or player damage.
            for (int s = 0; s < spriteList30.Count; s++)
            {
                Sprite spr = spriteList30[s];

                // Each sprite here is updated twice per frame, once in each pass.
                spr.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

#region poo collision detect

                // Only poos that missed spriteList0, spriteList15 and the scenery conversion are
                // still in pooList here.
                for (int i = 0; i < pooList.Count; i++)
                {
                    Sprite poo = pooList[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        // Hits in this list score base value, with no runner doubling.
                        if (spr is AutomatedSprite)
                        {
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);
                            ((Game1)Game).AddScore(spr.scoreValue);
                            // The shared speed.X rises here too, and every hit sprite changes
                            // frame.
                            spr.ModifySpeed(speed.X += 2);
                            spr.ModifyCurrentFrame();
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            // The used poo leaves pooList, so the second pass cannot hit with it.
                            pooList.RemoveAt(i);
                            i -= 1;
                        }

                        // The same zoo owner flag handling and reference removal apply as in the
                        // other lists.
                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            if (spriteList30.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
#region can shoot seagull
                // canShoot is reset each frame and cleared if the sprite overlaps any object in
                // objectList25.
                spr.canShoot = true;
                // The loop stops at the first overlapping object. With objectList25 empty it never
                // runs, and canShoot stays true from the line above.
                for (int i = 0; i < objectList25.Count; i++)
                {
                    Sprite obj = objectList25[i];
                    // Example: with three objects where only the second overlaps, canShoot reads
                    // true after the first, then false, and the loop breaks.
                    if(obj.collisionRect.Intersects(spr.collisionRect))
                    {
                        spr.canShoot = false;
                        break;
                    }
                    else
                    {
                        spr.canShoot = true;
                    }
                }
#endregion

                // The general off-screen removal for this pass runs after canShoot has been set.
                if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                {
                    if (spr.collisionCueName == "ZooOwner")
                    {
                        zooOwnerVisable = false;
                    }
                    if (spriteList30.Remove(spr))
                        s -= 1;

                }


                // Shooting follows the value match and 20-pixel window used in the other lists.
                if (spr.scoreValue == litterBugSpritePointValue |
                    spr.scoreValue == seagullSpritePointValue)
                {
                    if (player.GetPosition.X <= spr.GetPosition.X + 20 &&
                        player.GetPosition.X >= spr.GetPosition.X - 20)
                    {
                        // Shooting here also needs canShoot, so a sprite overlapping a scenery
                        // object in objectList25 holds fire.
                        if (spr.attackTimer == 0 && spr.canShoot)
                        {
                            spr.attackTimer = 150;
                            position = spr.GetPosition;
                            if (spr.scoreValue == litterBugSpritePointValue)
                            {
                                LitterBugShoot();
                            }
                            else if (spr.scoreValue == seagullSpritePointValue)
                            {
                                SeagullShoot();
                            }

                        }
                    }
                }
                // Player two is tested after player one, with the same canShoot condition.
                if (((Game1)Game).TwoPlayers)
                {
                    if (spr.scoreValue == litterBugSpritePointValue |
                        spr.scoreValue == seagullSpritePointValue)
                    {
                        if (player2.GetPosition.X <= spr.GetPosition.X + 20 &&
                            player2.GetPosition.X >= spr.GetPosition.X - 20)
                        {
                            // Player two triggers a shot under the same rule as player one.
                            if (spr.attackTimer == 0 && spr.canShoot)
                            {
                                spr.attackTimer = 150;
                                position = spr.GetPosition;
                                if (spr.scoreValue == litterBugSpritePointValue)
                                {
                                    LitterBugShoot();
                                }
                                else if (spr.scoreValue == seagullSpritePointValue)
                                {
                                    SeagullShoot();
                                }

                            }
                        }
                    }
                }
            
            }
#endregion
#region update sprites
            // This is the second pass over spriteList30. canShoot is not recomputed here, so the
            // value from the first pass is used, though the sprite has moved again since.
            for (int s = 0; s < spriteList30.Count; s++)
            {
                Sprite spr = spriteList30[s];

                // This second Update moves each sprite again before its poo and shooting tests.
                spr.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

#region poo collision detect

                // Regular poo hits in this pass score base value, as in the first pass.
                for (int i = 0; i < pooList.Count; i++)
                {
                    Sprite poo = pooList[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        if (spr is AutomatedSprite)
                        {
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);
                            ((Game1)Game).AddScore(spr.scoreValue);
                            // Each hit adds 2 more to the shared speed.X and advances the sprite's
                            // frame.
                            spr.ModifySpeed(speed.X += 2);
                            spr.ModifyCurrentFrame();
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            pooList.RemoveAt(i);
                            i -= 1;
                        }

                        // This removal inside a poo overlap follows the same rule as everywhere
                        // else.
                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            if (spriteList30.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
               
                // This is the last off-screen removal for spriteList30 this frame.
                if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                {
                    if (spr.collisionCueName == "ZooOwner")
                    {
                        zooOwnerVisable = false;
                    }
                    if (spriteList30.Remove(spr))
                        s -= 1;

                }


                // Shooting uses the same value match and 20-pixel window.
                if (spr.scoreValue == litterBugSpritePointValue |
                    spr.scoreValue == seagullSpritePointValue)
                {
                    if (player.GetPosition.X <= spr.GetPosition.X + 20 &&
                        player.GetPosition.X >= spr.GetPosition.X - 20)
                    {
                        // The canShoot value used here was computed in the first pass, before this
                        // pass's Update.
                        if (spr.attackTimer == 0 && spr.canShoot)
                        {
                            spr.attackTimer = 150;
                            position = spr.GetPosition;
                            if (spr.scoreValue == litterBugSpritePointValue)
                            {
                                LitterBugShoot();
                            }
                            else if (spr.scoreValue == seagullSpritePointValue)
                            {
                                SeagullShoot();
                            }

                        }
                    }
                }
                // Player two's test follows player one's with the same conditions.
                if (((Game1)Game).TwoPlayers)
                {
                    if (spr.scoreValue == litterBugSpritePointValue |
                        spr.scoreValue == seagullSpritePointValue)
                    {
                        if (player2.GetPosition.X <= spr.GetPosition.X + 20 &&
                            player2.GetPosition.X >= spr.GetPosition.X - 20)
                        {
                            if (spr.attackTimer == 0 && spr.canShoot)
                            {
                                spr.attackTimer = 150;
                                position = spr.GetPosition;
                                if (spr.scoreValue == litterBugSpritePointValue)
                                {
                                    LitterBugShoot();
                                }
                                else if (spr.scoreValue == seagullSpritePointValue)
                                {
                                    SeagullShoot();
                                }

                            }
                        }
                    }
                }

            }
#endregion
#region update auto sprites none guides 2
            // This is the first of two passes over spriteList45, which gets the same treatment as
            // spriteList30: regular poo hits, a canShoot check against objectList25, removal and
            // shooting.
            for (int s = 0; s < spriteList45.Count; s++)
            {
                Sprite spr = spriteList45[s];

                // Each sprite in this list is updated twice per frame.
                spr.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

#region poo collision detect

                // Hits here score base value and raise the shared speed.X, as in spriteList30.
                for (int i = 0; i < pooList.Count; i++)
                {
                    Sprite poo = pooList[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        if (spr is AutomatedSprite)
                        {
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);
                            ((Game1)Game).AddScore(spr.scoreValue);
                            // Every hit sprite is sped up and changes frame, with no cue-name
                            // exemptions.
                            spr.ModifySpeed(speed.X += 2);
                            spr.ModifyCurrentFrame();
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            pooList.RemoveAt(i);
                            i -= 1;
                        }

                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            // A sprite removed inside the overlap leaves the list at once, and s
                            // steps back.
                            if (spriteList45.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
#region can shoot seagull
                // canShoot for this list is tested against objectList25 only, not objectList55.
                spr.canShoot = true;
                for (int i = 0; i < objectList25.Count; i++)
                {
                    Sprite obj = objectList25[i];
                    if (obj.collisionRect.Intersects(spr.collisionRect))
                    {
                        spr.canShoot = false;
                        break;
                    }
                    else
                    {
                        spr.canShoot = true;
                    }
                }
#endregion

                // The general off-screen removal runs after canShoot has been set, as in
                // spriteList30.
                if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                {
                    if (spr.collisionCueName == "ZooOwner")
                    {
                        zooOwnerVisable = false;
                    }
                    if (spriteList45.Remove(spr))
                        s -= 1;

                }


                // Shooting needs a matching point value, a player within 20 pixels horizontally, a
                // zero attackTimer and canShoot.
                if (spr.scoreValue == litterBugSpritePointValue |
                    spr.scoreValue == seagullSpritePointValue)
                {
                    if (player.GetPosition.X <= spr.GetPosition.X + 20 &&
                        player.GetPosition.X >= spr.GetPosition.X - 20)
                    {
                        if (spr.attackTimer == 0 && spr.canShoot)
                        {
                            spr.attackTimer = 150;
                            position = spr.GetPosition;
                            if (spr.scoreValue == litterBugSpritePointValue)
                            {
                                LitterBugShoot();
                            }
                            else if (spr.scoreValue == seagullSpritePointValue)
                            {
                                SeagullShoot();
                            }

                        }
                    }
                }
                // Player two's test follows player one's with the same conditions.
                if (((Game1)Game).TwoPlayers)
                {
                    if (spr.scoreValue == litterBugSpritePointValue |
                        spr.scoreValue == seagullSpritePointValue)
                    {
                        if (player2.GetPosition.X <= spr.GetPosition.X + 20 &&
                            player2.GetPosition.X >= spr.GetPosition.X - 20)
                        {
                            if (spr.attackTimer == 0 && spr.canShoot)
                            {
                                spr.attackTimer = 150;
                                position = spr.GetPosition;
                                if (spr.scoreValue == litterBugSpritePointValue)
                                {
                                    LitterBugShoot();
                                }
                                else if (spr.scoreValue == seagullSpritePointValue)
                                {
                                    SeagullShoot();
                                }

                            }
                        }
                    }
                }

            }

#endregion
#region update psprites
            // This is the second pass over spriteList45. As with spriteList30, canShoot is reused
            // from the first pass, not recomputed.
            for (int s = 0; s < spriteList45.Count; s++)
            {
                Sprite spr = spriteList45[s];

                // Each sprite moves again before its second poo and shooting tests.
                spr.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

#region poo collision detect

                // Only poos that missed everything so far this frame reach this last test against
                // spriteList45.
                for (int i = 0; i < pooList.Count; i++)
                {
                    Sprite poo = pooList[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        if (spr is AutomatedSprite)
                        {
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);
                            ((Game1)Game).AddScore(spr.scoreValue);
                            spr.ModifySpeed(speed.X += 2);
                            spr.ModifyCurrentFrame();
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            pooList.RemoveAt(i);
                            i -= 1;
                        }

                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            // The same reference removal applies, and s moves only if the sprite
                            // was still in the list.
                            if (spriteList45.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
                
                // This is the last off-screen removal for spriteList45 this frame.
                if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                {
                    if (spr.collisionCueName == "ZooOwner")
                    {
                        zooOwnerVisable = false;
                    }
                    if (spriteList45.Remove(spr))
                        s -= 1;

                }


                // The shooting test matches the first pass, using the canShoot value from that
                // pass.
                if (spr.scoreValue == litterBugSpritePointValue |
                    spr.scoreValue == seagullSpritePointValue)
                {
                    if (player.GetPosition.X <= spr.GetPosition.X + 20 &&
                        player.GetPosition.X >= spr.GetPosition.X - 20)
                    {
                        if (spr.attackTimer == 0 && spr.canShoot)
                        {
                            spr.attackTimer = 150;
                            position = spr.GetPosition;
                            if (spr.scoreValue == litterBugSpritePointValue)
                            {
                                LitterBugShoot();
                            }
                            else if (spr.scoreValue == seagullSpritePointValue)
                            {
                                SeagullShoot();
                            }

                        }
                    }
                }
                // Player two's test comes last for this list.
                if (((Game1)Game).TwoPlayers)
                {
                    if (spr.scoreValue == litterBugSpritePointValue |
                        spr.scoreValue == seagullSpritePointValue)
                    {
                        if (player2.GetPosition.X <= spr.GetPosition.X + 20 &&
                            player2.GetPosition.X >= spr.GetPosition.X - 20)
                        {
                            if (spr.attackTimer == 0 && spr.canShoot)
                            {
                                spr.attackTimer = 150;
                                position = spr.GetPosition;
                                if (spr.scoreValue == litterBugSpritePointValue)
                                {
                                    LitterBugShoot();
                                }
                                else if (spr.scoreValue == seagullSpritePointValue)
                                {
                                    SeagullShoot();
                                }

                            }
                        }
                    }
                }

            }

#endregion
#region update object sprites none guides
            // This is the same conversion pass as for objectList25, but for objectList55, storing
            // into objectPooList55 and objectSplatList55. These object poos are tested only
            // against their own source objects.
            for (int o = 0; o < objectList55.Count; o++)
            {
                Sprite spr = objectList55[o];

                spr.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

                // Regular poos that missed every list handled so far, objectList25 included, are
                // tested against these objects.
                for (int i = 0; i < pooList.Count; i++)
                {
                    Sprite poo = pooList[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        // Only ObjectSprite instances convert poo, and each poo is converted at
                        // most once, since a sprite has a single cue name.
                        if (spr is ObjectSprite)
                        {
                            if (spr.collisionCueName == "box")
                            {
                                // A box draws from 0 to 109 and a coach from 0 to 179, the same
                                // ranges as in objectList25.
                                int rand = ((Game1)Game).rnd.Next(110);
                                position = poo.GetPosition;
                                //gets tint removes regular poo turns to object poo
                                objectPooList55.Add(new Poo(pooTexture, position,
                                new Point(200, 200), 0,
                                new Point(0, 0), new Point(0, 0), poo.speed, "Hit", 0, normalPooSize, rand)
                                { sourceObject = spr });
                                // The regular poo leaves pooList, and the new object poo is tied
                                // to this object through sourceObject.
                                pooList.RemoveAt(i);
                                i -= 1;
                            }
                            if (spr.collisionCueName == "coach")
                            {
                                int rand = ((Game1)Game).rnd.Next(180);
                                position = poo.GetPosition;
                                objectPooList55.Add(new Poo(pooTexture, position,
                                new Point(200, 200), 0,
                                new Point(0, 0), new Point(0, 0), poo.speed, "Hit", 0, normalPooSize, rand)
                                { sourceObject = spr });
                                pooList.RemoveAt(i);
                                i -= 1;
                            }
                            if (spr.collisionCueName == "bin")
                            {
                                // A bin here draws from 30 to 69, narrower than the 10 to 69 used
                                // in objectList25.
                                int rand = ((Game1)Game).rnd.Next(30, 70);
                                position = poo.GetPosition;
                                objectPooList55.Add(new Poo(pooTexture, position,
                                    new Point(200, 200), 0,
                                        new Point(0, 0), new Point(0, 0), poo.speed, "Hit", 0, normalPooSize, rand)
                                        { sourceObject = spr });
                                pooList.RemoveAt(i);
                                i -= 1;
                            }
                            if (spr.collisionCueName == "stall")
                            {
                                // A stall here draws from 60 to 159, wider than the 80 to 159 used
                                // in objectList25.
                                int rand = ((Game1)Game).rnd.Next(60, 160);
                                position = poo.GetPosition;
                                objectPooList55.Add(new Poo(pooTexture, position,
                                    new Point(200, 200), 0,
                                        new Point(0, 0), new Point(0, 0), poo.speed, "Hit", 0, normalPooSize, rand)
                                        { sourceObject = spr });
                                pooList.RemoveAt(i);
                                i -= 1;
                            }
                        }
                    }
                }

                // Object poos made just above are in the list already, so they first move in this
                // same iteration.
                for (int i = 0; i < objectPooList55.Count; i++)
                {
                    Sprite poo = objectPooList55[i];
                    // Each object poo moves and splats with the object it came out of alone.
                    if (poo.sourceObject != spr)
                        continue;

                    // As in objectList25, an object poo moves only when the loop reaches its
                    // source object.
                    poo.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);
                    if (spr.collisionCueName == "box" || spr.collisionCueName == "coach" ||
                        spr.collisionCueName == "bin" || spr.collisionCueName == "stall")
                    {
                        // The splat line is the object's collision top plus hieghtOffset plus 20.
                        // Example: a top of 250 and an offset of 8 make the poo splat once Y is
                        // below 278.
                        if (poo.GetPosition.Y < spr.collisionRect.Y + poo.hieghtOffset + 20)
                        {
                            ((Game1)Game).PlayCue("Hit");
                            splatType = ((Game1)Game).rnd.Next(noSplatsSprites);
                            ((Game1)Game).AddScore(missPenalty);
                            lastPosition = poo.GetPosition;
                            objectPosition = spr.GetPosition;
                            // The splat goes into objectSplatList55, with the 1.7f variant when
                            // shovelExists is set.
                            if (shovelExists)
                            {
                                objectSplatList55.Add(new SplatSprite(splatTextures[splatType],
                                lastPosition, new Point(20, 20), 5, new Point(0, 0),
                                                    new Point(0, 0), new Vector2(0, 0), "Hit", 0, 1.7f));
                            }
                            else
                            {
                                objectSplatList55.Add(new SplatSprite(splatTextures[splatType],
                                lastPosition, new Point(20, 20), 5, new Point(0, 0),
                                                    new Point(0, 0), new Vector2(0, 0), "Hit", 0));
                            }
                            // The splatted object poo is removed, and i steps back for the next
                            // one.
                            objectPooList55.RemoveAt(i);
                            i -= 1;
                        }
                    }
                }
            }
#endregion
#region update sprites none guides 3
            // This is the first of two passes over spriteList60. It adds a second shooting gate,
            // canShoot2, tested against objectList55.
            for (int s = 0; s < spriteList60.Count; s++)
            {
                Sprite spr = spriteList60[s];

                // Each sprite in this list is updated twice per frame.
                spr.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

#region poo collision detect

                // Hits here score base value and raise the shared speed.X, like spriteList30 and
                // spriteList45.
                for (int i = 0; i < pooList.Count; i++)
                {
                    Sprite poo = pooList[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        if (spr is AutomatedSprite)
                        {
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);
                            ((Game1)Game).AddScore(spr.scoreValue);
                            spr.ModifySpeed(speed.X += 2);
                            spr.ModifyCurrentFrame();
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            pooList.RemoveAt(i);
                            i -= 1;
                        }

                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            // A sprite removed inside a poo overlap leaves the list at once, and s
                            // steps back.
                            if (spriteList60.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion
#region can shoot seagull
                // canShoot checks this sprite against objectList25, stopping at the first overlap.
                spr.canShoot = true;
                for (int i = 0; i < objectList25.Count; i++)
                {
                    Sprite obj = objectList25[i];
                    if (obj.collisionRect.Intersects(spr.collisionRect))
                    {
                        spr.canShoot = false;
                        break;
                    }
                    else
                    {
                        spr.canShoot = true;
                    }
                }
#endregion
#region can shoot2 seagull
                // canShoot2 does the same test against objectList55. With objectList55 empty it
                // stays true.
                spr.canShoot2 = true;
                for (int i = 0; i < objectList55.Count; i++)
                {
                    Sprite obj = objectList55[i];
                    if (obj.collisionRect.Intersects(spr.collisionRect))
                    {
                        spr.canShoot2 = false;
                        break;
                    }
                    else
                    {
                        spr.canShoot2 = true;
                    }
                }
#endregion
                // The general off-screen removal runs after both flags are set.
                if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                {
                    if (spr.collisionCueName == "ZooOwner")
                    {
                        zooOwnerVisable = false;
                    }
                    if (spriteList60.Remove(spr))
                        s -= 1;

                }


                // Shooting uses the same value match and 20-pixel window as every other list.
                if (spr.scoreValue == litterBugSpritePointValue |
                    spr.scoreValue == seagullSpritePointValue)
                {
                    if (player.GetPosition.X <= spr.GetPosition.X + 20 &&
                        player.GetPosition.X >= spr.GetPosition.X - 20)
                    {
                        // Both flags must be true, so overlapping a scenery object from either
                        // list blocks the shot. Example: overlapping only an objectList55 object
                        // leaves canShoot true but canShoot2 false, and the sprite does not fire.
                        if (spr.attackTimer == 0 && spr.canShoot && spr.canShoot2)
                        {
                            spr.attackTimer = 150;
                            position = spr.GetPosition;
                            if (spr.scoreValue == litterBugSpritePointValue)
                            {
                                LitterBugShoot();
                            }
                            else if (spr.scoreValue == seagullSpritePointValue)
                            {
                                SeagullShoot();
                            }

                        }
                    }
                }
                // Player two's test follows player one's with both flags required.
                if (((Game1)Game).TwoPlayers)
                {
                    if (spr.scoreValue == litterBugSpritePointValue |
                        spr.scoreValue == seagullSpritePointValue)
                    {
                        if (player2.GetPosition.X <= spr.GetPosition.X + 20 &&
                            player2.GetPosition.X >= spr.GetPosition.X - 20)
                        {
                            if (spr.attackTimer == 0 && spr.canShoot && spr.canShoot2)
                            {
                                spr.attackTimer = 150;
                                position = spr.GetPosition;
                                if (spr.scoreValue == litterBugSpritePointValue)
                                {
                                    LitterBugShoot();
                                }
                                else if (spr.scoreValue == seagullSpritePointValue)
                                {
                                    SeagullShoot();
                                }

                            }
                        }
                    }
                }
            
            }
#endregion
#region update sprites2
            // This is the second pass over spriteList60. Both canShoot and canShoot2 are reused
            // from the first pass, not recomputed.
            for (int s = 0; s < spriteList60.Count; s++)
            {
                Sprite spr = spriteList60[s];

                // Each sprite moves again before its second poo and shooting tests.
                spr.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

#region poo collision detect

                // This is the last poo test in the method. Poos still in pooList after it stay in
                // flight for the next frame.
                for (int i = 0; i < pooList.Count; i++)
                {
                    Sprite poo = pooList[i];
                    if (poo.collisionRect.Intersects(spr.collisionRect))
                    {
                        if (spr is AutomatedSprite)
                        {
                            if (spr.collisionCueName != null)
                                ((Game1)Game).PlayCue(spr.collisionCueName);
                            ((Game1)Game).AddScore(spr.scoreValue);
                            spr.ModifySpeed(speed.X += 2);
                            spr.ModifyCurrentFrame();
                            //update level data collected
                            if (spr.collisionCueName == "Man")
                            {
                                ((Game1)Game).lvlMenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Boy")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Girl")
                            {
                                ((Game1)Game).lvlKidsHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "Woman")
                            {
                                ((Game1)Game).lvlWomenHit += 1;
                                spr.runner = true;
                            }
                            if (spr.collisionCueName == "RangerMan" ||
                                spr.collisionCueName == "RangerWoman")
                            {
                                ((Game1)Game).lvlRangersHit += 1;
                            }
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                if (!zooOwnerIn & !zooOwnerOut)
                                {
                                    zooOwnerIn = true;
                                }
                                ((Game1)Game).lvlOwnersHit += 1;
                            }
                            hitType = ((Game1)Game).rnd.Next(noHitSprites);
                            hitList.Add(new SplatSprite(hitTextures[hitType],
                            spr.GetPosition, new Point(80, 64),
                                5, new Point(0, 0), new Point(0, 0),
                                    new Vector2(0, 0), "Hit", 0, 1f));
                            ((Game1)Game).PlayCue("Hit");
                            pooList.RemoveAt(i);
                            i -= 1;
                        }

                        if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                        {
                            if (spr.collisionCueName == "ZooOwner")
                            {
                                zooOwnerVisable = false;
                            }
                            if (spriteList60.Remove(spr))
                                s -= 1;

                        }
                    }
                }
#endregion

                // This is the last off-screen removal in the method.
                if (spr.IsOutOfBounds(Game.GraphicsDevice.Viewport.Bounds))
                {
                    if (spr.collisionCueName == "ZooOwner")
                    {
                        zooOwnerVisable = false;
                    }
                    if (spriteList60.Remove(spr))
                        s -= 1;

                }


                // Shooting in this final pass uses the same conditions as the first pass over
                // spriteList60.
                if (spr.scoreValue == litterBugSpritePointValue |
                    spr.scoreValue == seagullSpritePointValue)
                {
                    if (player.GetPosition.X <= spr.GetPosition.X + 20 &&
                        player.GetPosition.X >= spr.GetPosition.X - 20)
                    {
                        // Both flags come from the first pass, taken before this pass's Update
                        // moved the sprite.
                        if (spr.attackTimer == 0 && spr.canShoot && spr.canShoot2)
                        {
                            spr.attackTimer = 150;
                            position = spr.GetPosition;
                            if (spr.scoreValue == litterBugSpritePointValue)
                            {
                                LitterBugShoot();
                            }
                            else if (spr.scoreValue == seagullSpritePointValue)
                            {
                                SeagullShoot();
                            }

                        }
                    }
                }
                // Player two's shooting test is the last step of the frame.
                if (((Game1)Game).TwoPlayers)
                {
                    if (spr.scoreValue == litterBugSpritePointValue |
                        spr.scoreValue == seagullSpritePointValue)
                    {
                        if (player2.GetPosition.X <= spr.GetPosition.X + 20 &&
                            player2.GetPosition.X >= spr.GetPosition.X - 20)
                        {
                            if (spr.attackTimer == 0 && spr.canShoot && spr.canShoot2)
                            {
                                spr.attackTimer = 150;
                                position = spr.GetPosition;
                                if (spr.scoreValue == litterBugSpritePointValue)
                                {
                                    LitterBugShoot();
                                }
                                else if (spr.scoreValue == seagullSpritePointValue)
                                {
                                    SeagullShoot();
                                }

                            }
                        }
                    }
                }

            }
#endregion 

        }
    }
}
