// Stand-in for XNA's GamerServices (Xbox Live sign-in and the Guide), which MonoGame does not have.
// Nobody signs in here: the sign-in events are never raised, no Guide overlay is ever shown, a
// message box completes at once with its focused button, the marketplace cannot be reached, and
// the game stays a trial unless a test's own call says otherwise.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Microsoft.Xna.Framework.GamerServices
{
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game)
            : base(game)
        {
        }
    }

    public class SignedInGamer
    {
        public PlayerIndex PlayerIndex { get; private set; }

        public static event EventHandler<SignedInEventArgs> SignedIn;
        public static event EventHandler<SignedOutEventArgs> SignedOut;
    }

    public class SignedInEventArgs : EventArgs
    {
        public SignedInGamer Gamer { get; private set; }
    }

    public class SignedOutEventArgs : EventArgs
    {
        public SignedInGamer Gamer { get; private set; }
    }

    public enum MessageBoxIcon
    {
        None,
        Alert
    }

    public static class Guide
    {
        /// <summary>
        /// No Guide overlay exists here, so it is never visible.
        /// </summary>
        public static bool IsVisible
        {
            get { return false; }
        }

        /// <summary>
        /// The game is unpaid: only a test may set this.
        /// </summary>
        public static bool IsTrialMode { get; internal set; } = true;

        /// <summary>
        /// No dialog can be shown here: the box completes at once, as if its focused button had
        /// been pressed, and the callback runs before this returns.
        /// </summary>
        public static IAsyncResult BeginShowMessageBox(PlayerIndex player, string title, string text,
            IEnumerable<string> buttons, int focusButton, MessageBoxIcon icon, AsyncCallback callback, object state)
        {
            MessageBoxResult result = new MessageBoxResult(focusButton, state);
            if (callback != null)
                callback(result);
            return result;
        }

        public static int? EndShowMessageBox(IAsyncResult result)
        {
            return ((MessageBoxResult)result).Button;
        }

        /// <summary>
        /// The marketplace cannot be reached from here: one line says so and nothing is bought.
        /// </summary>
        public static void ShowMarketplace(PlayerIndex player)
        {
            Console.WriteLine("Marketplace not available here: nothing was bought for " + player + ".");
        }

        class MessageBoxResult : IAsyncResult
        {
            public readonly int? Button;
            readonly object state;

            public MessageBoxResult(int? button, object state)
            {
                Button = button;
                this.state = state;
            }

            public object AsyncState { get { return state; } }
            public WaitHandle AsyncWaitHandle { get { return new ManualResetEvent(true); } }
            public bool CompletedSynchronously { get { return true; } }
            public bool IsCompleted { get { return true; } }
        }
    }
}
