/*
 * Checks that a new game is still on its splash screen after ten frames.
 */
using Xunit;

namespace Monkey.Tests
{
    [Collection("Game")]
    public class StartTests
    {
        [Fact]
        public void FirstFramesRunOnTheSplashScreen()
        {
            using (Game1 game = Play.NewGame())
            {
                Play.Frames(game, 10);

                Assert.Equal("SplashScreen", Play.Screen(game));
            }
        }
    }
}
