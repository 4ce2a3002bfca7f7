/*
 * Plays the car check walk from the car menu and reads renderers, materials, animations and
 * controller state. Begin and next/previous move through fourteen elements, and element e drives
 * the car part named check(e+1). Failing or passing an element through the inspect window swaps
 * what that part shows. The options submenu jumps to elements, pages its info and restarts
 * everything. Holding an element pulses its part, and the animation controller is driven directly
 * by index.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class WalkthroughTests : PlayerTest
    {
        /// <summary>
        /// The shader of the first material slot; Material reads any slot.
        /// </summary>
        string Shader(string part) => Get<Renderer>(part).materials[0].shader.name;
        Material Material(string part, int slot = 0) => Get<Renderer>(part).materials[slot];

        /// <summary>
        /// Opens the options submenu, then topic 0's list, then the element; the submenu is closed
        /// after this.
        /// </summary>
        void GoTo(int element) => Play("tap MOT_Options_Button", "tap MOT_Options_Topic_0", $"tap MOT_Element_{element}");

        [Fact]
        public void BeginAndNextPreviousWalkTheFourteenChecks()
        {
            Open(3);
            Assert.True(Shown("Begin_MOT_Button"));
            // Before Begin, every check part is opaque.
            Assert.All(Enumerable.Range(1, 14), k => Assert.Equal("Diffuse", Shader($"check{k}_0")));
            Play("tap Begin_MOT_Button");
            for (int e = 0; e < 14; e++)
            {
                if (e > 0) Play("tap MOT_Test_Next");
                Assert.Equal($"Check {e}: \nElement {e}", Text("MOT_Test_Current_Name"));
                Assert.Equal(e > 0, Shown("MOT_Test_Previous"));
                Assert.Equal(e < 13, Shown("MOT_Test_Next"));
                for (int k = 1; k <= 14; k++)
                {
                    // Only the current element's part stays Diffuse and shows its label; every
                    // other part, and misc, is transparent.
                    Assert.Equal(k == e + 1 ? "Diffuse" : "Transparent/Diffuse", Shader($"check{k}_1"));
                    Assert.Equal(k == e + 1, Shown($"check{k}_labels_0"));
                }
                Assert.Equal("Transparent/Diffuse", Shader("misc_0"));
            }
            // Previous from the last element, 13, goes to 12, and the previous-name text shows 11.
            Play("tap MOT_Test_Previous");
            Assert.Equal("Check 12: \nElement 12", Text("MOT_Test_Current_Name"));
            Assert.Equal("Check 11: \nElement 11", Text("MOT_Test_Previous_Name"));
        }

        [Fact]
        public void FailingAndPassingEachCheckShowsOnTheCar()
        {
            Open(3);
            Play("tap Begin_MOT_Button", "tap Inspect_Element_Window_Toggle");
            Assert.Equal("0. Element 0", Text("Inspect_Element_Title"));
            Assert.Equal("Description of element 0", Text("Inspect_Element_Description"));
            // The window opens on element 0 with its bad-example texture and highlight 0.
            Assert.Equal("Inspect_Element_Window_Bad_Examples_0", Material("Inspect_Element_Window_Examples_Image_Holder_0").textures["_MainTex"].name);
            Assert.True(Shown("Inspect_Element_Window_Examples_Image_Highlight_0"));
            (int element, System.Func<string> look)[] checks =
            {
                (0, () => Shown("check1_fail_effects_0").ToString()),
                (2, () => $"{Shown("check3_0")} {Shown("check3_fail_effects_0")}"),
                (4, () => Get<Animation>("AnimController_1")["doors_fail"].enabled.ToString()),
                (6, () => Material("check7_0").name),
                (7, () => Material("check8_1", 1).textures["_BumpMap"].name),
                (8, () => Material("check9_0").textures["_MainTex"].name),
                (11, () => Shown("check12_fail_effects_0").ToString()),
                (13, () => Material("check14_1").textures["_MainTex"].name),
            };
            // Aligned with checks by index; "False True" means check3_0 is hidden and its fail
            // effects are shown.
            string[] fail = { "True", "False True", "True", "check7_brake_material_1", "check8_tyre_tread_1", "check9_reg_1", "True", "check14_VIN_1" };
            string[] pass = { "False", "True False", "False", "check7_brake_material_0", "check8_tyre_tread_0", "check9_reg_0", "False", "check14_VIN_0" };
            for (int i = 0; i < checks.Length; i++)
            {
                GoTo(checks[i].element);
                // Image holder 0 marks the element failed and clears its PASS flag; holder 1 marks
                // it passed.
                Play("tap Inspect_Element_Window_Examples_Image_Holder_0");
                Assert.False(Main.MOT_Element_Condition_PASS[checks[i].element]);
                Assert.Equal(fail[i], checks[i].look());
                Assert.True(Shown("Inspect_Element_Window_Examples_Image_Highlight_1"));
                Play("tap Inspect_Element_Window_Examples_Image_Holder_1");
                Assert.Equal(pass[i], checks[i].look());
                Assert.False(Shown("Inspect_Element_Window_Examples_Image_Highlight_1"));
            }
        }

        [Fact]
        public void TheOptionsSubmenuGoesToChecksPagesItsInfoAndRestarts()
        {
            Open(3);
            Play("tap MOT_Options_Button");
            Assert.True(Shown("MOT_Options_Topic_2"));
            // The options button toggles the submenu.
            Play("tap MOT_Options_Button");
            Assert.False(Shown("MOT_Options_SubMenu"));
            GoTo(5);
            Assert.Equal(5, Main.MOT_Current_Active_Element);
            Assert.False(Shown("MOT_Options_SubMenu"));
            // Failing element 5 gives Restart something to undo on check6.
            Play("tap Inspect_Element_Window_Toggle", "tap Inspect_Element_Window_Examples_Image_Holder_0");
            Play("tap MOT_Options_Button", "tap MOT_Options_Topic_1");
            Assert.True(Shown("MOT_Options_Info_Pages_0"));
            Play("tap MOT_Options_Info_Next");
            Assert.True(Shown("MOT_Options_Info_Pages_1") && !Shown("MOT_Options_Info_Pages_0"));
            Play("tap MOT_Options_Info_Prev");
            Assert.True(Shown("MOT_Options_Info_Pages_0"));
            Play("tap MOT_Options_Topic_2", "tap MOT_Options_Restart");
            // Restart sets every PASS flag true, clears the active element to -1, brings back
            // Begin and restores check6.
            Assert.All(Main.MOT_Element_Condition_PASS, Assert.True);
            Assert.Equal(-1, Main.MOT_Current_Active_Element);
            Assert.True(Shown("Begin_MOT_Button"));
            Assert.False(Shown("check6_fail_effects_0"));
            Assert.Equal("Diffuse", Shader("check6_0"));
        }

        [Fact]
        public void HoldingAnElementButtonPulsesItsPartsUntilLetGo()
        {
            Open(3);
            Play("tap MOT_Options_Button", "tap MOT_Options_Topic_0");
            Vector2 at = Get<Camera>("GUI_Camera").WorldToScreenPoint(Obj("MOT_Element_3").transform.position);
            // Frames are used so the finger stays down over many frames.
            Frame(new Touch { position = at, phase = TouchPhase.Began });
            for (int i = 0; i < 20; i++) Frame(new Touch { position = at, phase = TouchPhase.Stationary });
            var pulsed = Material("check4_0").color;
            // After 20 held frames the part for element 3 pulses red-high and blue-low; the
            // neighbouring check5 keeps red at 0.5.
            Assert.True(pulsed.r > 0.5f && pulsed.b < 0.5f, pulsed.ToString());
            Assert.Equal(0.5f, Material("check5_0").color.r);
            Frame(new Touch { position = at, phase = TouchPhase.Ended });
            Play("wait 0.1");
            // After release the color is back to 0.5, and the release selects element 3.
            Assert.Equal(0.5f, Material("check4_0").color.r);
            Assert.Equal(3, Main.MOT_Current_Active_Element);
        }

        [Fact]
        public void AnimationControllerPlaysPausesResetsAndKeepsEachPlayMode()
        {
            Open(3);
            Play("wait 0.1");
            var controller = Get<Animation_Controller>("AnimController_1");
            var clips = Get<Animation>("AnimController_1");
            Play("tap Jack_Up", "wait 1");
            // After a one-second wait the jack clip reads 0.5.
            Assert.Equal(0.5f, clips["jack"].time, 1);
            // Pause holds the clip's time while play goes on.
            controller.Pause(0);
            Play("wait 0.5");
            Assert.Equal(0.5f, clips["jack"].time, 1);
            controller.PlayForward(0);
            // Played through, the clip stops at time 2 with speed 0 and prints the finish message;
            // later runs end the same way.
            Assert.Contains("have finished playing one way and paused", Play("wait 3.1"));
            Assert.Equal((2f, 0f), (clips["jack"].time, clips["jack"].speed));
            controller.PlayBackward(0);
            Play("wait 4.1", "tap Jack_Up");
            Assert.Contains("have finished playing one way and paused", Play("wait 4.1"));
            Assert.Equal((2f, 0f), (clips["jack"].time, clips["jack"].speed));

            controller.PlayForward(1);
            Play("wait 2.1");
            // Index 1 stops at 2 and flips ForwardPlayDirection to false; backward stops at 0 and
            // flips it back.
            Assert.Equal((2f, 0f, false), (clips["suspension"].time, clips["suspension"].speed, controller.ForwardPlayDirection[1]));
            controller.PlayBackward(1);
            Play("wait 2.1");
            Assert.Equal((0f, 0f, true), (clips["suspension"].time, clips["suspension"].speed, controller.ForwardPlayDirection[1]));

            controller.PlayForward(2);
            Play("wait 2.1");
            // Index 2 ends the other way round: forward at 0, backward at 2.
            Assert.Equal((0f, 0f), (clips["suspension_fail"].time, clips["suspension_fail"].speed));
            controller.PlayBackward(2);
            Play("wait 2.1");
            Assert.Equal((2f, 0f), (clips["suspension_fail"].time, clips["suspension_fail"].speed));

            controller.PlayForward(4);
            Play("wait 2.1");
            // Index 4 reaches 2 but keeps speed 1; Reset sets both time and speed to 0.
            Assert.Equal((2f, 1f), (clips["doors_fail"].time, clips["doors_fail"].speed));
            controller.Reset(4);
            Assert.Equal((0f, 0f), (clips["doors_fail"].time, clips["doors_fail"].speed));
        }
    }
}
