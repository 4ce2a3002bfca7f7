/*
 * Builds the two levels by creating objects, components and inspector values in code. Each builder
 * is stored under its scene name in All, and the names StartPage receives ("Main", "Start") are
 * the same keys. Obj, Box and Button add layers to an object: a transform, then a renderer with
 * blank materials, then a click tag and collider. Send sets up one Touch_Up_Down_Send_Command, and
 * nearly every main-level button uses it to send to the Main_Controller object. BuildMain creates
 * the GUI first, then calls BuildWalkthrough and BuildCarScene on the same controller, then lays
 * out the screen-edge bar and logos.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Player
{
    /// <summary>
    /// The two levels, set up in code as the scene files would load them: every object and
    /// inspector value that the scripts read. An object that a script field holds is named after
    /// that field (an array element is Field_N). Art is blank: named placeholder textures,
    /// shaders and materials.
    /// </summary>
    public static class Levels
    {
        /// <summary>
        /// Keys are level names and values are the builders. StartPage's scene1, scene2 and
        /// fadedlevel strings must match these keys exactly.
        /// </summary>
        public static readonly Dictionary<string, Action> All = new Dictionary<string, Action>
        {
            ["Start"] = BuildStart,
            ["Main"] = BuildMain,
        };

        /// <summary>
        /// Shared shader objects. Every blank material uses Plain, and each Visibility_Controller
        /// gets Transparent as the shader it can switch to.
        /// </summary>
        static readonly Shader Plain = new Shader { name = "Diffuse" };
        static readonly Shader Transparent = new Shader { name = "Transparent/Diffuse" };

        static Texture Tex(string name) => new Texture { name = name };
        /// <summary>
        /// Makes n textures named field_0 to field_{n-1}. For example, Texs("check9_reg", 2) gives
        /// check9_reg_0 and check9_reg_1.
        /// </summary>
        static Texture[] Texs(string field, int n) => Enumerable.Range(0, n).Select(i => Tex($"{field}_{i}")).ToArray();

        /// <summary>An object at a local position with a local scale; with a text, it carries a TextMesh.</summary>
        static GameObject Obj(string name, GameObject parent, float x = 0, float y = 0, float z = 0, float w = 1, float h = 1, string text = null)
        {
            // Position and scale are local, so a child's numbers are fractions of its parent's
            // size. The z scale is always 1 because only w and h are taken.
            var o = new GameObject(name);
            // With a null parent the object stays at the root and its numbers are in world units.
            if (parent != null) o.transform.SetParent(parent.transform);
            o.transform.localPosition = new Vector3(x, y, z);
            o.transform.localScale = new Vector3(w, h, 1);
            // A TextMesh is added only when text is non-null. An empty text still adds one, so the
            // controller gets a holder it can write into later.
            if (text != null) o.AddComponent<TextMesh>().text = text;
            return o;
        }

        /// <summary>An object that shows: a renderer with blank materials named after it.</summary>
        static GameObject Box(string name, GameObject parent, float x, float y, float w, float h, string text = null, float z = -1, int materials = 1)
        {
            var o = Obj(name, parent, x, y, z, w, h, text);
            // With one material, the material is named after the object. With several, each gets a
            // _i suffix, so a Box named check8_0 with two materials has check8_0_0 and check8_0_1.
            // Every material starts mid grey.
            o.AddComponent<Renderer>().materials = Enumerable.Range(0, materials)
                .Select(i => new Material(Plain) { name = materials == 1 ? name : $"{name}_{i}", color = new Color(0.5f, 0.5f, 0.5f) }).ToArray();
            return o;
        }

        static GameObject Button(string name, GameObject parent, float x, float y, float w, float h, string text = null)
        {
            // A button's label defaults to its own name. Its z of -2 puts it one unit nearer the
            // cameras at z -10 than a plain Box at -1, so it sits in front of the panels it is
            // laid over.
            var o = Box(name, parent, x, y, w, h, text ?? name, -2);
            // Only Button sets the Clicker tag and adds a Collider; Box and Obj objects never get
            // them.
            o.tag = "Clicker";
            o.AddComponent<Collider>();
            return o;
        }

        /// <summary>One Touch_Up_Down_Send_Command, set as the inspector would: a function on touch
        /// end over the same object (with the value's kind, if any), and on touch begin and end.</summary>
        static Touch_Up_Down_Send_Command Send(GameObject button, GameObject[] to, string same, object value = null, string begin = null, string end = null)
        {
            // Each call adds a new component rather than reusing one. A button passed to Send
            // several times therefore carries several senders, one per call, in the order the
            // calls are made.
            var s = button.AddComponent<Touch_Up_Down_Send_Command>();
            s.SendTo = to;
            // A null same leaves touch-end-over-same switched off, which is how the rotate buttons
            // send only on begin and end.
            if (same != null)
            {
                s.Enable_Touch_Same = true;
                s.Touch_Same_FunctionName = same;
                // The boxed value picks at most one typed slot. Null matches no case, so only the
                // function name is set. An int literal like 1 takes the integer slot, not the
                // float slot, and only a float like 0.5f reaches the float case.
                switch (value)
                {
                    case string v: s.Send_Touch_Same_String = true; s.Touch_Same_StringMessage = v; break;
                    case int v: s.Send_Touch_Same_Integer = true; s.Touch_Same_Integer = v; break;
                    case float v: s.Send_Touch_Same_Float = true; s.Touch_Same_Float = v; break;
                    case Vector2 v: s.Send_Touch_Same_Vector2 = true; s.Touch_Same_Vector2 = v; break;
                    case bool v: s.Send_Touch_Same_Boolean = true; s.Touch_Same_Boolean = v; break;
                }
            }
            // Begin and end messages are independent of the same-object message. They take only a
            // function name and never a value.
            if (begin != null) { s.Enable_Touch_Begin = true; s.Touch_Start_FunctionName = begin; }
            if (end != null) { s.Enable_Touch_End = true; s.Touch_End_FunctionName = end; }
            return s;
        }

        static void BuildStart()
        {
            // The camera sits 10 units in front of the origin. An orthographic size of 384 is half
            // of a 768-unit-high view, the same height the main level's background uses.
            var cam = Obj("Start_Camera", null, 0, 0, -10);
            var camera = cam.AddComponent<Camera>();
            camera.orthographicSize = 384;
            // The hit detector casts through this level's only camera.
            cam.AddComponent<RaycastDetectHitObject>().MainCamera = camera;
            var page = Obj("Start_Page", null);
            page.AddComponent<draw_GUI_image>().Image = Tex("start_image");
            var start = page.AddComponent<StartPage>();
            // The start page is set to load on its own after a countdown of 3, as well as through
            // the button.
            start.testautoload = true;
            start.countdown = 3;
            start.scene1 = "Main";
            start.scene2 = "Start";
            start.fadedlevel = "Main";
            // The one start button calls launchfadedlevel on the page, which has fadedlevel set to
            // "Main".
            Send(Button("Start_Button", null, 0, -250, 200, 80), new[] { page }, "launchfadedlevel");
        }

        /// <summary>
        /// Eleven titles, where index 0 is the index page and 1 to 10 match the ten index buttons
        /// and their ChangeMenu numbers. The controller gets the whole array for the lower bar
        /// title.
        /// </summary>
        static readonly string[] MenuTitles =
        {
            "main index", "cost of motoring", "buying your vehicle", "MOT test", "things to look for", "legal rights",
            "develops a fault", "Dealing with problems", "Common Problems", "checklist", "about page",
        };

        static void BuildMain()
        {
            // The GUI: one world unit is one pixel; the background is fitted to the screen.
            var background = Box("adjust_object_scale_to_screen_size_Controller", null, 0, 0, 1024, 768, z: 0);
            // The fitter is given the same 1024 by 768 that the background Box was created with.
            var fit = background.AddComponent<adjust_object_scale_to_screen_size>();
            fit.width = 1024;
            fit.height = 768;
            var guiCam = Obj("GUI_Camera", null, 0, 0, -10);
            var guiCamera = guiCam.AddComponent<Camera>();
            guiCamera.orthographicSize = 384;
            // The GUI camera starts disabled. The fitter, the hit detector, the zoom and the
            // controller all hold this one camera.
            guiCamera.enabled = false;
            fit.GUI_Cam = guiCamera;
            guiCam.AddComponent<RaycastDetectHitObject>().MainCamera = guiCamera;
            var zoom = guiCam.AddComponent<GUI_Camera_Size_Zoom>();
            zoom.adjust_object_scale_to_screen_size_Controller = fit;
            // Zoom is limited by minZoom 150 against the starting orthographic size of 384, and
            // the zoom component reaches the fitter through its own field.
            zoom.minZoom = 150;
            zoom.ZoomSpeed = 50;

            var main = Obj("Main_Controller", null).AddComponent<trading_standards_Main_Controller>();
            // Every main-level button that is not a car-view control sends to this one-element
            // array, so all of them address the controller's object.
            var to = new[] { main.gameObject };
            main.splash_screen = Tex("splash_screen");
            main.SplashScreenMaxTime = 3;
            main.GUI_Camera = guiCamera;
            main.adjust_object_scale_to_screen_size_Controller = fit;
            main.GUI_Camera_Size_Zoom_Controller = zoom;
            main.Lower_Menu_Bar_Title_Text = MenuTitles;

            // A button that asks the controller for a change and then shows it.
            void Go(GameObject button, string function, object value = null)
            {
                // Three separate senders are added in order: the requested change with its value,
                // then Restart_All, then LoadNextMenu, each with no value.
                Send(button, to, function, value);
                Send(button, to, "Restart_All");
                Send(button, to, "LoadNextMenu");
            }
            // Pages are text-only objects with no renderer, numbered from 1 in their text. Page
            // field_0 shows "title page 1".
            GameObject[] Pages(string field, GameObject parent, int n, string title) =>
                Enumerable.Range(0, n).Select(i => Obj($"{field}_{i}", parent, text: $"{title} page {i + 1}")).ToArray();
            GameObject[] PrevNext(string field, GameObject parent)
            {
                // Previous and Next sit at -0.4 and 0.4 of the parent's width. Unlike Go, they
                // send only their one page function, with no restart or reload.
                var b = new[] { Button($"{field}_0", parent, -0.4f, -0.15f, 0.1f, 0.08f, "Previous"), Button($"{field}_1", parent, 0.4f, -0.15f, 0.1f, 0.08f, "Next") };
                Send(b[0], to, "PrevPageNumber");
                Send(b[1], to, "NextPageNumber");
                return b;
            }

            // The dragged content is a child of the background, so everything under it is placed
            // in fractions of the 1024 by 768 background. For example, x -0.48 is about -491.5
            // world units.
            var drag = Obj("Touch_Drag_Object", background);
            var dragger = drag.AddComponent<Touch_Drag_Object>();
            dragger.OffsetMinSpeedMultiplier = 0.3f;
            dragger.OffsetMaxSpeedMultiplier = 1f;
            dragger.GUI_Cam_Zoom_Controller = zoom;

            // The white background has z 0.5, behind every other box on the background.
            main.Solid_White_Background = Box("Solid_White_Background", background, 0, 0, 1, 1, z: 0.5f);
            // The two frame strips sit at x -0.48 and 0.48, each 0.04 wide and 0.75 high.
            main.White_Border_Frame = new[] { Box("White_Border_Frame_0", background, -0.48f, 0, 0.04f, 0.75f), Box("White_Border_Frame_1", background, 0.48f, 0, 0.04f, 0.75f) };

            main.Index_Heading = Box("Index_Heading", drag, 0, 0.3f, 0.6f, 0.08f, "Buying a used car");
            main.Index_Menu_Buttons = Obj("Index_Menu_Buttons", drag);
            // Ten buttons in two rows of five. x is -0.36 + 0.18 × ((n-1) % 5), so n=1 and n=6 sit
            // at -0.36 and n=5 at 0.36. Rows are at y 0.1 for n ≤ 5 and -0.15 otherwise. Each asks
            // for ChangeMenu n.
            for (int n = 1; n <= 10; n++)
                Go(Button($"Index_Button_{n}", main.Index_Menu_Buttons, -0.36f + 0.18f * ((n - 1) % 5), n <= 5 ? 0.1f : -0.15f, 0.14f, 0.18f, MenuTitles[n]), "ChangeMenu", n);

            main.Cost_Of_Motoring_Menu = Obj("Cost_Of_Motoring_Menu", drag);
            main.Cost_Of_Motoring_Pages = Pages("Cost_Of_Motoring_Pages", main.Cost_Of_Motoring_Menu, 3, "Cost of motoring");
            main.Cost_Of_Motoring_Next_Prev_Buttons = PrevNext("Cost_Of_Motoring_Next_Prev_Buttons", main.Cost_Of_Motoring_Menu);
            main.Buying_Your_Vehicle_Menu = Obj("Buying_Your_Vehicle_Menu", drag);
            main.Buying_Your_Vehicle_Pages = Pages("Buying_Your_Vehicle_Pages", main.Buying_Your_Vehicle_Menu, 2, "Buying your vehicle");
            main.Buying_Your_Vehicle_Next_Prev_Buttons = PrevNext("Buying_Your_Vehicle_Next_Prev_Buttons", main.Buying_Your_Vehicle_Menu);
            main.Things_To_Look_Out_For_Menu = Obj("Things_To_Look_Out_For_Menu", drag);
            // This title is parented to the drag object, not to its menu object, unlike the pages
            // and buttons of the same menu.
            main.Things_To_Look_Out_For_Title = Box("Things_To_Look_Out_For_Title", drag, 0, 0.33f, 0.5f, 0.06f, "Things to look out for");
            main.Things_To_Look_Out_For_Pages = Pages("Things_To_Look_Out_For_Pages", main.Things_To_Look_Out_For_Menu, 2, "Things to look out for");
            main.Things_To_Look_Out_For_Next_Prev_Buttons = PrevNext("Things_To_Look_Out_For_Next_Prev_Buttons", main.Things_To_Look_Out_For_Menu);

            main.Legal_Rights_Menu = Obj("Legal_Rights_Menu", drag);
            // Seven sub-menu buttons with x from -0.39 to 0.39 in steps of 0.13, each sending
            // Change_Legal_Rights_SubMenu with its index 0 to 6.
            for (int i = 0; i < 7; i++)
                Go(Button($"Legal_Rights_Subject_{i}", main.Legal_Rights_Menu, -0.39f + 0.13f * i, 0.3f, 0.12f, 0.07f), "Change_Legal_Rights_SubMenu", i);
            main.Legal_Rights_Buying_From_Trader_Menu = Obj("Legal_Rights_Buying_From_Trader_Menu", drag);
            main.Legal_Rights_Buying_From_Trader_Pages = Pages("Legal_Rights_Buying_From_Trader_Pages", main.Legal_Rights_Buying_From_Trader_Menu, 2, "Buying from a trader");
            main.Legal_Rights_Buying_From_Trader_Next_Prev_Buttons = PrevNext("Legal_Rights_Buying_From_Trader_Next_Prev_Buttons", main.Legal_Rights_Buying_From_Trader_Menu);
            // The remaining legal-rights sections are text-only objects under the drag object
            // rather than under Legal_Rights_Menu.
            main.Legal_Rights_Private_Sales = Obj("Legal_Rights_Private_Sales", drag, text: "Private sales");
            main.Legal_Rights_Auction_Sale = Obj("Legal_Rights_Auction_Sale", drag, text: "Auction sale");
            main.Legal_Rights_Internet_Sale = Obj("Legal_Rights_Internet_Sale", drag, text: "Internet sale");
            main.Legal_Rights_Equal_Liability = Obj("Legal_Rights_Equal_Liability", drag, text: "Equal liability");
            main.Legal_Rights_Outstanding_Finance = Obj("Legal_Rights_Outstanding_Finance", drag, text: "Outstanding finance");
            main.Legal_Rights_After_sales = Obj("Legal_Rights_After_sales", drag, text: "After sales");

            main.Develops_Fault_Menu = Obj("Develops_Fault_Menu", drag);
            main.Flowchart_Display_Textholder = Box("Flowchart_Display_Textholder", main.Develops_Fault_Menu, 0, 0.15f, 0.7f, 0.3f, "");
            // Eleven flowchart strings, indexed 0 to 10. The text holder above starts with an
            // empty label.
            main.Flowchart_Display_Text = Enumerable.Range(0, 11).Select(i => $"Flowchart text {i}").ToArray();
            Touch_Up_Down_Send_Command Path(string name, float x, out GameObject button)
            {
                button = Button(name, main.Develops_Fault_Menu, x, -0.25f, 0.12f, 0.08f);
                // The function name is set to an empty string, and the sender itself is returned
                // so the controller gets both the button and its sender.
                return Send(button, to, string.Empty);
            }
            // The four flowchart buttons sit in one row at y -0.25, from x -0.35 to 0.35.
            main.Flowchart_Prev_Path_Sender = Path("Flowchart_Prev_Path", -0.35f, out main.Flowchart_Prev_Path);
            main.Flowchart_NO_Path_Sender = Path("Flowchart_NO_Path", -0.1f, out main.Flowchart_NO_Path);
            main.Flowchart_Yes_Path_Sender = Path("Flowchart_Yes_Path", 0.1f, out main.Flowchart_Yes_Path);
            main.Flowchart_OK_Path_Sender = Path("Flowchart_OK_Path", 0.35f, out main.Flowchart_OK_Path);

            main.Dealing_With_Problems_Menu = Obj("Dealing_With_Problems_Menu", drag);
            main.Dealing_With_Problems_Pages = Pages("Dealing_With_Problems_Pages", main.Dealing_With_Problems_Menu, 2, "Dealing with problems");
            main.Dealing_With_Problems_Next_Prev_Buttons = PrevNext("Dealing_With_Problems_Next_Prev_Buttons", main.Dealing_With_Problems_Menu);
            main.Common_Problems_Menu = Obj("Common_Problems_Menu", drag);
            main.Common_Problems_Pages = Pages("Common_Problems_Pages", main.Common_Problems_Menu, 2, "Common problems");
            main.Common_Problems_Next_Prev_Buttons = PrevNext("Common_Problems_Next_Prev_Buttons", main.Common_Problems_Menu);

            main.Checklist_Menu = Obj("Checklist_Menu", drag);
            // The two checklist tabs send sub-menu 0 and 1 through Go.
            Go(Button("Checklist_Subject_0", main.Checklist_Menu, -0.3f, 0.32f, 0.25f, 0.07f, "Warnings"), "Change_Checklist_SubMenu", 0);
            Go(Button("Checklist_Subject_1", main.Checklist_Menu, 0.3f, 0.32f, 0.25f, 0.07f, "Checklist"), "Change_Checklist_SubMenu", 1);
            main.Checklist_Initial_Warnings = Obj("Checklist_Initial_Warnings", drag);
            main.Checklist_Initial_Warnings_Pages = Pages("Checklist_Initial_Warnings_Pages", main.Checklist_Initial_Warnings, 2, "Warnings");
            main.Checklist_Initial_Warnings_Next_Prev_Buttons = PrevNext("Checklist_Initial_Warnings_Next_Prev_Buttons", main.Checklist_Initial_Warnings);
            main.Checklist_Interactive_List = Obj("Checklist_Interactive_List", drag);
            main.Checklist_Interactive_List_Pages = Pages("Checklist_Interactive_List_Pages", main.Checklist_Interactive_List, 4, "Checklist");
            main.Checklist_Interactive_List_Next_Prev_Buttons = PrevNext("Checklist_Interactive_List_Next_Prev_Buttons", main.Checklist_Interactive_List);
            // All three arrays hold 20 entries, one per checklist item, and the status array
            // starts at all zeros.
            main.Checklist_Interactive_List_YES_Ticks = new GameObject[20];
            main.Checklist_Interactive_List_NO_Ticks = new GameObject[20];
            main.Checklist_Interactive_List_Status = new int[20];
            for (int i = 0; i < 20; i++)
            {
                // Five items per page across four pages. Item i goes on page i / 5 at y 0.2 - 0.1
                // × (i % 5), so item 7 is on page 1 at y 0.0.
                var page = main.Checklist_Interactive_List_Pages[i / 5];
                float y = 0.2f - 0.1f * (i % 5);
                Box($"Checklist_Item_{i}", page, -0.2f, y, 0.3f, 0.07f, $"Checklist item {i + 1}");
                // The answer is packed as a Vector2 of item index and answer, 1 for YES and 0 for
                // NO. Item 7's NO button sends (7, 0).
                Send(Button($"Checklist_Item_{i}_YES", page, 0.15f, y, 0.08f, 0.07f, "YES"), to, "Interactive_Checklist_Answer", new Vector2(i, 1));
                Send(Button($"Checklist_Item_{i}_NO", page, 0.28f, y, 0.08f, 0.07f, "NO"), to, "Interactive_Checklist_Answer", new Vector2(i, 0));
                // Tick marks are boxes at z -1.5, between the item boxes at -1 and the buttons at
                // -2. The YES and NO ticks sit at x 0.08 and 0.35, beside their buttons.
                main.Checklist_Interactive_List_YES_Ticks[i] = Box($"Checklist_Interactive_List_YES_Ticks_{i}", page, 0.08f, y, 0.03f, 0.04f, z: -1.5f);
                main.Checklist_Interactive_List_NO_Ticks[i] = Box($"Checklist_Interactive_List_NO_Ticks_{i}", page, 0.35f, y, 0.03f, 0.04f, z: -1.5f);
            }
            main.Checklist_Interactive_List_Score_Window = Box("Checklist_Interactive_List_Score_Window", main.Checklist_Interactive_List, 0.42f, 0.15f, 0.12f, 0.2f, "Score");
            // The YES and NO score holders are text-only children of the score window and start at
            // "0".
            main.Checklist_Interactive_List_Score_YES_number_holder = Obj("Checklist_Interactive_List_Score_YES_number_holder", main.Checklist_Interactive_List_Score_Window, 0, 0.2f, -0.1f, text: "0");
            main.Checklist_Interactive_List_Score_NO_number_holder = Obj("Checklist_Interactive_List_Score_NO_number_holder", main.Checklist_Interactive_List_Score_Window, 0, -0.2f, -0.1f, text: "0");
            main.Checklist_Interactive_List_Score_Verdict_Textholder = Box("Checklist_Interactive_List_Score_Verdict_Textholder", main.Checklist_Interactive_List, 0, -0.3f, 0.5f, 0.06f, "");
            // Four verdict strings for the controller to choose from.
            main.Checklist_Interactive_List_Score_Verdict_Text = new[] { "1 to 2 NO answers", "3 to 10 NO answers", "10+ NO answers", "all YES answers" };

            main.About_Page = new[] { Obj("About_Page_0", drag, text: "About this guide"), Obj("About_Page_1", drag, text: "Links") };
            // The link button sits on the second about page and sends its address as a string
            // value.
            Send(Button("About_Weblink", main.About_Page[1], 0, -0.2f, 0.3f, 0.08f, "Website"), to, "OpenWeblink", "https://www.example.org/used-car-guide");

            // The local Go is passed on as a delegate. Since a delegate carries no default,
            // callers there give null for no value.
            BuildWalkthrough(main, background, to, Go);
            BuildCarScene(main, to);

            // The layout: the menu bar, its title, the home button and the logos keep their share of
            // the screen and their corner or neighbour.
            main.Lower_Menu_Bar = Box("Lower_Menu_Bar", null, 0, -336, 1024, 96, z: -5);
            // The two logos sit at z -5, on the same layer as the bar, with both 160 by 80 at y
            // 330.
            main.Spearhead_Logo = Box("Spearhead_Logo", null, -400, 330, 160, 80, "Spearhead", -5);
            main.PRIVALIO_logo = Box("PRIVALIO_logo", null, -200, 330, 160, 80, "PRIVALIO", -5);
            main.Home_Button = Button("Home_Button", null, 450, -260, 100, 60, "Home");
            // Button always places at z -2, so the home button is moved to z -5 to sit on the
            // bar's layer.
            main.Home_Button.transform.localPosition = new Vector3(450, -260, -5);
            // Home asks for menu 0, the index page, through the same three-step Go as the index
            // buttons.
            Go(main.Home_Button, "ChangeMenu", 0);
            // The title is a text-only object at z -6 with an empty text for the controller to
            // fill.
            main.Lower_Menu_Bar_Title = Obj("Lower_Menu_Bar_Title", null, 0, -336, -6, 400, 60, "");
            void Layout(GameObject o, Alignment_Side from, Anchor_Type anchor, float hOffset, float vOffset, GameObject hNear = null, GameObject vNear = null)
            {
                var l = o.AddComponent<GUI_Layout_Controller>();
                l.Original_Screen_Background = background;
                l.Alignment_From = from;
                l.Anchoring_Point = anchor;
                l.Horizontal_Offset = hOffset;
                l.Vertical_Offset = vOffset;
                // A boundary is the screen unless a nearby object is given for that axis, and then
                // it becomes that object.
                l.Horizontal_Boundary = hNear == null ? Boundary.screen : Boundary.nearby_object;
                l.Vertical_Boundary = vNear == null ? Boundary.screen : Boundary.nearby_object;
                l.Horizontal_Nearby_Object = hNear;
                l.Vertical_Nearby_Object = vNear;
            }
            Layout(main.Lower_Menu_Bar, Alignment_Side.lower_left, Anchor_Type.lower_left, 0, 0);
            Layout(main.Spearhead_Logo, Alignment_Side.upper_left, Anchor_Type.upper_left, 0.02f, 0.02f);
            // The second logo is placed horizontally against the first logo and vertically against
            // the screen.
            Layout(main.PRIVALIO_logo, Alignment_Side.upper_right, Anchor_Type.upper_left, 0.02f, 0.02f, hNear: main.Spearhead_Logo);
            // The home button is placed vertically against the bar and horizontally against the
            // screen.
            Layout(main.Home_Button, Alignment_Side.upper_right, Anchor_Type.lower_right, 0.02f, 0.01f, vNear: main.Lower_Menu_Bar);
            // The bar title takes its vertical position from the home button, which in turn takes
            // its own from the bar.
            Layout(main.Lower_Menu_Bar_Title, Alignment_Side.lower_right, Anchor_Type.upper_center, 0.5f, 0.01f, vNear: main.Home_Button);

            // The controller's object comes last in the scene, so that the scripts it hides at its
            // Start have started.
            Engine.Objects.Remove(main.gameObject);
            Engine.Objects.Add(main.gameObject);
        }

        /// <summary>Menu 3's GUI: the walkthrough, the inspect window, the options and the car view buttons.</summary>
        static void BuildWalkthrough(trading_standards_Main_Controller main, GameObject gui, GameObject[] to, Action<GameObject, string, object> go)
        {
            // Fourteen walkthrough elements. Their pass flags start all false, and the
            // description, example and availability arrays built below also have 14 entries each.
            main.MOT_Element_Name = Enumerable.Range(0, 14).Select(i => $"Element {i}").ToArray();
            main.MOT_Element_Condition_PASS = new bool[14];
            main.Begin_MOT_Button = Button("Begin_MOT_Button", gui, 0, -0.3f, 0.16f, 0.08f, "Begin");
            // Begin starts the sequence at element 0, while Restart below uses -1.
            go(main.Begin_MOT_Button, "Go_To_MOT_Test_Sequence", 0);
            main.MOT_Test_Previous = Button("MOT_Test_Previous", gui, -0.3f, -0.3f, 0.16f, 0.08f, "Previous");
            // The previous, current and next name labels are empty text children placed 0.1 in
            // front of their boxes.
            main.MOT_Test_Previous_Name = Obj("MOT_Test_Previous_Name", main.MOT_Test_Previous, 0, 0, -0.1f, text: "");
            go(main.MOT_Test_Previous, "Prev_MOT_Element", null);
            main.MOT_Test_Current = Box("MOT_Test_Current", gui, 0, -0.3f, 0.2f, 0.08f);
            main.MOT_Test_Current_Name = Obj("MOT_Test_Current_Name", main.MOT_Test_Current, 0, 0, -0.1f, text: "");
            main.MOT_Test_Next = Button("MOT_Test_Next", gui, 0.3f, -0.3f, 0.16f, 0.08f, "Next");
            main.MOT_Test_Next_Name = Obj("MOT_Test_Next_Name", main.MOT_Test_Next, 0, 0, -0.1f, text: "");
            go(main.MOT_Test_Next, "Next_MOT_Element", null);

            main.Inspect_Element_Window_Toggle = Button("Inspect_Element_Window_Toggle", gui, 0.4f, 0.3f, 0.1f, 0.08f, "Inspect");
            go(main.Inspect_Element_Window_Toggle, "Toggle_MOT_Inspect_Element_Window", null);
            // The inspect window uses z -0.5, behind ordinary boxes at -1.
            main.Inspect_Element_Window = Box("Inspect_Element_Window", gui, 0.2f, 0.05f, 0.4f, 0.4f, z: -0.5f);
            main.Inspect_Element_Title = Obj("Inspect_Element_Title", main.Inspect_Element_Window, 0, 0.4f, -0.1f, text: "");
            main.Inspect_Element_Description = Obj("Inspect_Element_Description", main.Inspect_Element_Window, 0, 0.2f, -0.1f, text: "");
            main.Inspect_Element_Description_Text = Enumerable.Range(0, 14).Select(i => $"Description of element {i}").ToArray();
            main.Inspect_Element_Window_Examples_Menu = Obj("Inspect_Element_Window_Examples_Menu", gui);
            main.Inspect_Element_Window_Examples_Available = Enumerable.Repeat(true, 14).ToArray();
            main.Inspect_Element_Window_Bad_Examples = Texs("Inspect_Element_Window_Bad_Examples", 14);
            main.Inspect_Element_Window_Good_Examples = Texs("Inspect_Element_Window_Good_Examples", 14);
            main.Inspect_Element_Window_Examples_Image_Holder = new GameObject[2];
            main.Inspect_Element_Window_Examples_Image_Highlight = new GameObject[2];
            for (int i = 0; i < 2; i++)
            {
                // The holders sit at x 0.1 and 0.3. Holder 0 is labelled Fail and sends false, and
                // holder 1 is labelled Pass and sends true.
                float x = 0.1f + 0.2f * i;
                main.Inspect_Element_Window_Examples_Image_Holder[i] = Button($"Inspect_Element_Window_Examples_Image_Holder_{i}", main.Inspect_Element_Window_Examples_Menu, x, -0.05f, 0.15f, 0.12f, i == 0 ? "Fail" : "Pass");
                go(main.Inspect_Element_Window_Examples_Image_Holder[i], "Change_MOT_Element_Condition", i == 1);
                // Highlight 0 is lit on a pass, so it frames the good example (holder 1).
                main.Inspect_Element_Window_Examples_Image_Highlight[i] = Box($"Inspect_Element_Window_Examples_Image_Highlight_{i}", main.Inspect_Element_Window_Examples_Menu, 0.3f - 0.2f * i, -0.05f, 0.17f, 0.14f, z: -1.5f);
            }

            main.MOT_Options_Menu = Obj("MOT_Options_Menu", gui);
            go(Button("MOT_Options_Button", main.MOT_Options_Menu, -0.42f, 0.3f, 0.1f, 0.08f, "Options"), "Toggle_MOT_Options_Menu", null);
            main.MOT_Options_SubMenu = Obj("MOT_Options_SubMenu", gui);
            // Three topic buttons stacked 0.08 apart from y 0.2, sending topics 0 to 2.
            for (int i = 0; i < 3; i++)
                go(Button($"MOT_Options_Topic_{i}", main.MOT_Options_SubMenu, -0.22f, 0.2f - 0.08f * i, 0.12f, 0.06f), "Change_MOT_Options_Menu", i);
            main.MOT_Options_Select_Element = Obj("MOT_Options_Select_Element", gui);
            for (int i = 0; i < 14; i++)
            {
                // Fourteen element buttons in two rows of seven: x is -0.1 + 0.07 × (i % 7) and y
                // is 0.2 - 0.08 × (i / 7), so element 9 is at (0.04, 0.12).
                var b = Button($"MOT_Element_{i}", main.MOT_Options_Select_Element, -0.1f + 0.07f * (i % 7), 0.2f - 0.08f * (i / 7), 0.06f, 0.06f);
                // One sender jumps to element i and also sends Highlight and UnHighlight with the
                // 1-based number on touch begin and end. Go then adds three more senders, giving
                // four on this button.
                Send(b, to, "Go_To_MOT_Test_Sequence", i, $"Highlight{i + 1}", $"UnHighlight{i + 1}");
                go(b, "Override_MOT_Options_Menu", false);
            }
            main.MOT_Options_Info_Window = Obj("MOT_Options_Info_Window", gui);
            main.MOT_Options_Info_Pages = Enumerable.Range(0, 2).Select(i => Box($"MOT_Options_Info_Pages_{i}", main.MOT_Options_Info_Window, 0.1f, 0.1f, 0.4f, 0.25f, $"MOT information page {i + 1}")).ToArray();
            Send(Button("MOT_Options_Info_Prev", main.MOT_Options_Info_Window, -0.05f, -0.1f, 0.1f, 0.06f, "Previous"), to, "PrevPageNumber");
            Send(Button("MOT_Options_Info_Next", main.MOT_Options_Info_Window, 0.25f, -0.1f, 0.1f, 0.06f, "Next"), to, "NextPageNumber");
            main.MOT_Options_Restart = Button("MOT_Options_Restart", gui, 0.1f, 0.1f, 0.16f, 0.08f, "Restart");
            // Two senders on the same button, added in this order, reset the conditions and then
            // send -1. Go then adds the override, restart and reload steps.
            Send(main.MOT_Options_Restart, to, "Reset_MOT_Element_Condition");
            Send(main.MOT_Options_Restart, to, "Go_To_MOT_Test_Sequence", -1);
            go(main.MOT_Options_Restart, "Override_MOT_Options_Menu", false);
        }

        /// <summary>The car view: the car's parts for the 14 checks, their labels and effects, the
        /// animations, the orbit and the zoom.</summary>
        static void BuildCarScene(trading_standards_Main_Controller main, GameObject[] to)
        {
            // The car rig sits at x 5000, far from the GUI around the origin.
            var rig = Obj("Car_Scene_Camera", null, 5000);
            main.Car_Scene_Camera = rig;
            var orbitCentre = Obj("OrbitCentre", rig);
            var orbit = orbitCentre.AddComponent<Orbit_Camera_Controller>();
            orbit.OrbitCentre = orbitCentre.transform;
            orbit.RotateSpeedMultiplier = 10;
            // The chained assignment gives Spin, Resting and Rotation the same vector, up along y.
            // The spin holder below gets the same treatment.
            orbit.Spin = orbit.Resting = orbit.Rotation = new Vector3(0, 1, 0);
            var cam1 = Obj("Cam1", orbitCentre);
            // Both car cameras start disabled.
            cam1.AddComponent<Camera>().enabled = false;
            var carZoom = cam1.AddComponent<Camera_Zoom>();
            carZoom.MainCamera = cam1.camera;
            carZoom.startZoom = 8;
            // Each of the three zoom arrays has three entries. startZoom 8 equals targetZoom[0],
            // and every entry clamps between 3 and 15.
            carZoom.targetZoom = new float[] { 8, 4, 14 };
            carZoom.minZoom = new float[] { 3, 3, 3 };
            carZoom.maxZoom = new float[] { 15, 15, 15 };
            carZoom.ZoomSpeed = 0.5f;
            var spinHolder = Obj("AutoSpinCamera_Script_0", rig);
            var autoSpin = spinHolder.AddComponent<AutoSpinCamera>();
            autoSpin.camHolder = spinHolder.transform;
            autoSpin.Spin = autoSpin.Resting = autoSpin.Rotation = new Vector3(0, 1, 0);
            // The orbit controller holds the auto-spin script as its only array entry.
            orbit.AutoSpinCamera_Script = new[] { autoSpin };
            var cam2 = Obj("Cam2", spinHolder, 0, 2, -10);
            cam2.AddComponent<Camera>().enabled = false;

            // Parts of check k sit around the car; each swaps its shaders and can pulse its colour.
            GameObject Part(string name, float angle, float height, int materials = 1)
            {
                // Parts lie on an ellipse 1.5 wide in x and 2 deep in z around the rig, at the
                // given height.
                var p = Box(name, rig, 1.5f * (float)Math.Cos(angle), height, 0.5f, 0.5f, z: 2f * (float)Math.Sin(angle), materials: materials);
                p.AddComponent<Visibility_Controller>().TransparentShader = Transparent;
                var pulse = p.AddComponent<Highlight_Controller>();
                pulse.highlightcolour = new Color(1, 1, 0);
                pulse.duration = 1;
                return p;
            }
            var parts = new GameObject[14][];
            var labels = new GameObject[14][];
            var labelGroup = Obj("Labels", rig);
            var labelHolder = Obj("ToggleLabels_0", labelGroup);
            labelGroup.AddComponent<Toggle_Labels>().ToggleLabels = new[] { labelHolder };
            for (int k = 0; k < 14; k++)
            {
                // The angle is k × π/7, so the 14 checks make one full turn. Check 1 is at angle
                // 0, x 1.5, and check 8 is at π, x -1.5.
                float angle = k * (float)Math.PI / 7f;
                // Each check has two parts, at heights 0 and 0.4. Check 8 (k == 7) is the only one
                // whose parts get two materials.
                parts[k] = Enumerable.Range(0, 2).Select(j => Part($"check{k + 1}_{j}", angle, 0.4f * j, k == 7 ? 2 : 1)).ToArray();
                var label = Obj($"check{k + 1}_labels_0", labelHolder, text: $"Check {k + 1}");
                // The label is parented first, then placed by world position one unit above the
                // check's first part, so its parent's offset does not shift it.
                label.transform.position = parts[k][0].transform.position + new Vector3(0, 1, 0);
                var look = label.AddComponent<lookatcamera>();
                // Labels face Cam1 by default and also hold Cam2, turning only about the y axis.
                look.target = look.Cam1 = cam1.transform;
                look.Cam2 = cam2.transform;
                look.lockYaxis = true;
                labels[k] = new[] { label };
            }
            // Only check 1's label gets a leader line, running from the label to both of check 1's
            // parts.
            var leader = labels[0][0];
            leader.AddComponent<LineRenderer>();
            var line = leader.AddComponent<Line_Render_Controller>();
            line.startPoint = leader.transform;
            line.endPoint = parts[0].Select(p => p.transform).ToArray();

            main.check1 = parts[0]; main.check2 = parts[1]; main.check3 = parts[2]; main.check4 = parts[3]; main.check5 = parts[4];
            main.check6 = parts[5]; main.check7 = parts[6]; main.check8 = parts[7]; main.check9 = parts[8]; main.check10 = parts[9];
            main.check11 = parts[10]; main.check12 = parts[11]; main.check13 = parts[12]; main.check14 = parts[13];
            main.check1_labels = labels[0]; main.check2_labels = labels[1]; main.check3_labels = labels[2]; main.check4_labels = labels[3];
            main.check5_labels = labels[4]; main.check6_labels = labels[5]; main.check7_labels = labels[6]; main.check8_labels = labels[7];
            main.check9_labels = labels[8]; main.check10_labels = labels[9]; main.check11_labels = labels[10]; main.check12_labels = labels[11];
            main.check13_labels = labels[12]; main.check14_labels = labels[13];
            // The car body is a single box, the only entry in misc, and it can also switch to the
            // transparent shader.
            var body = Box("misc_0", rig, 0, 0.5f, 3, 1, z: 0);
            body.AddComponent<Visibility_Controller>().TransparentShader = Transparent;
            main.misc = new[] { body };
            main.MOT_floor = Box("MOT_floor", rig, 0, -0.5f, 8, 0.1f, z: 0);
            // Fail effects are made only for checks 1, 2, 3, 6, 10 and 12, each a labelled box 1.5
            // above the rig centre at z 0.
            GameObject[] Effects(int check) => new[] { Box($"check{check}_fail_effects_0", rig, 0, 1.5f, 0.3f, 0.3f, $"Check {check} fails", 0) };
            main.check1_fail_effects = Effects(1); main.check2_fail_effects = Effects(2); main.check3_fail_effects = Effects(3);
            main.check6_fail_effects = Effects(6); main.check10_fail_effects = Effects(10); main.check12_fail_effects = Effects(12);
            // These are two-entry arrays: two brake materials, and two textures each for tread,
            // registration and VIN.
            main.check7_brake_material = Enumerable.Range(0, 2).Select(i => new Material(Plain) { name = $"check7_brake_material_{i}" }).ToArray();
            main.check8_tyre_tread = Texs("check8_tyre_tread", 2);
            main.check9_reg = Texs("check9_reg", 2);
            main.check14_VIN = Texs("check14_VIN", 2);

            // Markers show only near the car camera.
            var markers = Obj("Markers", rig);
            var near = markers.AddComponent<Toggle_Visibility_With_Distance>();
            // Four markers at the corners x ±1, z ±1.5. Index 0 is (-1, -1.5), and index 3 is (1,
            // 1.5).
            near.ToggleObject = Enumerable.Range(0, 4).Select(i => Box($"ToggleObject_{i}", markers, i < 2 ? -1 : 1, 0, 0.2f, 0.2f, z: i % 2 == 0 ? -1.5f : 1.5f)).ToArray();
            near.CompareDistanceAgainst = cam1;
            near.CutOffDistance = 11;

            // Controller 1 moves the car (jack, suspension, doors); 0 and 2 to 6 move single parts.
            string[] bodyClips = { "jack", "suspension", "suspension_fail", "doors", "doors_fail" };
            // The five play modes pair with bodyClips by index, so jack gets 0 and doors_fail gets
            // 3.
            int[] bodyModes = { 0, 2, 1, 2, 3 };
            main.AnimController = new Animation_Controller[7];
            for (int i = 0; i < 7; i++)
            {
                var holder = Obj($"AnimController_{i}", rig);
                var animation = holder.AddComponent<Animation>();
                var controller = holder.AddComponent<Animation_Controller>();
                var names = i == 1 ? bodyClips : new[] { $"part_{i}" };
                // Every clip is 2 long and is added to the Animation under its own name.
                controller.anim = names.Select(n => new AnimationClip { name = n, length = 2 }).ToArray();
                foreach (var clip in controller.anim) animation.AddClip(clip, clip.name);
                controller.animSpeed = names.Select(n => 1f).ToArray();
                // A new bool array starts all false, one entry per clip. Every speed is 1.
                controller.ForwardPlayDirection = new bool[names.Length];
                // The single-part controllers use mode 2 for controller 0 and mode 0 for
                // controllers 2 to 6.
                controller.Play_Mode = i == 1 ? bodyModes : new[] { i == 0 ? 2 : 0 };
                main.AnimController[i] = controller;
            }

            // The car view's buttons show with menu 3's GUI.
            var gui = main.MOT_Options_Menu;
            // Rotation and spin messages go to both the orbit centre and the auto-spin holder.
            var both = new[] { orbitCentre, spinHolder };
            string[] turns = { "Left", "Right", "Up", "Down" };
            // Left and right sit at x -0.44 and -0.3, and up and down at y 0.05 and -0.15.
            // Spin_Toggle's (-0.37, -0.05) is the centre of the four.
            float[,] at = { { -0.44f, -0.05f }, { -0.3f, -0.05f }, { -0.37f, 0.05f }, { -0.37f, -0.15f } };
            for (int i = 0; i < 4; i++)
                Send(Button($"Rotate_{turns[i]}", gui, at[i, 0], at[i, 1], 0.06f, 0.07f), both, null, begin: $"Rotate{turns[i]}", end: "Release");
            Send(Button("Spin_Toggle", gui, -0.37f, -0.05f, 0.06f, 0.07f, "Spin"), both, "ToggleSpin");
            var zoomTo = new[] { cam1 };
            // Zoom messages go only to Cam1. The near and far buttons send integer modes 1 and 2.
            Send(Button("Zoom_In", gui, 0.44f, 0.15f, 0.08f, 0.07f), zoomTo, "ZoomIn");
            Send(Button("Zoom_Out", gui, 0.44f, 0.05f, 0.08f, 0.07f), zoomTo, "ZoomOut");
            Send(Button("Zoom_Near", gui, 0.44f, -0.05f, 0.08f, 0.07f), zoomTo, "SetZoomMode", 1);
            Send(Button("Zoom_Far", gui, 0.44f, -0.15f, 0.08f, 0.07f), zoomTo, "SetZoomMode", 2);
            Send(Button("Labels_Show", gui, 0.25f, 0.3f, 0.08f, 0.07f), new[] { labelGroup }, "Show");
            Send(Button("Labels_Hide", gui, 0.15f, 0.3f, 0.08f, 0.07f), new[] { labelGroup }, "Hide");
            var lookers = labels.Select(l => l[0]).ToArray();
            // The camera buttons send Target with "cam1" or "cam2" to all 14 labels at once.
            Send(Button("Camera_1", gui, -0.2f, 0.3f, 0.08f, 0.07f), lookers, "Target", "cam1");
            Send(Button("Camera_2", gui, -0.1f, 0.3f, 0.08f, 0.07f), lookers, "Target", "cam2");
            // The jack button addresses only the body animation controller (index 1) and sends the
            // float 0.5.
            Send(Button("Jack_Up", gui, 0.02f, 0.3f, 0.08f, 0.07f), new[] { main.AnimController[1].gameObject }, "SetJackSpeed", 0.5f);
        }
    }
}
