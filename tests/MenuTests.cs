/*
 * Walks the menus from the index: each index button opens its panel and Home comes back, paged
 * sections turn with prev and next buttons that hide at the ends, and legal-rights subjects each
 * show one panel. It also steps through the flowchart table, scores the interactive checklist and
 * follows the about link. Finally it checks the values printed by touch commands and that a touch
 * ending off its button does nothing. The Answer helper turns checklist pages until the wanted
 * item is on screen.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class MenuTests : PlayerTest
    {
        /// <summary>
        /// Entry 0 is null, so index n matches Index_Button_n.
        /// </summary>
        static readonly string[] Panels =
        {
            null, "Cost_Of_Motoring_Menu", "Buying_Your_Vehicle_Menu", "MOT_Options_Menu", "Things_To_Look_Out_For_Menu", "Legal_Rights_Menu",
            "Develops_Fault_Menu", "Dealing_With_Problems_Menu", "Common_Problems_Menu", "Checklist_Menu", "About_Page_0",
        };

        [Fact]
        public void EachIndexButtonOpensItsMenuAndHomeReturns()
        {
            // Seven seconds clear the start page and the splash, so the index buttons are on
            // screen.
            Play("wait 7");
            for (int n = 1; n <= 10; n++)
            {
                Play($"tap Index_Button_{n}");
                Assert.Equal(n, Main.ActiveMenu);
                Assert.True(Shown(Panels[n]), Panels[n]);
                Assert.False(Shown("Index_Menu_Buttons"));
                // The title comes from the controller's array at the same index; Home sets it back
                // to "main index".
                Assert.Equal(Main.Lower_Menu_Bar_Title_Text[n], Text("Lower_Menu_Bar_Title"));
                Play("tap Home_Button");
                Assert.True(Shown("Index_Menu_Buttons"));
                Assert.False(Shown(Panels[n]));
                Assert.Equal("main index", Text("Lower_Menu_Bar_Title"));
            }
        }

        [Theory]
        [InlineData(1, null, "Cost_Of_Motoring")]
        [InlineData(2, null, "Buying_Your_Vehicle")]
        [InlineData(4, null, "Things_To_Look_Out_For")]
        [InlineData(5, "Legal_Rights_Subject_0", "Legal_Rights_Buying_From_Trader")]
        [InlineData(7, null, "Dealing_With_Problems")]
        [InlineData(8, null, "Common_Problems")]
        [InlineData(9, "Checklist_Subject_0", "Checklist_Initial_Warnings")]
        [InlineData(9, "Checklist_Subject_1", "Checklist_Interactive_List")]
        public void PagesTurnAndTheButtonsHideAtTheEnds(int menu, string subject, string field)
        {
            // Some sections need a subject tap after the index button; open is replayed after
            // Home.
            var open = subject == null ? new[] { $"tap Index_Button_{menu}" } : new[] { $"tap Index_Button_{menu}", $"tap {subject}" };
            Play("wait 7");
            Play(open);
            int count = 0;
            while (Session.Find($"{field}_Pages_{count}") != null) count++;
            var pages = Names($"{field}_Pages", count);
            string prev = $"{field}_Next_Prev_Buttons_0", next = $"{field}_Next_Prev_Buttons_1";
            for (int p = 0; p < pages.Length; p++)
            {
                // Yields p only when exactly one page is shown; none or several give -1 and fail.
                Assert.Equal(p, pages.Count(Shown) == 1 ? System.Array.FindIndex(pages, Shown) : -1);
                Assert.Equal(p > 0, Shown(prev));
                Assert.Equal(p < pages.Length - 1, Shown(next));
                // Next is tapped only before the last page, so the loop ends on the last one.
                if (p < pages.Length - 1) Play($"tap {next}");
            }
            // One prev from the last page shows the second-to-last, which needs at least two
            // pages.
            Play($"tap {prev}");
            Assert.True(Shown(pages[pages.Length - 2]));
            Play("tap Home_Button");
            Play(open);
            // Reopening starts again at page 0, not at the page that was left open.
            Assert.True(Shown(pages[0]));
            Assert.False(Shown(prev));
        }

        [Fact]
        public void EachLegalRightsSubjectShowsItsOwnPanel()
        {
            // In subject order; the first name alone ends in _Menu.
            string[] panels =
            {
                "Legal_Rights_Buying_From_Trader_Menu", "Legal_Rights_Private_Sales", "Legal_Rights_Auction_Sale", "Legal_Rights_Internet_Sale",
                "Legal_Rights_Equal_Liability", "Legal_Rights_Outstanding_Finance", "Legal_Rights_After_sales",
            };
            Open(5);
            for (int i = 0; i < 7; i++)
            {
                Play($"tap Legal_Rights_Subject_{i}");
                // Each subject tap leaves exactly its own panel shown.
                for (int j = 0; j < 7; j++) Assert.Equal(i == j, Shown(panels[j]));
            }
        }

        [Fact]
        public void TheFlowchartWalkShowsEachNodesTextAndOnlyItsButtons()
        {
            Open(6);
            // Each step: the path tapped, the node's text and the paths it offers (P, N, Y, O).
            (string tap, int text, string paths)[] walk =
            {
                (null, 0, "NY"), ("NO", 2, "PNY"), ("Yes", 3, "PO"), ("OK", 5, "PNY"), ("NO", 7, "PO"), ("OK", 8, "PNY"),
                ("Yes", 9, "P"), ("Prev", 8, "PNY"), ("NO", 10, "P"), ("Prev", 8, "PNY"), ("Prev", 7, "PO"), ("Prev", 5, "PNY"),
                ("Yes", 6, "P"), ("Prev", 5, "PNY"), ("Prev", 3, "PO"), ("Prev", 2, "PNY"), ("NO", 4, "P"), ("Prev", 2, "PNY"),
                ("Prev", 0, "NY"), ("Yes", 1, "P"), ("Prev", 0, "NY"),
            };
            foreach (var (tap, text, paths) in walk)
            {
                if (tap != null) Play($"tap Flowchart_{tap}_Path");
                Assert.Equal($"Flowchart text {text}", Text("Flowchart_Display_Textholder"));
                // Builds the letters of the shown path buttons in the fixed order P, N, Y, O to
                // match the table.
                Assert.Equal(paths, string.Concat(new[] { ("Prev", 'P'), ("NO", 'N'), ("Yes", 'Y'), ("OK", 'O') }.Where(b => Shown($"Flowchart_{b.Item1}_Path")).Select(b => b.Item2)));
            }
        }

        /// <summary>
        /// Five items to a page, so item i is on page i/5: item 19 is on page 3 and item 7 on page
        /// 1.
        /// </summary>
        void Answer(bool yes, params int[] items)
        {
            foreach (var i in items)
            {
                while (Main.Checklist_Interactive_Active_Page < i / 5) Play("tap Checklist_Interactive_List_Next_Prev_Buttons_1");
                while (Main.Checklist_Interactive_Active_Page > i / 5) Play("tap Checklist_Interactive_List_Next_Prev_Buttons_0");
                Play($"tap Checklist_Item_{i}_{(yes ? "YES" : "NO")}");
            }
        }

        [Fact]
        public void ChecklistAnswersGiveTicksTotalsAndVerdict()
        {
            Open(9);
            Play("tap Checklist_Subject_1");
            // With no answers yet, the verdict reads as the highest NO band.
            Assert.Equal("10+ NO answers", Text("Checklist_Interactive_List_Score_Verdict_Textholder"));
            Answer(true, Enumerable.Range(0, 20).ToArray());
            Assert.Equal("all YES answers", Text("Checklist_Interactive_List_Score_Verdict_Textholder"));
            Assert.Equal("20", Text("Checklist_Interactive_List_Score_YES_number_holder"));
            Answer(false, 19, 7);
            // Two NO answers among twenty fall in the 1-to-2 band.
            Assert.Equal("1 to 2 NO answers", Text("Checklist_Interactive_List_Score_Verdict_Textholder"));
            Assert.True(Shown("Checklist_Interactive_List_NO_Ticks_7"));
            Assert.False(Obj("Checklist_Interactive_List_YES_Ticks_7").activeSelf);
            // activeSelf ignores parents: tick 7's YES mark itself is off, while tick 8's is on.
            Assert.True(Obj("Checklist_Interactive_List_YES_Ticks_8").activeSelf);
            Answer(false, 0);
            // A third NO moves to the 3-to-10 band.
            Assert.Equal("3 to 10 NO answers", Text("Checklist_Interactive_List_Score_Verdict_Textholder"));
            Answer(false, 1, 2, 3, 4, 5, 6, 8);
            Assert.Equal("10", Text("Checklist_Interactive_List_Score_NO_number_holder"));
            // Ten NO answers are still within 3 to 10; the eleventh goes past it and leaves 9 YES.
            Assert.Equal("3 to 10 NO answers", Text("Checklist_Interactive_List_Score_Verdict_Textholder"));
            Answer(false, 9);
            Assert.Equal("10+ NO answers", Text("Checklist_Interactive_List_Score_Verdict_Textholder"));
            Assert.Equal("9", Text("Checklist_Interactive_List_Score_YES_number_holder"));
        }

        [Fact]
        public void AboutShowsItsPagesAndOpensTheWebLink()
        {
            Open(10);
            Assert.True(Shown("About_Page_0") && Shown("About_Page_1"));
            var printed = Play("tap About_Weblink");
            Assert.Contains("Application.OpenURL: https://www.example.org/used-car-guide", printed);
            // ^1 is the last URL recorded.
            Assert.Equal("https://www.example.org/used-car-guide", Application.OpenedURLs[^1]);
        }

        [Fact]
        public void TouchCommandsForwardEachKindOfValue()
        {
            // Open's own output shows the int that the index button sends.
            Assert.Contains("int = 1", Open(1));
            Play("tap Home_Button", "tap Index_Button_9", "tap Checklist_Subject_1");
            Assert.Contains("Vector2 = (3.0, 1.0)", Play("tap Checklist_Item_3_YES"));
            Play("tap Home_Button", "tap Index_Button_10");
            Assert.Contains("message = https://www.example.org/used-car-guide", Play("tap About_Weblink"));
            Play("tap Home_Button", "tap Index_Button_3");
            Assert.Contains("Float = 0.5", Play("tap Jack_Up"));
            var held = Play("hold Rotate_Left 0.1");
            // A hold prints both the began message and the end message.
            Assert.Contains("TouchBegan\nonly function\nRotateLeft", held);
            Assert.Contains("TouchEnd\nonly function\nRelease", held);
            Play("tap MOT_Options_Button", "tap MOT_Options_Topic_0");
            Assert.Contains("Send_Touch_Same_Boolean\nChange_MOT_Options_Menu -1\nBoolean = False", Play("tap MOT_Element_2"));
        }

        [Fact]
        public void ATouchThatEndsOffItsButtonSendsNothingOnSameObject()
        {
            Play("wait 7");
            // Converts the button's world position to screen pixels through the GUI camera, so the
            // drag starts on it.
            var at = Get<Camera>("GUI_Camera").WorldToScreenPoint(Obj("Index_Button_1").transform.position);
            var printed = Play($"drag {at.x} {at.y} {at.x} {at.y + 300}");
            // Leaving the button by 300 pixels before release sends nothing; starting off and
            // ending on it sends nothing either.
            Assert.DoesNotContain("TouchSameObject", printed);
            printed = Play($"drag {at.x} {at.y + 300} {at.x} {at.y}");
            Assert.DoesNotContain("TouchSameObject", printed);
            Assert.Equal(0, Main.ActiveMenu);
        }
    }
}
