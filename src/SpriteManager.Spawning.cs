/*
 * Picks and creates the next enemy sprite, shortens the spawn interval as play goes on, and
 * empties the game's sprite lists. SpawnEnemy draws everything from the Random held by Game1. It
 * first rolls a lane offset (0, 15, 30, 45 or 60) and a side, then compares a 0 to 99 roll against
 * running sums of the likelihood fields. The chosen person goes into the list for that lane, while
 * seagulls, coconuts, alligators, hawks and kangaroos always go into spriteList0. It also writes
 * the spriteEffect, spriteImgMod and zooOwnerVisable fields, which keep their values after it
 * returns. AdjustSpawnTimes lowers enemySpawnMaxMilliseconds and enemySpawnMinMilliseconds
 * together on a timer, and ClearLists removes every entry from the fourteen lists it names.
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
    /// <summary>
    /// This is a game component that implements IUpdateable.
    /// </summary>
    public partial class SpriteManager : Microsoft.Xna.Framework.DrawableGameComponent
    {
        /// <summary>
        /// Adds at most one new sprite per call. The steps run in a fixed order: first the lane
        /// offset, then the side (start position, horizontal speed and flip), then the category
        /// roll. Most branches reuse the position and speed from the first two steps. The coconut,
        /// hawk and kangaroo branches replace part or all of them, and the alligator branch keeps
        /// only the direction. Every branch except the zoo owner branch while an owner is visible
        /// adds exactly one sprite. If the category roll is not below the total of all likelihoods,
        /// nothing is added.
        /// </summary>
        private void SpawnEnemy()
        {
            /*
             * This function spawns enemies allowing for a decent mix of various people, animals, and events.
             * It is long, but lots of random events need to be programmed for.
             */

            // local variables for the function
            Vector2 spriteSpeed = Vector2.Zero;
            // Both values are always overwritten by the side switch below, because Next(2) returns
            // only 0 or 1. The zero defaults are needed only so the compiler sees the variables as
            // assigned.
            Vector2 spritePosition = Vector2.Zero;
            // set the hitzone. Note that if the assets are changed, the hit zone may need to be
            // defined differently as this point presents a 2 dimensional point.
            Point spriteHitZone = new Point(75, 75);
            // set the intersection variable
            int intersectionModifier = ((Game1)Game).rnd.Next(75);
            // and adjust to meet the lines drawn in Game1
            if (intersectionModifier < 15)
            {
                // Next(75) returns 0 to 74, and this chain snaps that value to one of five lane
                // offsets. For example, 9 becomes 0, 22 becomes 15, 37 becomes 30, 52 becomes 45
                // and 70 becomes 60.
                intersectionModifier = 0;
            }

            // A value of exactly 30, 45 or 60 fails every strict comparison below and is left
            // unchanged, which is already its correct bucket. Each bucket therefore covers 15 of
            // the 75 possible values, so each lane has a one in five chance.
            if (intersectionModifier > 14 && intersectionModifier < 30)
            {
                intersectionModifier = 15;
            }

            // The check against 30 stays strict on both sides, so a value that was just set to 15
            // or 0 above can never be moved again.
            if (intersectionModifier > 30 && intersectionModifier < 45)
            {
                intersectionModifier = 30;
            }

            if (intersectionModifier > 45 && intersectionModifier < 60)
            {
                intersectionModifier = 45;
            }

            // This covers 61 through 74. Together with an unchanged 60, the top bucket holds 15
            // values, the same as the others.
            if (intersectionModifier > 60)
            {
                intersectionModifier = 60;
            }
            // end intersection modifier

            // find out if the sprite comes from the left or right side
            switch(((Game1)Game).rnd.Next(2))
            {
                // Enters from the left edge. The Y is half the back buffer height, minus the 75
                // from spriteHitZone, minus the lane offset, so a larger offset places the sprite
                // higher. With a 720 pixel high buffer and offset 30, Y is 360 - 75 - 30 = 255.
                case 0:
                    spritePosition = new Vector2(0, Game.GraphicsDevice.PresentationParameters.BackBufferHeight/2 - spriteHitZone.Y - intersectionModifier);
                    // Random.Next excludes its upper bound, so the speed is an integer from
                    // enemyMinSpeed to enemyMaxSpeed - 1. Next also requires enemyMinSpeed to be
                    // no greater than enemyMaxSpeed.
                    spriteSpeed = new Vector2(((Game1)Game).rnd.Next(enemyMinSpeed, enemyMaxSpeed), 0);
                    // spriteEffect is a field rather than a local, so the value chosen here
                    // persists after the call. It is handed to every person, seagull and alligator
                    // created below.
                    spriteEffect = SpriteEffects.None;
                    break;
                case 1:
                    // Starts at an X equal to the back buffer width with the same lane-based Y as
                    // the left side, so both sides of one lane share a row.
                    spritePosition = new Vector2(Game.GraphicsDevice.PresentationParameters.BackBufferWidth, Game.GraphicsDevice.PresentationParameters.BackBufferHeight / 2 - spriteHitZone.Y - intersectionModifier);
                    // The same speed range is negated so the sprite moves leftward. The alligator
                    // branch later reads this sign to learn which side was chosen.
                    spriteSpeed = new Vector2(-((Game1)Game).rnd.Next(enemyMinSpeed, enemyMaxSpeed), 0);
                    // Sprites coming from the right are mirrored so they face their direction of
                    // travel, compared with the unflipped sprites from the left.
                    spriteEffect = SpriteEffects.FlipHorizontally;
                    break;
            }

            // Compared against cumulative sums of the likelihood fields, so each field acts as a
            // percentage width. For example, with likelihoodAdult 40 and likelihoodChild 20, rolls
            // 0 to 39 give an adult and 40 to 59 give a child. If the fields sum to less than 100,
            // higher rolls spawn nothing. If they sum to more, later categories are cut short.
            int rndNum = ((Game1)Game).rnd.Next(100);
            
            //check generated random number and use percent chance given followed by the image number to figure out the sprite to send at the person
            if (rndNum < likelihoodAdult)
            {
                // get random male or female
                if (((Game1)Game).rnd.Next(2) == 0)
                {
                    // Female
                    spriteImgMod = ((Game1)Game).rnd.Next(noFemaleSprites);
                    // intersectionModifier can only be 0, 15, 30, 45 or 60 at this point, so
                    // exactly one of these five checks adds the sprite. Only the target list
                    // differs between them.
                    if (intersectionModifier == 0)
                    {
                        // spriteImgMod was drawn from Next(noFemaleSprites), so it is an index
                        // from 0 to noFemaleSprites - 1 into womanTextures. That array must hold
                        // at least that many entries.
                        spriteList0.Add(new AutomatedSprite(womanTextures[spriteImgMod],
                        spritePosition,
                        new Point(57, 111),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Woman",
                        adultSpritePointValue,
                        spriteEffect));
                    }
                    // The only change from the branch above is the list, which keeps this sprite
                    // with the others on the 15 offset lane.
                    if  (intersectionModifier == 15)
                    {
                        spriteList15.Add(new AutomatedSprite(womanTextures[spriteImgMod],
                        spritePosition,
                        new Point(57, 111),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Woman",
                        adultSpritePointValue,
                        spriteEffect));
                    }
                    if  (intersectionModifier == 30)
                    {
                        spriteList30.Add(new AutomatedSprite(womanTextures[spriteImgMod],
                        spritePosition,
                        new Point(57, 111),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Woman",
                        adultSpritePointValue,
                        spriteEffect));
                    }
                    if  (intersectionModifier == 45)
                    {
                        spriteList45.Add(new AutomatedSprite(womanTextures[spriteImgMod],
                        spritePosition,
                        new Point(57, 111),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Woman",
                        adultSpritePointValue,
                        spriteEffect));
                    }
                    if  (intersectionModifier == 60)
                    {
                        spriteList60.Add(new AutomatedSprite(womanTextures[spriteImgMod],
                        spritePosition,
                        new Point(57, 111),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Woman",
                        adultSpritePointValue,
                        spriteEffect));
                    }
                        
                }
                else
                {
                    // Male
                    spriteImgMod = ((Game1)Game).rnd.Next(noMaleSprites);
                    // Mirrors the female branch using manTextures and noMaleSprites, with the same
                    // 57 by 111 size, the same point value and the same lane dispatch.
                    if (intersectionModifier == 0)
                    {
                        spriteList0.Add(new AutomatedSprite(manTextures[spriteImgMod],
                        spritePosition,
                        new Point(57, 111),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Man",
                        adultSpritePointValue,
                        spriteEffect));
                    }
                    if  (intersectionModifier == 15)
                    {
                        spriteList15.Add(new AutomatedSprite(manTextures[spriteImgMod],
                        spritePosition,
                        new Point(57, 111),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Man",
                        adultSpritePointValue,
                        spriteEffect));
                    }
                    if  (intersectionModifier == 30)
                    {
                        spriteList30.Add(new AutomatedSprite(manTextures[spriteImgMod],
                        spritePosition,
                        new Point(57, 111),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Man",
                        adultSpritePointValue,
                        spriteEffect));
                    }
                    if  (intersectionModifier == 45)
                    {
                        spriteList45.Add(new AutomatedSprite(manTextures[spriteImgMod],
                        spritePosition,
                        new Point(57, 111),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Man",
                        adultSpritePointValue,
                        spriteEffect));
                    }
                    if  (intersectionModifier == 60)
                    {
                        spriteList60.Add(new AutomatedSprite(manTextures[spriteImgMod],
                        spritePosition,
                        new Point(57, 111),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Man",
                        adultSpritePointValue,
                        spriteEffect));
                    }
                }
            }

            // define child percent chance. All variables must be evaluated for the difference between one grouping and the next.
            else if (rndNum < likelihoodAdult + likelihoodChild)
            {
                // A fair coin decides between boy and girl. Both children get the smaller 48 by 70
                // size and childSpritePointValue.
                if (((Game1)Game).rnd.Next(2) == 0)
                {
                    // Moves the child 41 pixels further down the screen. 41 is 111 minus 70, the
                    // gap between the adult and child Point heights passed below, so a child's Y
                    // plus 70 equals an adult's Y plus 111 on the same lane. The shift must come
                    // before the lane checks so that every list receives the adjusted position.
                    spritePosition.Y = spritePosition.Y + 41;
                    // Boy
                    spriteImgMod = ((Game1)Game).rnd.Next(noBoySprites);
                    // The lane dispatch still uses the unshifted intersectionModifier, so a child
                    // joins the same lane list as an adult rolled with that offset.
                    if (intersectionModifier == 0)
                    {
                        spriteList0.Add(new AutomatedSprite(boyTextures[spriteImgMod],
                        spritePosition,
                        new Point(48, 70),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Boy",
                        childSpritePointValue,
                        spriteEffect));
                    }
                    if (intersectionModifier == 15)
                    {
                        spriteList15.Add(new AutomatedSprite(boyTextures[spriteImgMod],
                        spritePosition,
                        new Point(48, 70),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Boy",
                        childSpritePointValue,
                        spriteEffect));
                    }
                    if (intersectionModifier == 30)
                    {
                        spriteList30.Add(new AutomatedSprite(boyTextures[spriteImgMod],
                        spritePosition,
                        new Point(48, 70),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Boy",
                        childSpritePointValue,
                        spriteEffect));
                    }
                    if (intersectionModifier == 45)
                    {
                        spriteList45.Add(new AutomatedSprite(boyTextures[spriteImgMod],
                        spritePosition,
                        new Point(48, 70),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Boy",
                        childSpritePointValue,
                        spriteEffect));
                    }
                    if (intersectionModifier == 60)
                    {
                        spriteList60.Add(new AutomatedSprite(boyTextures[spriteImgMod],
                        spritePosition,
                        new Point(48, 70),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Boy",
                        childSpritePointValue,
                        spriteEffect));
                    }
                }
                else
                {
                    // The same 41 pixel shift as for boys, applied before spriteImgMod is drawn
                    // and before any sprite is built.
                    spritePosition.Y = spritePosition.Y + 41;
                    // Girl
                    spriteImgMod = ((Game1)Game).rnd.Next(noGirlSprites);
                    // spriteImgMod here indexes girlTextures, bounded by noGirlSprites rather than
                    // the boy count.
                    if (intersectionModifier == 0)
                    {
                        spriteList0.Add(new AutomatedSprite(girlTextures[spriteImgMod],
                        spritePosition,
                        new Point(48, 70),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Girl",
                        childSpritePointValue,
                        spriteEffect));
                    }
                    if (intersectionModifier == 15)
                    {
                        spriteList15.Add(new AutomatedSprite(girlTextures[spriteImgMod],
                        spritePosition,
                        new Point(48, 70),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Girl",
                        childSpritePointValue,
                        spriteEffect));
                    }
                    if (intersectionModifier == 30)
                    {
                        spriteList30.Add(new AutomatedSprite(girlTextures[spriteImgMod],
                        spritePosition,
                        new Point(48, 70),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Girl",
                        childSpritePointValue,
                        spriteEffect));
                    }
                    if (intersectionModifier == 45)
                    {
                        spriteList45.Add(new AutomatedSprite(girlTextures[spriteImgMod],
                        spritePosition,
                        new Point(48, 70),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Girl",
                        childSpritePointValue,
                        spriteEffect));
                    }
                    if (intersectionModifier == 60)
                    {
                        spriteList60.Add(new AutomatedSprite(girlTextures[spriteImgMod],
                        spritePosition,
                        new Point(48, 70),
                        10,
                        new Point(0, 0),
                        new Point(10, 1),
                        spriteSpeed,
                        "Girl",
                        childSpritePointValue,
                        spriteEffect));
                    }
                }
            }

            // define the seagull chance
            else if (rndNum < likelihoodAdult + likelihoodChild + likelihoodSeagull)
            {
                // Raises the seagull 200 pixels above the lane row it rolled, keeping the side's
                // X, speed and flip.
                spritePosition.Y = spritePosition.Y - 200;
                // Seagulls always go into spriteList0 whatever the rolled lane, so
                // intersectionModifier affects only their height.
                spriteList0.Add(new AutomatedSprite(seagullTexture,
                    spritePosition,
                    new Point(45, 35),
                    10,
                    new Point(0, 0),
                    new Point(10, 1),
                    spriteSpeed,
                    "Seagull",
                    seagullSpritePointValue,
                    spriteEffect));

                // playCue used as audio effects
                ((Game1)Game).PlayCue("Seagull");
            }

                 // litter bug chance
            else if (rndNum < likelihoodAdult + likelihoodChild + likelihoodSeagull + likelihoodLitterBug)
            {
                // get random male or female
                if (((Game1)Game).rnd.Next(2) == 0)
{
                    // Female
                    spriteImgMod = ((Game1)Game).rnd.Next(noFemaleSprites);
                    // A litter bug reuses the adult textures, the 57 by 111 size and the "Woman"
                    // or "Man" tags. Only litterBugSpritePointValue sets it apart from an ordinary
                    // adult, so code that checks only the tag treats both alike.
                    if (intersectionModifier == 0)
                    {
                        spriteList0.Add(new AutomatedSprite(womanTextures[spriteImgMod],
        spritePosition,
        new Point(57, 111),
        10,
        new Point(0, 0),
        new Point(10, 1),
        spriteSpeed,
        "Woman",
        litterBugSpritePointValue,
        spriteEffect));
                    }
                    if (intersectionModifier == 15)
                    {
                        spriteList15.Add(new AutomatedSprite(womanTextures[spriteImgMod],
        spritePosition,
        new Point(57, 111),
        10,
        new Point(0, 0),
        new Point(10, 1),
        spriteSpeed,
        "Woman",
        litterBugSpritePointValue,
        spriteEffect));
                    }
                    if (intersectionModifier == 30)
                    {
                        spriteList30.Add(new AutomatedSprite(womanTextures[spriteImgMod],
        spritePosition,
        new Point(57, 111),
        10,
        new Point(0, 0),
        new Point(10, 1),
        spriteSpeed,
        "Woman",
        litterBugSpritePointValue,
        spriteEffect));
                    }
                    if (intersectionModifier == 45)
                    {
                        spriteList45.Add(new AutomatedSprite(womanTextures[spriteImgMod],
        spritePosition,
        new Point(57, 111),
        10,
        new Point(0, 0),
        new Point(10, 1),
        spriteSpeed,
        "Woman",
        litterBugSpritePointValue,
        spriteEffect));
                    }
                    if (intersectionModifier == 60)
                    {
                        spriteList60.Add(new AutomatedSprite(womanTextures[spriteImgMod],
        spritePosition,
        new Point(57, 111),
        10,
        new Point(0, 0),
        new Point(10, 1),
        spriteSpeed,
        "Woman",
        litterBugSpritePointValue,
        spriteEffect));
                    }
                }
                else
                {
                    // Male
                    spriteImgMod = ((Game1)Game).rnd.Next(noMaleSprites);
                    // Male litter bug. It follows the same lane dispatch as the female case,
                    // drawing its index from noMaleSprites.
                    if (intersectionModifier == 0)
                    {
                        spriteList0.Add(new AutomatedSprite(manTextures[spriteImgMod],
        spritePosition,
        new Point(57, 111),
        10,
        new Point(0, 0),
        new Point(10, 1),
        spriteSpeed,
        "Man",
        litterBugSpritePointValue,
        spriteEffect));
                    }
                    if (intersectionModifier == 15)
                    {
                        spriteList15.Add(new AutomatedSprite(manTextures[spriteImgMod],
        spritePosition,
        new Point(57, 111),
        10,
        new Point(0, 0),
        new Point(10, 1),
        spriteSpeed,
        "Man",
        litterBugSpritePointValue,
        spriteEffect));
                    }
                    if (intersectionModifier == 30)
                    {
                        spriteList30.Add(new AutomatedSprite(manTextures[spriteImgMod],
        spritePosition,
        new Point(57, 111),
        10,
        new Point(0, 0),
        new Point(10, 1),
        spriteSpeed,
        "Man",
        litterBugSpritePointValue,
        spriteEffect));
                    }
                    if (intersectionModifier == 45)
                    {
                        spriteList45.Add(new AutomatedSprite(manTextures[spriteImgMod],
        spritePosition,
        new Point(57, 111),
        10,
        new Point(0, 0),
        new Point(10, 1),
        spriteSpeed,
        "Man",
        litterBugSpritePointValue,
        spriteEffect));
                    }
                    if (intersectionModifier == 60)
                    {
                        spriteList60.Add(new AutomatedSprite(manTextures[spriteImgMod],
        spritePosition,
        new Point(57, 111),
        10,
        new Point(0, 0),
        new Point(10, 1),
        spriteSpeed,
        "Man",
        litterBugSpritePointValue,
        spriteEffect));
                    }
                }
            }

            // define the coconut chance
            else if (rndNum < likelihoodAdult + likelihoodChild + likelihoodSeagull + likelihoodLitterBug + likelihoodCoconut)
            {
                // A negative Y speed sends the coconut upward on screen, because XNA screen Y
                // grows downward.
                spriteSpeed.Y = -6;
                // Next(10) gives 0 to 9, so after the +1 and the negation below, the horizontal
                // speed is -1 to -10. A roll of 4 gives -5.
                spriteSpeed.X = ((Game1)Game).rnd.Next(10) + 1;
                spriteSpeed.X = spriteSpeed.X * -1;
                // Coconuts always start at the right edge and move left, overriding whichever side
                // was rolled. Their Y is the lane row raised by 100.
                spritePosition.X = Game.GraphicsDevice.PresentationParameters.BackBufferWidth;
                spritePosition.Y = spritePosition.Y - 100;
                // Built as a Coconut rather than an AutomatedSprite. It passes a Point(0, 0) where
                // the other sprites pass Point(10, 1), and 1f where they pass spriteEffect, so the
                // rolled flip is not used.
                spriteList0.Add(new Coconut(coconutTexture,
                    spritePosition,
                    new Point(33, 36),
                    10,
                    new Point(0, 0),
                    new Point(0, 0),
                    spriteSpeed,
                    "coconut",
                    projectilePointValue,
                    1f));

                // Audio clip when the coconut flies
                ((Game1)Game).PlayCue("Chimp");
            }

            // define the zoo keeper chance
            else if (rndNum < likelihoodAdult + likelihoodChild + likelihoodSeagull + likelihoodLitterBug + likelihoodCoconut + likelihoodZooKeeper)
            {
                // Each has their own sprite.
                // get random male or female
                if (((Game1)Game).rnd.Next(2) == 0)
                {
                    // Zoo keepers each have a single texture, so no index is drawn. The coin flip
                    // only chooses between the "RangerMan" and "RangerWoman" textures and tags,
                    // both with zooKeeperSpritePointValue.
                    if (intersectionModifier == 0)
                    {
                        spriteList0.Add(new AutomatedSprite(zooKeeperManTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "RangerMan",
                            zooKeeperSpritePointValue,
                            spriteEffect));
                    }
                    if (intersectionModifier == 15)
                    {
                        spriteList15.Add(new AutomatedSprite(zooKeeperManTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "RangerMan",
                            zooKeeperSpritePointValue,
                            spriteEffect));
                    }
                    if (intersectionModifier == 30)
                    {
                        spriteList30.Add(new AutomatedSprite(zooKeeperManTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "RangerMan",
                            zooKeeperSpritePointValue,
                            spriteEffect));
                    }
                    if (intersectionModifier == 45)
                    {
                        spriteList45.Add(new AutomatedSprite(zooKeeperManTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "RangerMan",
                            zooKeeperSpritePointValue,
                            spriteEffect));
                    }
                    if (intersectionModifier == 60)
                    {
                        spriteList60.Add(new AutomatedSprite(zooKeeperManTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "RangerMan",
                            zooKeeperSpritePointValue,
                            spriteEffect));
                    }
                }
                else
                {
                    // The female zoo keeper uses the same lane dispatch with
                    // zooKeeperWomanTexture.
                    if (intersectionModifier == 0)
                    {
                        spriteList0.Add(new AutomatedSprite(zooKeeperWomanTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "RangerWoman",
                            zooKeeperSpritePointValue,
                            spriteEffect));
                    }
                    if (intersectionModifier == 15)
                    {
                        spriteList15.Add(new AutomatedSprite(zooKeeperWomanTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "RangerWoman",
                            zooKeeperSpritePointValue,
                            spriteEffect));
                    }
                    if (intersectionModifier == 30)
                    {
                        spriteList30.Add(new AutomatedSprite(zooKeeperWomanTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "RangerWoman",
                            zooKeeperSpritePointValue,
                            spriteEffect));
                    }
                    if (intersectionModifier == 45)
                    {
                        spriteList45.Add(new AutomatedSprite(zooKeeperWomanTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "RangerWoman",
                            zooKeeperSpritePointValue,
                            spriteEffect));
                    }
                    if (intersectionModifier == 60)
                    {
                        spriteList60.Add(new AutomatedSprite(zooKeeperWomanTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "RangerWoman",
                            zooKeeperSpritePointValue,
                            spriteEffect));
                    }
                }
            }

            // define the zoo owner chance. Note that while the zoo owner is visable, no additional zoo Owners may appear
            else if (rndNum < likelihoodAdult + likelihoodChild + likelihoodSeagull + likelihoodLitterBug + likelihoodCoconut + likelihoodZooKeeper + likelihoodZooOwner)
            {
                // Only one zoo owner can be on screen. While zooOwnerVisable is true, a roll in
                // this range spawns nothing, and the roll is not moved to another category.
                if (!zooOwnerVisable)
                {
                    // The same five-way lane dispatch as the adults, with zooOwnerTexture and
                    // zooOwnerSpritePointValue.
                    if (intersectionModifier == 0)
                    {
                        spriteList0.Add(new AutomatedSprite(zooOwnerTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "ZooOwner",
                            zooOwnerSpritePointValue,
                            spriteEffect));
                    }
                    if (intersectionModifier == 15)
                    {
                        spriteList15.Add(new AutomatedSprite(zooOwnerTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "ZooOwner",
                            zooOwnerSpritePointValue,
                            spriteEffect));
                    }
                    if (intersectionModifier == 30)
                    {
                        spriteList30.Add(new AutomatedSprite(zooOwnerTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "ZooOwner",
                            zooOwnerSpritePointValue,
                            spriteEffect));
                    }
                    if (intersectionModifier == 45)
                    {
                        spriteList45.Add(new AutomatedSprite(zooOwnerTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "ZooOwner",
                            zooOwnerSpritePointValue,
                            spriteEffect));
                    }
                    if (intersectionModifier == 60)
                    {
                        spriteList60.Add(new AutomatedSprite(zooOwnerTexture,
                            spritePosition,
                            new Point(57, 111),
                            10,
                            new Point(0, 0),
                            new Point(10, 1),
                            spriteSpeed,
                            "ZooOwner",
                            zooOwnerSpritePointValue,
                            spriteEffect));
                    }
                    // The flag is set after the sprite is added, inside the check, so a blocked
                    // roll leaves it unchanged. This method never sets it back to false.
                    zooOwnerVisable = true;
                }

            }

                        // define the alligator chance
            else if (rndNum < likelihoodAdult + likelihoodChild + likelihoodSeagull + likelihoodLitterBug + likelihoodCoconut + likelihoodZooKeeper + likelihoodZooOwner + likelihoodAlligator)
            {
                // Keeps the direction from the side roll by checking the sign of the speed chosen
                // there. A positive speed means the sprite entered from the left.
                if (spriteSpeed.X > 0)
                {
                    // The horizontal speed is re-rolled with a floor of 4, giving 4 to
                    // enemyMaxSpeed - 1. Next throws if enemyMaxSpeed is below 4.
                    spriteSpeed = new Vector2(((Game1)Game).rnd.Next(4, enemyMaxSpeed), 0);
                }
                else
                {
                    spriteSpeed = new Vector2(-((Game1)Game).rnd.Next(4, enemyMaxSpeed), 0);
                }
                // A fixed Y of 640, independent of both the back buffer height and the rolled
                // lane. Only X comes from the side roll.
                spritePosition.Y = 640;
                // The alligator uses a wide, flat 150 by 39 size and goes into spriteList0. It
                // keeps the spriteEffect from the side roll, so it faces its direction of travel.
                spriteList0.Add(new AutomatedSprite(alligatorTexture,
                    spritePosition,
                    new Point(150, 39),
                    10,
                    new Point(0, 0),
                    new Point(10, 1),
                    spriteSpeed,
                    "alligator",
                    alligatorSpritPointValue,
                    spriteEffect));
                ((Game1)Game).PlayCue("AlligatorHiss");
            }

            else if (rndNum < likelihoodAdult + likelihoodChild + likelihoodSeagull + likelihoodLitterBug + likelihoodCoconut + likelihoodZooKeeper + likelihoodZooOwner + likelihoodAlligator + likelihoodHawk)
            {
                // Hawks roll their own side and replace the position, speed and flip from the
                // earlier roll.
                switch (((Game1)Game).rnd.Next(2))
                {
                    case 0:
                        // Starts on the top edge at X = Next(0, 640) - 75, so X ranges from -75 to
                        // 564. A roll of 200 gives X 125.
                        spritePosition = new Vector2(((Game1)Game).rnd.Next(0, 640) - spriteHitZone.Y, 0);
                        // A Y speed of 6 added to the horizontal speed gives a downward diagonal
                        // path toward the right.
                        spriteSpeed = new Vector2(((Game1)Game).rnd.Next(enemyMinSpeed, enemyMaxSpeed), 6);
                        // The flips are the reverse of those used for people. A hawk from the left
                        // is mirrored, and one from the right is not.
                        spriteEffect = SpriteEffects.FlipHorizontally;
                        break;
                    case 1:
                        // X is the back buffer width minus 0 to 639. With a 1280 pixel wide
                        // buffer, a roll of 100 puts the hawk at X 1180 on the top edge.
                        spritePosition = new Vector2(Game.GraphicsDevice.PresentationParameters.BackBufferWidth - ((Game1)Game).rnd.Next(0, 640), 0);
                        spriteSpeed = new Vector2(-((Game1)Game).rnd.Next(enemyMinSpeed, enemyMaxSpeed), 6);
                        spriteEffect = SpriteEffects.None;
                        break;
                }
                // The hawk passes Point(0, 0) where people pass Point(10, 1). It also plays the
                // "Hawk" cue through Game1 after it is added.
                spriteList0.Add(new AutomatedSprite(hawkTexture,
                    spritePosition,
                    new Point(100, 80),
                    10,
                    new Point(0, 0),
                    new Point(0, 0),
                    spriteSpeed,
                    "Hawk",
                    hawkSpritPointValue,
                    spriteEffect));
                ((Game1)Game).PlayCue("Hawk");
            }

            // kangaroo chance jumping from the right or left side
            else if (rndNum < likelihoodAdult + likelihoodChild + likelihoodSeagull + likelihoodLitterBug + likelihoodCoconut + likelihoodZooKeeper + likelihoodZooOwner + likelihoodAlligator + likelihoodHawk + likelihoodKangaroo)
            {
                // Kangaroos also replace the side roll. They start at a fixed Y of 400 on either
                // edge, ignoring the lane.
                switch (((Game1)Game).rnd.Next(2))
                {
                    case 0:
                        spritePosition = new Vector2(0, 400);
                        // A Y speed of 4 moves the kangaroo down as it crosses. As with hawks, the
                        // side from the left is the mirrored one.
                        spriteSpeed = new Vector2(((Game1)Game).rnd.Next(enemyMinSpeed, enemyMaxSpeed), 4);
                        spriteEffect = SpriteEffects.FlipHorizontally;
                        break;
                    case 1:
                        spritePosition = new Vector2(Game.GraphicsDevice.PresentationParameters.BackBufferWidth, 400);
                        spriteSpeed = new Vector2(-((Game1)Game).rnd.Next(enemyMinSpeed, enemyMaxSpeed), 4);
                        spriteEffect = SpriteEffects.None;
                        break;
                }
                // This is the only sprite here built with 30 in the fourth argument instead of 10.
                // Like hawks and coconuts, it passes Point(0, 0) in the sixth argument.
                spriteList0.Add(new AutomatedSprite(kangarooTexture,
                    spritePosition,
                    new Point(131, 100),
                    30,
                    new Point(0, 0),
                    new Point(0, 0),
                    spriteSpeed,
                    "Kangaroo",
                    kangarooSpritPointValue,
                    spriteEffect));
            }
        }

        /// <summary>
        /// Shortens the spawn interval step by step while enemySpawnMaxMilliseconds is above 500.
        /// It accumulates frame time into timeSinceLastSpawnTimeChange, and each time that exceeds
        /// nextSpawnTimeChange it subtracts the threshold and lowers both bounds. Steps are 100
        /// while the maximum is above 1000, and 10 after that. It must be called every update for
        /// the elapsed time to add up.
        /// </summary>
        protected void AdjustSpawnTimes(GameTime gameTime)
        {
            // do nothing unless the last value is > 500
            if (enemySpawnMaxMilliseconds > 500)
            {
                // increase timeSinceLastSpawnTimeChange by elapsed milliseconds
                timeSinceLastSpawnTimeChange = timeSinceLastSpawnTimeChange + gameTime.ElapsedGameTime.Milliseconds;

                // if more time has elapsed than the spawn adjustment time, change the spawn times
                if (timeSinceLastSpawnTimeChange > nextSpawnTimeChange)
                {
                    // substract the spawn adjustment time from the time elapsed since the last change
                    timeSinceLastSpawnTimeChange = timeSinceLastSpawnTimeChange - nextSpawnTimeChange;

                    // decrease both max and min spawn times
                    if (enemySpawnMaxMilliseconds > 1000)
                    {
                        // The minimum drops by the same 100 as the maximum, so the gap between
                        // them stays constant. For example, 1500 falls to 1400, and 1100 falls to
                        // 1000.
                        enemySpawnMaxMilliseconds = enemySpawnMaxMilliseconds - 100;
                        enemySpawnMinMilliseconds = enemySpawnMinMilliseconds - 100;
                    }
                    else
                    {
                        // Once the maximum is 1000 or less, steps are 10 ms: 1000 becomes 990, and
                        // so on. At 510 a step lowers it to 500, after which the outer check stops
                        // all further changes.
                        enemySpawnMaxMilliseconds = enemySpawnMaxMilliseconds - 10;
                        enemySpawnMinMilliseconds = enemySpawnMinMilliseconds - 10;
                    }
                }
            }
        }

        /// <summary>
        /// Empties each of the fourteen lists in turn, covering poo, object, splat, lane sprite and
        /// lives entries. The entries are removed but not otherwise released. Each loop removes
        /// index 0 until its list is empty.
        /// </summary>
        public void ClearLists()
        {
            // remove all the things from all the lists

            int i = 0;
            // pooList
            for (i = 0; i < pooList.Count; i++)
            {
                // With i at 0, RemoveAt(0) shifts the rest of the list down. The i-- then cancels
                // the loop's i++, so the test checks index 0 again against the smaller Count. A
                // three-item list takes three removals at index 0 and then stops when Count is 0.
                // An empty list is skipped at once.
                pooList.RemoveAt(i);
                // Without this decrement, i would move past entries that had shifted into lower
                // slots, and only about half the list would be removed.
                i--;
            }
            // objectPooList25
            for (i = 0; i < objectPooList25.Count; i++)
            {
                objectPooList25.RemoveAt(i);
                i--;
            }
            // objectPooList55
            for (i = 0; i < objectPooList55.Count; i++)
            {
                objectPooList55.RemoveAt(i);
                i--;
            }
            // spriteList0
            for (i = 0; i < spriteList0.Count; i++)
            {
                // spriteList0 also holds every seagull, coconut, alligator, hawk and kangaroo from
                // SpawnEnemy, so they are removed here along with lane-0 people.
                spriteList0.RemoveAt(i);
                i--;
            }
            // spriteList15
            for (i = 0; i < spriteList15.Count; i++)
            {
                spriteList15.RemoveAt(i);
                i--;
            }
            // spriteList30
            for (i = 0; i < spriteList30.Count; i++)
            {
                spriteList30.RemoveAt(i);
                i--;
            }
            // spriteList45
            for (i = 0; i < spriteList45.Count; i++)
            {
                spriteList45.RemoveAt(i);
                i--;
            }
            // spriteList60
            for (i = 0; i < spriteList60.Count; i++)
            {
                // This clears the last of the five lane lists filled by SpawnEnemy.
                // zooOwnerVisable is not reset here, even though any zoo owner sprite is removed
                // from these lists.
                spriteList60.RemoveAt(i);
                i--;
            }
            // splatList
            for (i = 0; i < splatList.Count; i++)
            {
                splatList.RemoveAt(i);
                i--;
            }
            // objectSplatList25
            for (i = 0; i < objectSplatList25.Count; i++)
            {
                objectSplatList25.RemoveAt(i);
                i--;
            }
            // objectSplatList55
            for (i = 0; i < objectSplatList55.Count; i++)
            {
                objectSplatList55.RemoveAt(i);
                i--;
            }

            // objectList25
            for (i = 0; i < objectList25.Count; i++)
            {
                objectList25.RemoveAt(i);
                i--;
            }
            // objectList55
            for (i = 0; i < objectList55.Count; i++)
            {
                objectList55.RemoveAt(i);
                i--;
            }

            // livesList
            for (i = 0; i < livesList.Count; i++)
            {
                // livesList is emptied the same way, so anything it holds has to be added again
                // after a clear.
                livesList.RemoveAt(i);
                i--;
            }
        }
    }
}
