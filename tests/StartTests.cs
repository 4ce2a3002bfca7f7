/*
 * Checks the start scene against the clock: the countdown loads Main a little after 3 seconds, and
 * the start button loads it about a second after a tap. Main shows a splash before the index. It
 * also calls the launch helpers directly and checks that bad commands, names and hidden buttons
 * are reported while play goes on.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
    public class StartTests : PlayerTest
    {
        [Fact]
        public void StartPageAutoloadsMainAfterItsCountdown()
        {
            Assert.Contains("GUI texture start_image", Play("screen"));
            Play("wait 2.9");
            Assert.NotNull(Session.Find("Start_Button"));
            // At 2.9 seconds the start page is still up; 0.2 seconds more takes it past 3.
            Assert.Contains("[level Main]", Play("wait 0.2"));
        }

        [Fact]
        public void StartButtonFadesToMainOneSecondLater()
        {
            Play("tap Start_Button", "wait 0.9");
            Assert.NotNull(Session.Find("Start_Button"));
            Play("wait 0.2");
            Assert.NotNull(Session.Find("Main_Controller"));
        }

        [Fact]
        public void LaunchSceneLoadsItsSceneByNameAndAnUnknownNameIsReported()
        {
            var page = Get<StartPage>("Start_Page");
            Play("wait 2");
            // Loading Start again gives a new component whose countdown is back at 3, so it is
            // fetched again.
            page.launchscene2();
            Assert.Contains("[level Start]", Play("wait 0.02"));
            Assert.Equal(3f, Get<StartPage>("Start_Page").countdown);
            var fresh = Get<StartPage>("Start_Page");
            fresh.scene3 = "Nowhere";
            fresh.launchscene3();
            // A scene name that is not in the build is reported rather than loaded.
            Assert.Contains("Level 'Nowhere' is not in the build", Play("wait 0.02"));
        }

        [Fact]
        public void MainOpensOnItsSplashThenShowsTheIndex()
        {
            // At 4 seconds the splash is up; at 7 seconds the index is shown.
            var splash = Play("wait 4", "screen");
            Assert.Contains("GUI texture splash_screen", splash);
            Assert.DoesNotContain("Index_Button_1", splash);
            var index = Play("wait 3", "screen");
            Assert.DoesNotContain("GUI texture", index);
            Assert.Contains("Lower_Menu_Bar_Title: \"main index\"", index);
            Assert.Contains("Lower_Menu_Bar\n", index);
            Assert.Contains("Index_Heading", index);
            for (int n = 1; n <= 10; n++) Assert.Contains($"Index_Button_{n}:", index);
        }
    
        [Fact]
        public void UnknownCommandsNamesAndHiddenButtonsAreReportedAndPlayGoesOn()
        {
            var printed = Play("jump", "tap Nowhere", "show Nowhere", "wait x", "drag 1 2");
            Assert.Contains("Unknown command 'jump'", printed);
            Assert.Contains("Unknown name 'Nowhere'", printed);
            Assert.Contains("Cannot read 'wait x'", printed);
            Assert.Contains("Cannot read 'drag 1 2'", printed);
            // Home_Button is hidden on the index, so the tap is refused and no menu opens.
            Assert.Contains("Home_Button is not on screen", Play("wait 7", "tap Home_Button"));
            Assert.Equal(0, Main.ActiveMenu);
        }
    }
}
