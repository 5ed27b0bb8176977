// Stand-in for XNA's GamePad: no controller exists on these machines, so the keyboard is read as
// player one's and player two's pads (both always connected; three and four never are). The key
// map is in the README. A test may set a pad's state with SetState; the game never does.
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Microsoft.Xna.Framework.Input
{
    public static class GamePad
    {
        static readonly Keys[][] keyMap =
        {
            // A, B, X, Y, Start, Back, LeftShoulder, RightShoulder, LeftStick,
            // DPadUp, DPadDown, DPadLeft, DPadRight, LeftTrigger, RightTrigger
            new[] { Keys.Z, Keys.X, Keys.C, Keys.V, Keys.Enter, Keys.Escape, Keys.Q, Keys.W, Keys.E,
                    Keys.Up, Keys.Down, Keys.Left, Keys.Right, Keys.A, Keys.S },
            new[] { Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D1, Keys.Back, Keys.D8, Keys.D9, Keys.D0,
                    Keys.T, Keys.G, Keys.F, Keys.H, Keys.D6, Keys.D7 },
        };

        static readonly Buttons[] buttonOrder =
        {
            Buttons.A, Buttons.B, Buttons.X, Buttons.Y, Buttons.Start, Buttons.Back,
            Buttons.LeftShoulder, Buttons.RightShoulder, Buttons.LeftStick,
            Buttons.DPadUp, Buttons.DPadDown, Buttons.DPadLeft, Buttons.DPadRight,
        };

        static readonly GamePadState?[] testStates = new GamePadState?[4];

        public static GamePadState GetState(PlayerIndex playerIndex)
        {
            int index = (int)playerIndex;
            if (testStates[index] != null)
                return testStates[index].Value;
            if (index >= keyMap.Length)
                return new GamePadState();

            KeyboardState keyboard = Keyboard.GetState();
            Keys[] keys = keyMap[index];
            List<Buttons> pressed = new List<Buttons>();
            for (int i = 0; i < buttonOrder.Length; i++)
            {
                if (keyboard.IsKeyDown(keys[i]))
                    pressed.Add(buttonOrder[i]);
            }
            float leftTrigger = keyboard.IsKeyDown(keys[13]) ? 1f : 0f;
            float rightTrigger = keyboard.IsKeyDown(keys[14]) ? 1f : 0f;

            return new GamePadState(Vector2.Zero, Vector2.Zero, leftTrigger, rightTrigger, pressed.ToArray());
        }

        /// <summary>
        /// For tests: the pad reads this state until it is set back to null.
        /// </summary>
        public static void SetState(PlayerIndex playerIndex, GamePadState? state)
        {
            testStates[(int)playerIndex] = state;
        }

        /// <summary>
        /// There is no motor to drive; a connected pad accepts the call.
        /// </summary>
        public static bool SetVibration(PlayerIndex playerIndex, float leftMotor, float rightMotor)
        {
            return GetState(playerIndex).IsConnected;
        }
    }
}
