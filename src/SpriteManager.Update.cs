/*
 * Runs one frame of gameplay for the sprite manager: it forces a pause on controller loss, the
 * Start button or the system guide, advances the level clock, spawns enemies and bananas, and
 * reads each player's gamepad to throw and to activate power-ups. Both players draw from the same
 * stock counts held on Game1 (umbrellas, skates, fans, bananas, laxatives, shovels), and they
 * share startTimer and livesList. Activation is decided from the live button state, and the
 * per-frame timers are decremented afterwards, so a timer set this frame first counts down on the
 * next. It ends by updating all sprites, saving the gamepad states into the previous-state fields
 * and updating the life icons.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Monkey
{
	public partial class SpriteManager : Microsoft.Xna.Framework.DrawableGameComponent
	{
		/// <summary>
		/// Most timers here (poo, eat, start, invincibility, laxative, shovel, hit) are counted in
		/// Update calls, not in seconds. Only levelTimer and nextSpawnTime use elapsed game time.
		/// </summary>
		public override void Update(GameTime gameTime)
		{

			((Game1)Game).pausedScreenXPos = 1280;
			// If the controller is disconnected then force a pause
			if (GamePad.GetState(Game1.currentPlayer).IsConnected == false)
				((Game1)Game).PauseGame();

			// In two-player mode, losing the second pad pauses the game as well. Player two's
			// Start button is not checked here.
			if (((Game1)Game).TwoPlayers)
				if (GamePad.GetState(Game1.currentPlayer2).IsConnected == false)
					((Game1)Game).PauseGame();



			// Force pause if the user hits a Start button
			if (GamePad.GetState(Game1.currentPlayer).Buttons.Start == ButtonState.Pressed)
				((Game1)Game).PauseGame();



			// The Guide overlay from GamerServices being on screen also forces the pause, so
			// gameplay does not advance behind it.
			if (Guide.IsVisible)
				((Game1)Game).PauseGame();



			//if survival mode, always count up
			if (((Game1)Game).currentLevelState == Game1.LevelState.Survival)
			{
				// Survival mode has no time limit, so TimeUp and the alarm and countdown cues are
				// never reached from this branch.
				levelTimer += gameTime.ElapsedGameTime;
				// Survival counts levelSeconds up by the real elapsed time, as levelTimer does.
				levelSeconds += (float)gameTime.ElapsedGameTime.TotalSeconds;
			}
			else
			{
				//Update Level time
				levelTimer -= (gameTime.ElapsedGameTime);
				//Effectively calling Every(1 second)
				if (levelTimer.TotalSeconds <= 0)
				{
					// Once the countdown passes zero, levelSeconds drops by one and the timer
					// restarts from that new value. TimeUp runs on every frame this branch is
					// taken.
					levelSeconds--;
					// alarmStarted is never cleared in this method, so the Alarm cue plays at most
					// once per run of this flag.
					if (alarmStarted == false)
					{
						alarmStarted = true;
						((Game1)Game).PlayCue("Alarm");
					}
					levelTimer = TimeSpan.FromSeconds(levelSeconds);
					((Game1)Game).TimeUp();

				}
				// This also holds after the timer has passed zero, so the CountDown cue can be the
				// first cue to play if the alarm has not yet started. Like the alarm, it is
				// guarded by its flag so it plays only once.
				if (levelTimer.TotalSeconds <= 7)
				{
					if (countDownStarted == false)
					{
						countDownStarted = true;
						((Game1)Game).PlayCue("CountDown");
					}
				}
			}





			// Milliseconds is only the millisecond component of the elapsed time, which equals the
			// whole frame time for frames shorter than one second. Going below zero spawns one
			// enemy, and ResetSpawnTime then sets the next delay.
			nextSpawnTime -= gameTime.ElapsedGameTime.Milliseconds;
			if (nextSpawnTime < 0)
			{
				SpawnEnemy();
				ResetSpawnTime();
			}

			//Random chance banana will spawn
			// Do not allow more than one banana
			if (bananaExists == false)
			{
				//Check Chapter
				if (((Game1)Game).currentChapterState == Game1.ChapterState.ChapterOne)
				{
					//check To see if level is a tutorial level - no bananas spawn
					if (((Game1)Game).currentLevelState == Game1.LevelState.L1 || ((Game1)Game).currentLevelState == Game1.LevelState.L2 ||
					((Game1)Game).currentLevelState == Game1.LevelState.L3)
					{
						// this level csn not spawn bananas
					}
					else
					{
						// Next(10000) returns 0 to 9999, so only 9986 to 9999 pass, which is a 14
						// in 10000 chance on each frame while no banana exists.
						int bananaRoll = ((Game1)Game).rnd.Next(10000);
						if (bananaRoll > 9985)
							newBanana();
					}
				}
				else
				{
					// Chapters other than chapter one use the same 14 in 10000 roll on every
					// level.
					int bananaRoll = ((Game1)Game).rnd.Next(10000);
					if (bananaRoll > 9985)
						newBanana();
				}

			}
			// Update Throwing frame
			if (player.monkeyThrowing)
			{
				// A throwing monkey is stepped with a 25 ms frame time through ModifyMonkey on
				// each frame.
				player.millisecondsPerFrame = 25;
				player.ModifyMonkey();

			}
			if (((Game1)Game).TwoPlayers)
				if (player2.monkeyThrowing)
				{

					player2.millisecondsPerFrame = 25;
					player2.ModifyMonkey();

				}




			//Invincible
			if (invincible == true)
			{
				// The counter runs 0 to 6 and then resets, so the Up/Down look toggles every
				// seventh frame. For example, starting at 0, it reaches 6 after six frames and
				// flips on the seventh.
				if (invincibleChange > 5)
				{
					invincibleChange = 0;
					if (invincibleUp == false)
					{
						player.ModifyMonkeyUp();
						if (((Game1)Game).TwoPlayers)
							player2.ModifyMonkeyUp();
						invincibleUp = true;
					}
					else
					{
						player.ModifyMonkeyDown();
						if (((Game1)Game).TwoPlayers)
							player2.ModifyMonkeyDown();
						invincibleUp = false;
					}

				}
				else
					invincibleChange += 1;

				// invincibleTimer drops by one per frame. When it reaches zero, the next frame
				// turns invincibility off and leaves both monkeys in the Down look whatever phase
				// the flash was in.
				if (invincibleTimer > 0)
					//still being invincibile
					invincibleTimer -= 1;
				else
				{
					//Switch off invincibility
					invincible = false;
					invincibleChange = 0;
					if (((Game1)Game).TwoPlayers)
						player2.ModifyMonkeyDown();
					player.ModifyMonkeyDown();
					invincibleUp = false;
				}


			}

			// Only the trigger checks use this snapshot; every button check below calls GetState
			// again.
			GamePadState player1PadState = GamePad.GetState(Game1.currentPlayer);
			//Code to use powerup
			// PowerUp 1
			if (umbrellaExists == false)
			{
				// An umbrella needs stock left, the start delay to be over and B held. While
				// umbrellaExists is true, holding B does not spend more stock.
				if (((Game1)Game).currentUmbrellas > 0)
				{
					if (startTimer <= 0)
					{

						if (GamePad.GetState(Game1.currentPlayer).Buttons.B == ButtonState.Pressed)
						{
							((Game1)Game).currentUmbrellas -= 1;
							//set umbrella to newly activated
							umbrelladamage = 0;
							umbrellaExists = true;
						}
					}
				}
			}




			// PowerUp 2
			if (skatesExists == false)
			{
				if (((Game1)Game).currentSkates > 0)
				{

					// Clicking the left stick spends one shared skate and raises player one's
					// speed through Game1.MonkeySpeedModUp.
					if (GamePad.GetState(Game1.currentPlayer).Buttons.LeftStick == ButtonState.Pressed)
					{
						((Game1)Game).currentSkates -= 1;
						//set skates to active
						((Game1)Game).MonkeySpeedModUp();
						skatesExists = true;
					}
				}
			}



			// On L6, this skip covers the fan, banana, laxative and shovel activations as well as
			// throwing, because they are all inside the else block.
			if (((Game1)Game).currentLevelState == Game1.LevelState.L6)
			{
				//No shooting on levelsix
			}
			else
			{
				// Either trigger past 0.3 throws, but only while pooTimer is at or below zero.
				if (pooTimer <= 0)
				{
					if ((player1PadState.Triggers.Left > 0.3) || (player1PadState.Triggers.Right > 0.3))
					{
						//Add the new sprite to the poo sprite collection
						speed = new Vector2(0, pooSpeed);
						// The throw starts 45 px right of and 50 px below the player position, and
						// then the character offset is added.
						position = GetPlayerPosition();
						position.X += 45;
						position.Y += 50;



						// The character is matched by exact string. Any unlisted name falls
						// through to an offset of 0.
						if (((Game1)Game).playerCharater == "Gregory")
						{
							pooThrowOffset = 60;
						}
						else if (((Game1)Game).playerCharater == "Georgina")
						{
							pooThrowOffset = 55;
						}
						else if (((Game1)Game).playerCharater == "Devil")
						{
							pooThrowOffset = 10;
						}
						else if (((Game1)Game).playerCharater == "Angel")
						{
							pooThrowOffset = -10;
						}
						else if (((Game1)Game).playerCharater == "Ninjabread")
						{
							pooThrowOffset = 10;
						}
						else
						{
							pooThrowOffset = 0;
						}

						position.X += pooThrowOffset;

						//check to see if fan exists
						if (fanExists)
						{
							//increase the number of times fan fired
							fanUsed += 1;
							// fanUsed counts the shots fired while the fan is active.
							FanShoot();
						}
						else
						{
							Shoot();
						}


						// Defne poo poo timer
						pooTimer += pooDelay;
					}
				}
				// PowerUp Fan

				if (fanExists == false)
				{
					if (((Game1)Game).currentFans > 0)
					{

						if (GamePad.GetState(Game1.currentPlayer).Buttons.RightShoulder == ButtonState.Pressed)
						{
							((Game1)Game).currentFans -= 1;
							//set fanUsed to zero before starting
							fanUsed = 0;
							fanExists = true;
						}
					}
				}


				// Eating a banana needs the start delay and the eat cooldown to be over, X held,
				// banana stock, and fewer than three life icons.
				if (startTimer <= 0)
				{

					if (eatTimer <= 0)
					{
						// PowerUp Banana
						if (GamePad.GetState(Game1.currentPlayer).Buttons.X == ButtonState.Pressed)
						{
							if (((Game1)Game).currentBananas > 0)
							{
								// Only three life icons are allowed; the banana eaten comes off
								// the count, while lvlBananasEaten and the lives counter rise.
								if (livesList.Count < 3)
								{

									((Game1)Game).PlayCue("Eat");
									((Game1)Game).NumberLivesRemaining = ((Game1)Game).NumberLivesRemaining + 1;
									((Game1)Game).currentBananas -= 1;

									//Add life to list, adding iconic representation of the character



									((Game1)Game).lvlBananasEaten += 1;

									//Work out how many lives already there
									int lifeCount = livesList.Count;

									//Add 40 pixels for each existing monkey
									int lifeStartPosition = 590 + (lifeCount * 40);


									// Each character gets its own Y (435 or 445), frame sizes and
									// final scale value for its icon texture.
									if (((Game1)Game).playerCharater == "Angel")
									{
										livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(lifeStartPosition, 435), new Point(50, 90), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .5f));
									}
									else if (((Game1)Game).playerCharater == "Devil")
									{
										livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(lifeStartPosition, 445), new Point(77, 90), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .4f));
									}
									else if (((Game1)Game).playerCharater == "Ninjabread")
									{
										livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(lifeStartPosition, 445), new Point(77, 93), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .4f));
									}
									else if (((Game1)Game).playerCharater == "Gregory")
									{
										livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(lifeStartPosition, 445), new Point(132, 139), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .3f));
									}
									else if (((Game1)Game).playerCharater == "Georgina")
									{
										livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(lifeStartPosition, 445), new Point(125, 134), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .3f));
									}
									else //Onslow
									{
										livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(lifeStartPosition, 435), new Point(77, 125), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .4f));
									}




									// The eat cooldown stops a held X from eating again on each of
									// the following eatDelay frames.
									eatTimer += eatDelay;
								}

							}

						}
					}
				}

				// PowerUp Laxative
				if (laxativeExists == false)
				{
					// The laxative swaps in laxPooDelay as the throw delay for laxativeSeconds
					// frames. The normal delay is restored in the timer section below.
					if (((Game1)Game).currentLaxatives > 0)
					{
						if (GamePad.GetState(Game1.currentPlayer).Buttons.Y == ButtonState.Pressed)
						{
							((Game1)Game).currentLaxatives -= 1;
							pooDelay = laxPooDelay;
							laxativeTimer = laxativeSeconds;
							laxativeExists = true;
						}
					}
				}

				// PowerUp shovel
				if (shovelExists == false)
				{
					// The shovel changes throw speed and size together for shovelSeconds frames,
					// and both are restored when it expires.
					if (((Game1)Game).currentShovels > 0)
					{
						if (GamePad.GetState(Game1.currentPlayer).Buttons.LeftShoulder == ButtonState.Pressed)
						{
							((Game1)Game).currentShovels -= 1;
							pooSpeed = shovelPooSpeed;
							pooSize = shovelPooSize;
							shovelTimer = shovelSeconds;
							shovelExists = true;
						}
					}
				}
			}




			// Player two mirrors player one with its own timers and flags. The stock counts,
			// startTimer, eatDelay and livesList are shared, so either player's activation uses up
			// the same pool.
			if (((Game1)Game).TwoPlayers)
			{
				//now code for player 2
				GamePadState player2PadState = GamePad.GetState(Game1.currentPlayer2);

				// PowerUp 1
				if (umbrellaExists2 == false)
				{
					if (((Game1)Game).currentUmbrellas > 0)
					{
						if (startTimer <= 0)
						{
							if (GamePad.GetState(Game1.currentPlayer2).Buttons.B == ButtonState.Pressed)
							{
								((Game1)Game).currentUmbrellas -= 1;
								//set umbrella to newly activated
								umbrelladamage2 = 0;
								umbrellaExists2 = true;
							}
						}
					}
				}

				// PowerUp 2
				if (skatesExists2 == false)
				{
					if (((Game1)Game).currentSkates > 0)
					{

						if (GamePad.GetState(Game1.currentPlayer2).Buttons.LeftStick == ButtonState.Pressed)
						{
							((Game1)Game).currentSkates -= 1;
							//set skates to active
							((Game1)Game).MonkeySpeedModUp2();
							skatesExists2 = true;

						}
					}
				}



				if (((Game1)Game).currentLevelState == Game1.LevelState.L6)
				{
					//No shooting on levelsix
				}
				else
				{
					if (pooTimer2 <= 0)
					{


						if ((player2PadState.Triggers.Left > 0.3) || (player2PadState.Triggers.Right > 0.3))
						{
							//Add the new sprite to the poo sprite collection
							speed2 = new Vector2(0, pooSpeed2);
							position2 = GetPlayer2Position();
							position2.X += 45;
							position2.Y += 50;

							// Player two's character names carry a "2" suffix, so they are
							// compared with their own strings.
							if (((Game1)Game).player2Charater == "Gregory2")
							{
								pooThrowOffset2 = 60;
							}
							else if (((Game1)Game).player2Charater == "Georgina2")
							{
								pooThrowOffset2 = 55;
							}
							else if (((Game1)Game).player2Charater == "Devil2")
							{
								pooThrowOffset2 = 10;
							}
							else if (((Game1)Game).player2Charater == "Angel2")
							{
								pooThrowOffset2 = -10;
							}
							else if (((Game1)Game).player2Charater == "Ninjabread2")
							{
								pooThrowOffset2 = 10;
							}
							else
							{
								pooThrowOffset2 = 0;
							}

							position2.X += pooThrowOffset2;






							//check to see if fan exists
							if (fanExists2)
							{
								//increase the number of times fan fired
								fanUsed2 += 1;
								FanShoot2();
							}
							else
							{
								Shoot2();
							}


							// Defne poo poo timer
							pooTimer2 += pooDelay2;
						}
					}


					// PowerUp Fan

					if (fanExists2 == false)
					{
						if (((Game1)Game).currentFans > 0)
						{

							if (GamePad.GetState(Game1.currentPlayer2).Buttons.RightShoulder == ButtonState.Pressed)
							{
								((Game1)Game).currentFans -= 1;
								//set fanUsed to zero before starting
								fanUsed2 = 0;
								fanExists2 = true;
							}
						}
					}

					if (startTimer <= 0)
					{
						if (eatTimer2 <= 0)
						{
							// PowerUp Banana
							if (GamePad.GetState(Game1.currentPlayer2).Buttons.X == ButtonState.Pressed)
							{
								if (((Game1)Game).currentBananas > 0)
								{
									// The icon is chosen from player one's character
									// (playerCharater) because livesList is the one shared row of
									// life icons.
									if (livesList.Count < 3)
									{

										((Game1)Game).PlayCue("Eat");
										((Game1)Game).NumberLivesRemaining = ((Game1)Game).NumberLivesRemaining + 1;
										((Game1)Game).currentBananas -= 1;

										//Add life to list, adding iconic representation of the character



										((Game1)Game).lvlBananasEaten += 1;

										//Work out how many lives already there
										int lifeCount = livesList.Count;

										//Add 40 pixels for each existing monkey
										int lifeStartPosition = 590 + (lifeCount * 40);


										if (((Game1)Game).playerCharater == "Angel")
										{
											livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(lifeStartPosition, 435), new Point(50, 90), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .5f));
										}
										else if (((Game1)Game).playerCharater == "Devil")
										{
											livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(lifeStartPosition, 445), new Point(77, 90), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .4f));
										}
										else if (((Game1)Game).playerCharater == "Ninjabread")
										{
											livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(lifeStartPosition, 445), new Point(77, 93), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .4f));
										}
										else if (((Game1)Game).playerCharater == "Gregory")
										{
											livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(lifeStartPosition, 445), new Point(132, 139), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .3f));
										}
										else if (((Game1)Game).playerCharater == "Georgina")
										{
											livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(lifeStartPosition, 445), new Point(125, 134), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .3f));
										}
										else //Onslow
										{
											livesList.Add(new AutomatedSprite(Game.Content.Load<Texture2D>("Images\\Player\\" + ((Game1)Game).playerCharater), new Vector2(lifeStartPosition, 435), new Point(77, 125), 10, new Point(0, 0), new Point(0, 0), Vector2.Zero, null, 0, .4f));
										}




										// Player two has a separate cooldown in eatTimer2, which
										// is added from the same eatDelay.
										eatTimer2 += eatDelay;
									}


								}
							}
						}

					}

					// PowerUp Laxative
					if (laxativeExists2 == false)
					{
						if (((Game1)Game).currentLaxatives > 0)
						{
							if (GamePad.GetState(Game1.currentPlayer2).Buttons.Y == ButtonState.Pressed)
							{
								((Game1)Game).currentLaxatives -= 1;
								// Player two's laxative changes only pooDelay2. Player one's throw
								// rate is unaffected.
								pooDelay2 = laxPooDelay;
								laxativeTimer2 = laxativeSeconds;
								laxativeExists2 = true;
							}
						}
					}

					// PowerUp shovel


					if (shovelExists2 == false)
					{
						if (((Game1)Game).currentShovels > 0)
						{
							if (GamePad.GetState(Game1.currentPlayer2).Buttons.LeftShoulder == ButtonState.Pressed)
							{
								((Game1)Game).currentShovels -= 1;
								// The shovel values are shared constants, but they are written
								// into player two's own speed and size fields.
								pooSpeed2 = shovelPooSpeed;
								pooSize2 = shovelPooSize;
								shovelTimer2 = shovelSeconds;
								shovelExists2 = true;
							}
						}
					}
				}
			}

			// Update Timers
			if (laxativeExists)
			{
				// Expiry takes one extra frame: the timer first reaches zero, and on the following
				// frame the normal delay is restored and the flag cleared.
				if (laxativeTimer > 0)
				{
					laxativeTimer--;
				}
				else
				{
					pooDelay = normalPooDelay;
					laxativeExists = false;
				}
			}

			if (shovelExists)
			{
				if (shovelTimer > 0)
				{
					shovelTimer--;
				}
				else
				{
					// The flag is cleared only after both speed and size are back to normal, so
					// the shovel cannot be reactivated while the changed values are still in
					// force.
					pooSpeed = normalPooSpeed;
					pooSize = normalPooSize;
					shovelExists = false;
				}
			}

			// This decrement pairs with the += pooDelay above. A throw is allowed again once the
			// timer returns to zero.
			if (pooTimer > 0)
			{
				pooTimer--;
			}

			if (eatTimer > 0)
			{
				eatTimer--;
			}

			// startTimer is shared by both players and is decremented only here, once per frame.
			if (startTimer > 0)
			{
				startTimer--;
			}


			// hitTimer counts upward once it has been set above zero. After it passes 20 the
			// rumble is stopped, so a hit starting at 1 vibrates for 20 frames.
			if (hitTimer > 0)
			{
				hitTimer++;
				if (hitTimer > 20)
				{
					GamePad.SetVibration(Game1.currentPlayer, 0, 0);
					hitTimer = 0;
				}
			}
			//---------------------------------------------------------------------
			if (((Game1)Game).TwoPlayers)
			{
				// same timmers for player 2

				if (laxativeExists2)
				{
					if (laxativeTimer2 > 0)
					{
						laxativeTimer2--;
					}
					else
					{
						pooDelay2 = normalPooDelay;
						laxativeExists2 = false;
					}
				}

				if (shovelExists2)
				{
					if (shovelTimer2 > 0)
					{
						shovelTimer2--;
					}
					else
					{
						pooSpeed2 = normalPooSpeed;
						pooSize2 = normalPooSize;
						shovelExists2 = false;
					}
				}

				if (pooTimer2 > 0)
				{
					pooTimer2--;
				}

				if (eatTimer2 > 0)
				{
					eatTimer2--;
				}


				if (hitTimer2 > 0)
				{
					hitTimer2++;
					if (hitTimer2 > 20)
					{
						// Only player two's pad rumble is stopped here, and this is independent of
						// player one's hitTimer.
						GamePad.SetVibration(Game1.currentPlayer2, 0, 0);
						hitTimer2 = 0;
					}
				}
			}
			//---------------- zoo owner countdown animation

			if (zooOwnerIn)
			{
				// Sliding in at 4 px per frame from 0 reaches 180 after 45 frames. It then slides
				// out at the same rate.
				if (zooOwnerXPos < 180)
				{
					zooOwnerXPos += 4;
				}
				else
				{
					zooOwnerIn = false;
					zooOwnerOut = true;
				}
			}

			if (zooOwnerOut)
			{
				if (zooOwnerXPos > 0)
				{
					zooOwnerXPos -= 4;
				}
				else
				{
					// Once back at 0 both flags are cleared, so the animation stays idle until
					// zooOwnerIn is set again.
					zooOwnerIn = false;
					zooOwnerOut = false;
				}
			}
			//---------------- zoo owner countdown animation ends




			UpdateSprites(gameTime);

			// Spawn-time adjustment runs after the sprites have moved and collided for this frame.
			AdjustSpawnTimes(gameTime);

			CheckPowerUpExpiration(gameTime);

			// The current pad states are stored at the very end so that next frame's code can
			// compare against what was held on this frame.
			previousGamepadState = GamePad.GetState(Game1.currentPlayer);
			if (((Game1)Game).TwoPlayers)
				previousGamepadState2 = GamePad.GetState(Game1.currentPlayer2);
			// For example, a 1/60 s frame gives 60. A zero elapsed time gives infinity under float
			// division rather than throwing.
			frameRate = 1 / (float)gameTime.ElapsedGameTime.TotalSeconds;

			// Life icons are updated separately from UpdateSprites and use the viewport bounds.
			foreach (Sprite s in livesList)
				s.Update(gameTime, Game.GraphicsDevice.Viewport.Bounds);

			// base.Update runs the default DrawableGameComponent update last.
			base.Update(gameTime);
		}
	}
}
