/*
 * Runs a Unity menu app made of a splash screen, an index and ten sections; one section shows a 3D
 * car whose inspection elements can be stepped through, each drawn as passing or failing. The
 * public request methods only store values such as the next menu, subject, options topic or
 * element, and nothing on screen changes until Restart_All hides the section panels and resets
 * per-section state and LoadNextMenu copies each request into its active field and switches on
 * what that state needs. Update runs the splash countdown and then runs that Restart_All and
 * LoadNextMenu pair itself. Paging, the interactive checklist and the fault flowchart change their
 * own objects directly, without a reload. A single integer field is the loop counter for nearly
 * every method, so no loop body may call another method that loops.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class trading_standards_Main_Controller : MonoBehaviour
{
    /// <summary>
    /// Menu on screen: -1 is the splash, which OnGUI draws full screen, 0 is the index and 1 to 10
    /// are the sections built by LoadNextMenu. It also indexes Lower_Menu_Bar_Title_Text and picks
    /// which paged view NextPageNumber, PrevPageNumber and Check_Next_Prev_Buttons act on.
    /// </summary>
    public int ActiveMenu;
    /// <summary>
    /// Menu chosen by ChangeMenu but not yet shown. LoadNextMenu copies it into ActiveMenu and
    /// branches on it. Next_MOT_Element and Prev_MOT_Element test this value, not ActiveMenu.
    /// </summary>
    public int RequestedMenu;
    public Texture splash_screen;
    public bool splash_screen_ON;
    /// <summary>
    /// Seconds left on the splash. Update lowers it by the frame time and ends the splash once it
    /// is below zero while splash_screen_ON is set. Loading menu -1 refills it from
    /// SplashScreenMaxTime.
    /// </summary>
    public float SplashScreenTimer;
    public float SplashScreenMaxTime;
    /// <summary>
    /// Bottom bar that every menu from 0 to 10 switches on and Restart_All hides; its title mesh is
    /// Lower_Menu_Bar_Title.
    /// </summary>
    public GameObject Lower_Menu_Bar;
    public GameObject Lower_Menu_Bar_Title;
    /// <summary>
    /// One title per menu, read at index ActiveMenu by every branch from 0 to 10, so all sections
    /// can load only if it holds at least eleven entries. Menu -1 never reads it.
    /// </summary>
    public String[] Lower_Menu_Bar_Title_Text;
    public GameObject Home_Button;
    public GameObject Spearhead_Logo;
    public GameObject PRIVALIO_logo;
    /// <summary>
    /// Frame pieces hidden by Restart_All and shown by every section branch except the index (0)
    /// and the car view (3).
    /// </summary>
    public GameObject[] White_Border_Frame;
    public GameObject Solid_White_Background;
    public GameObject Index_Heading;
    public GameObject Index_Menu_Buttons;
    public GameObject Cost_Of_Motoring_Menu;
    /// <summary>
    /// One object per page. The paged branches of LoadNextMenu leave only the active page on, and
    /// the paging methods swap pages one at a time.
    /// </summary>
    public GameObject[] Cost_Of_Motoring_Pages;
    /// <summary>
    /// Index of the visible page, kept between 0 and length - 1 by NextPageNumber and
    /// PrevPageNumber and reset to 0 each time menu 1 loads. The other *_Active_Page fields work
    /// the same way for their own page arrays.
    /// </summary>
    public int Cost_Of_Motoring_Active_Page;
    /// <summary>
    /// Two entries are used. Check_Next_Prev_Buttons shows [0] only when a page comes before the
    /// current one and [1] only when a page follows it. Every *_Next_Prev_Buttons array here has
    /// this layout, and Restart_All indexes [0] and [1] directly, so each needs at least two
    /// entries.
    /// </summary>
    public GameObject[] Cost_Of_Motoring_Next_Prev_Buttons;
    public GameObject Buying_Your_Vehicle_Menu;
    public GameObject[] Buying_Your_Vehicle_Pages;
    public int Buying_Your_Vehicle_Active_Page;
    public GameObject[] Buying_Your_Vehicle_Next_Prev_Buttons;
    /// <summary>
    /// Shown only in the car view when no element is selected; Restart_All hides it again.
    /// </summary>
    public GameObject Begin_MOT_Button;
    public GameObject MOT_Options_Menu;
    public GameObject MOT_Options_SubMenu;
    /// <summary>
    /// While set, menu 3 shows the options submenu and its topic in place of the car view. Toggling
    /// it changes nothing on screen until LoadNextMenu runs.
    /// </summary>
    public bool MOT_Options_SubMenu_ON;
    /// <summary>
    /// Active topic: 0 shows the element selector, 1 the paged info window and 2 the restart panel.
    /// Any other value, such as the -1 requested when the submenu closes, shows the submenu alone.
    /// </summary>
    public int MOT_Options_SubMenu_Topic;
    public int MOT_Options_Requested_SubMenu_Topic;
    public GameObject MOT_Options_Select_Element;
    public GameObject MOT_Options_Info_Window;
    public GameObject[] MOT_Options_Info_Pages;
    public int MOT_Options_Info_Active_Page;
    public GameObject MOT_Options_Restart;
    /// <summary>
    /// -1 shows the whole car; 0 and up selects an element, and element n drives the check(n+1)
    /// arrays and labels. LoadNextMenu copies it from MOT_Requested_Element. Restart_All sets it to
    /// -1 but leaves the request alone, so the next load restores the requested element.
    /// </summary>
    public int MOT_Current_Active_Element;
    public int MOT_Requested_Element;
    /// <summary>
    /// Names per element, used in the captions. Its length sets the last element that
    /// Next_MOT_Element can reach and decides whether a Next preview is shown.
    /// </summary>
    public String[] MOT_Element_Name;
    /// <summary>
    /// Pass flag per element. Start and Reset_MOT_Element_Condition set every entry to true.
    /// Highlight_MOT_Element and the inspect window read it to choose fail effects, materials,
    /// textures, animations and which example highlight to show.
    /// </summary>
    public bool[] MOT_Element_Condition_PASS;
    /// <summary>
    /// Scene objects for element 0; check2 to check14 serve elements 1 to 13 the same way. Each
    /// object gets the setsolid, settransparent, HighlightOn and HighlightOff messages sent by the
    /// Show, Hide, Highlight and UnHighlight methods.
    /// </summary>
    public GameObject[] check1;
    public GameObject[] check2;
    public GameObject[] check3;
    public GameObject[] check4;
    public GameObject[] check5;
    public GameObject[] check6;
    public GameObject[] check7;
    public GameObject[] check8;
    public GameObject[] check9;
    public GameObject[] check10;
    public GameObject[] check11;
    public GameObject[] check12;
    public GameObject[] check13;
    public GameObject[] check14;
    /// <summary>
    /// Objects that fade and return with the whole car but belong to no element, so no highlight or
    /// label step reaches them.
    /// </summary>
    public GameObject[] misc;
    /// <summary>
    /// Ground plane. It is hidden whenever an element is selected, both in the car view and behind
    /// the open submenu, and shown again by Restart_All and by the no-element view.
    /// </summary>
    public GameObject MOT_floor;
    /// <summary>
    /// Objects switched on only while their element fails. Only checks 1, 2, 3, 6, 10 and 12 have
    /// such arrays, and All_MOT_fail_effects_Off hides exactly those six.
    /// </summary>
    public GameObject[] check1_fail_effects;
    public GameObject[] check2_fail_effects;
    public GameObject[] check3_fail_effects;
    public GameObject[] check6_fail_effects;
    /// <summary>
    /// Index 0 is the material that Restart_All puts on every check7 renderer, and index 1 is the
    /// one applied when element 6 fails. In this class only Restart_All switches back to index 0.
    /// </summary>
    public Material[] check7_brake_material;
    /// <summary>
    /// Bump maps for material slot 1 of each check8 renderer: index 0 for a pass or a restart,
    /// index 1 for a fail. check9_reg and check14_VIN use the same 0 and 1 layout but replace
    /// _MainTex on the main material.
    /// </summary>
    public Texture[] check8_tyre_tread;
    public Texture[] check9_reg;
    public GameObject[] check10_fail_effects;
    public GameObject[] check12_fail_effects;
    public Texture[] check14_VIN;
    /// <summary>
    /// Labels switched on with their element by Highlight_MOT_Element and switched off for all
    /// elements by All_Labels_Off before each element view is built.
    /// </summary>
    public GameObject[] check1_labels;
    public GameObject[] check2_labels;
    public GameObject[] check3_labels;
    public GameObject[] check4_labels;
    public GameObject[] check5_labels;
    public GameObject[] check6_labels;
    public GameObject[] check7_labels;
    public GameObject[] check8_labels;
    public GameObject[] check9_labels;
    public GameObject[] check10_labels;
    public GameObject[] check11_labels;
    public GameObject[] check12_labels;
    public GameObject[] check13_labels;
    public GameObject[] check14_labels;
    /// <summary>
    /// Button that is shown whenever an element is selected in the car view and hidden by
    /// Restart_All.
    /// </summary>
    public GameObject Inspect_Element_Window_Toggle;
    public GameObject Inspect_Element_Window;
    /// <summary>
    /// Decides whether the detail window opens with the selected element. The toggle and override
    /// methods change only this flag, so the window follows on the next LoadNextMenu.
    /// </summary>
    public bool Inspect_Element_Window_ON;
    public GameObject Inspect_Element_Window_Examples_Menu;
    /// <summary>
    /// Per-element flag. When it is true, the examples menu is shown and both image holders get
    /// that element's textures, so the Good and Bad arrays need an entry at every element index
    /// marked true.
    /// </summary>
    public bool[] Inspect_Element_Window_Examples_Available;
    /// <summary>
    /// Holder [0] always gets the bad example and holder [1] the good one.
    /// </summary>
    public GameObject[] Inspect_Element_Window_Examples_Image_Holder;
    /// <summary>
    /// Entry [0] is shown when the element passes and [1] when it fails, without regard to which
    /// holder carries which example.
    /// </summary>
    public GameObject[] Inspect_Element_Window_Examples_Image_Highlight;
    public Texture[] Inspect_Element_Window_Good_Examples;
    public Texture[] Inspect_Element_Window_Bad_Examples;
    public GameObject Inspect_Element_Title;
    public GameObject Inspect_Element_Description;
    /// <summary>
    /// Description per element index, shown under the numbered title in the detail window.
    /// </summary>
    public String[] Inspect_Element_Description_Text;
    /// <summary>
    /// Preview of the neighbouring elements; the Previous and Next panels are hidden by Restart_All
    /// and shown only when such a neighbour exists.
    /// </summary>
    public GameObject MOT_Test_Previous;
    public GameObject MOT_Test_Previous_Name;
    public GameObject MOT_Test_Current;
    public GameObject MOT_Test_Current_Name;
    public GameObject MOT_Test_Next;
    public GameObject MOT_Test_Next_Name;
    public GameObject Things_To_Look_Out_For_Menu;
    public GameObject Things_To_Look_Out_For_Title;
    public GameObject[] Things_To_Look_Out_For_Pages;
    public int Things_To_Look_Out_For_Active_Page;
    public GameObject[] Things_To_Look_Out_For_Next_Prev_Buttons;
    public GameObject Legal_Rights_Menu;
    /// <summary>
    /// 0 is the paged buying-from-trader section and 1 to 6 are single panels. Paging reads this
    /// active copy, while LoadNextMenu branches on the requested copy after copying it here.
    /// </summary>
    public int Legal_Rights_Active_Subject;
    public int Legal_Rights_Requested_Subject;
    public GameObject Legal_Rights_Buying_From_Trader_Menu;
    public GameObject[] Legal_Rights_Buying_From_Trader_Pages;
    public int Legal_Rights_Buying_From_Trader_Active_Page;
    public GameObject[] Legal_Rights_Buying_From_Trader_Next_Prev_Buttons;
    public GameObject Legal_Rights_Private_Sales;
    public GameObject Legal_Rights_Auction_Sale;
    public GameObject Legal_Rights_Internet_Sale;
    public GameObject Legal_Rights_Equal_Liability;
    public GameObject Legal_Rights_Outstanding_Finance;
    public GameObject Legal_Rights_After_sales;
    public GameObject Develops_Fault_Menu;
    public GameObject Flowchart_Display_Textholder;
    /// <summary>
    /// The step methods read indices 0 to 10, one text per step, so eleven entries are needed.
    /// </summary>
    public String[] Flowchart_Display_Text;
    public GameObject Flowchart_Prev_Path;
    /// <summary>
    /// Each sender is given the name of the step method its button leads to, or an empty string
    /// while its button is hidden. The step methods keep the four sender names and the four button
    /// objects in step.
    /// </summary>
    public Touch_Up_Down_Send_Command Flowchart_Prev_Path_Sender;
    public GameObject Flowchart_NO_Path;
    public Touch_Up_Down_Send_Command Flowchart_NO_Path_Sender;
    public GameObject Flowchart_Yes_Path;
    public Touch_Up_Down_Send_Command Flowchart_Yes_Path_Sender;
    public GameObject Flowchart_OK_Path;
    public Touch_Up_Down_Send_Command Flowchart_OK_Path_Sender;
    public GameObject Dealing_With_Problems_Menu;
    public GameObject[] Dealing_With_Problems_Pages;
    public int Dealing_With_Problems_Active_Page;
    public GameObject[] Dealing_With_Problems_Next_Prev_Buttons;
    public GameObject Common_Problems_Menu;
    public GameObject[] Common_Problems_Pages;
    public int Common_Problems_Active_Page;
    public GameObject[] Common_Problems_Next_Prev_Buttons;
    public GameObject Checklist_Menu;
    /// <summary>
    /// 0 is the paged warnings and 1 the interactive list. The constructor and Restart_All set -1,
    /// which matches neither paging case, until the next LoadNextMenu copies the requested subject.
    /// </summary>
    public int Checklist_Active_Subject;
    public int Checklist_Requested_Subject;
    public GameObject Checklist_Initial_Warnings;
    public GameObject[] Checklist_Initial_Warnings_Pages;
    public int Checklist_Initial_Active_Page;
    public GameObject[] Checklist_Initial_Warnings_Next_Prev_Buttons;
    public GameObject Checklist_Interactive_List;
    public GameObject[] Checklist_Interactive_List_Pages;
    public int Checklist_Interactive_Active_Page;
    public GameObject[] Checklist_Interactive_List_Next_Prev_Buttons;
    public GameObject[] Checklist_Interactive_List_YES_Ticks;
    public GameObject[] Checklist_Interactive_List_NO_Ticks;
    /// <summary>
    /// One value per question: 0 for NO or unanswered, 1 for YES. Its length bounds the loops over
    /// both tick arrays, so those must be at least as long.
    /// </summary>
    public int[] Checklist_Interactive_List_Status;
    /// <summary>
    /// Rebuilt from scratch on each call to Calculate_Checklist_Total_Answers, where any status
    /// other than 1 counts as a NO.
    /// </summary>
    public int Total_YES_Answers;
    public int Total_NO_Answers;
    /// <summary>
    /// Score panel shown only with the interactive list; its YES, NO and verdict meshes are written
    /// by Calculate_Checklist_Total_Answers.
    /// </summary>
    public GameObject Checklist_Interactive_List_Score_Window;
    public GameObject Checklist_Interactive_List_Score_YES_number_holder;
    public GameObject Checklist_Interactive_List_Score_NO_number_holder;
    public GameObject Checklist_Interactive_List_Score_Verdict_Textholder;
    /// <summary>
    /// Four verdicts: [0] for one or two NO answers, [1] for three to ten, [2] for more than ten,
    /// and [3] when every answer is YES.
    /// </summary>
    public String[] Checklist_Interactive_List_Score_Verdict_Text;
    /// <summary>
    /// Every object is shown together for menu 10 and hidden together by Restart_All.
    /// </summary>
    public GameObject[] About_Page;
    /// <summary>
    /// Enabled when the splash ends; this class never disables it.
    /// </summary>
    public Camera GUI_Camera;
    /// <summary>
    /// Switched on only by the menu 3 branch and off by Restart_All.
    /// </summary>
    public GameObject Car_Scene_Camera;
    /// <summary>
    /// Indices 0 to 6 are used: 0 with element 11's labels, 1 with elements 4 and 10 and with
    /// Restart_All, and 2 to 6 with element 3's labels. At least seven entries are needed.
    /// </summary>
    public Animation_Controller[] AnimController;
    /// <summary>
    /// Every LoadNextMenu branch sets this flag and the zoom controller's enabled state as a pair.
    /// Screen matching is on and zoom off for the splash and the car view; the reverse holds for
    /// all other menus.
    /// </summary>
    public adjust_object_scale_to_screen_size adjust_object_scale_to_screen_size_Controller;
    public GUI_Camera_Size_Zoom GUI_Camera_Size_Zoom_Controller;
    /// <summary>
    /// Shared loop counter for every loop in the class. Each loop sets it to 0 first, and no loop
    /// body calls a method that also loops, because such a call would move the counter of the outer
    /// loop.
    /// </summary>
    int list;
    /// <summary>
    /// Sets the -1 sentinels for the element pair and the checklist subject. The first LoadNextMenu
    /// then copies Checklist_Requested_Subject over Checklist_Active_Subject.
    /// </summary>
    public trading_standards_Main_Controller()
    {
        this.MOT_Current_Active_Element = -1;
        this.MOT_Requested_Element = -1;
        this.Checklist_Active_Subject = -1;
    }
    /// <summary>
    /// Puts the app on the splash: with both menu fields at -1, LoadNextMenu sets splash_screen_ON
    /// and fills the timer. Every element is first marked as passing, and Restart_All hides the
    /// panels before that load. The last two lines set the same screen-scaling state that the menu
    /// -1 branch has just set.
    /// </summary>
    public virtual void Start()
    {
        this.ActiveMenu = -1;
        this.RequestedMenu = -1;
        this.list = 0;
        while (this.list < Extensions.get_length(this.MOT_Element_Condition_PASS))
        {
            this.MOT_Element_Condition_PASS[this.list] = true;
            this.list++;
        }
        // Restart_All must come before LoadNextMenu, since the load mostly switches objects on and
        // relies on everything from the previous view already being hidden.
        this.Restart_All();
        this.LoadNextMenu();
        this.adjust_object_scale_to_screen_size_Controller.Match_GUI_Cam_To_Screen_Size = true;
        this.GUI_Camera_Size_Zoom_Controller.enabled = false;
    }
    /// <summary>
    /// Puts every section back on its first page, zeroes checklist answers and totals, hides the
    /// section panels, page buttons, tick overlays and MOT windows, and returns the car to its
    /// passing look: fail effects off, check3 objects on, index 0 materials and textures, floor on.
    /// It leaves the request fields and MOT_Element_Condition_PASS unchanged, so a following
    /// LoadNextMenu reopens the requested view with the chosen conditions.
    /// </summary>
    public virtual void Restart_All()
    {
        this.Cost_Of_Motoring_Active_Page = 0;
        this.Buying_Your_Vehicle_Active_Page = 0;
        // -1 matches no topic; LoadNextMenu copies the requested topic over it in any case.
        this.MOT_Options_SubMenu_Topic = -1;
        this.MOT_Current_Active_Element = -1;
        this.MOT_Options_Info_Active_Page = 0;
        this.Things_To_Look_Out_For_Active_Page = 0;
        this.Legal_Rights_Active_Subject = 0;
        this.Legal_Rights_Buying_From_Trader_Active_Page = 0;
        this.Dealing_With_Problems_Active_Page = 0;
        this.Common_Problems_Active_Page = 0;
        this.Checklist_Active_Subject = -1;
        this.Total_YES_Answers = 0;
        this.Total_NO_Answers = 0;
        this.list = 0;
        // Sets every question back to 0, so a reopened checklist counts every question as NO until
        // it is answered again.
        while (this.list < this.Checklist_Interactive_List_Status.Length)
        {
            this.Checklist_Interactive_List_Status[this.list] = 0;
            this.list++;
        }
        // Only the menu 3 branch turns the car camera back on.
        this.Car_Scene_Camera.SetActive(false);
        this.Lower_Menu_Bar.SetActive(false);
        this.Home_Button.SetActive(false);
        this.Spearhead_Logo.SetActive(false);
        this.PRIVALIO_logo.SetActive(false);
        this.list = 0;
        while (this.list < this.White_Border_Frame.Length)
        {
            this.White_Border_Frame[this.list].SetActive(false);
            this.list++;
        }
        this.Solid_White_Background.SetActive(false);
        this.Index_Heading.SetActive(false);
        this.Index_Menu_Buttons.SetActive(false);
        this.Cost_Of_Motoring_Menu.SetActive(false);
        this.Buying_Your_Vehicle_Menu.SetActive(false);
        this.Things_To_Look_Out_For_Menu.SetActive(false);
        this.Things_To_Look_Out_For_Title.SetActive(false);
        this.Legal_Rights_Menu.SetActive(false);
        this.Legal_Rights_Buying_From_Trader_Menu.SetActive(false);
        this.Legal_Rights_Private_Sales.SetActive(false);
        this.Legal_Rights_Auction_Sale.SetActive(false);
        this.Legal_Rights_Internet_Sale.SetActive(false);
        this.Legal_Rights_Equal_Liability.SetActive(false);
        this.Legal_Rights_Outstanding_Finance.SetActive(false);
        this.Legal_Rights_After_sales.SetActive(false);
        this.Develops_Fault_Menu.SetActive(false);
        this.Dealing_With_Problems_Menu.SetActive(false);
        this.Common_Problems_Menu.SetActive(false);
        this.Checklist_Menu.SetActive(false);
        this.Checklist_Initial_Warnings.SetActive(false);
        this.Checklist_Interactive_List.SetActive(false);
        this.Checklist_Interactive_List_Score_Window.SetActive(false);
        this.list = 0;
        while (this.list < this.About_Page.Length)
        {
            this.About_Page[this.list].SetActive(false);
            this.list++;
        }
        this.Cost_Of_Motoring_Next_Prev_Buttons[0].SetActive(false);
        this.Cost_Of_Motoring_Next_Prev_Buttons[1].SetActive(false);
        this.list = 0;
        while (this.list < this.Cost_Of_Motoring_Pages.Length)
        {
            this.Cost_Of_Motoring_Pages[this.list].SetActive(false);
            this.list++;
        }
        this.Buying_Your_Vehicle_Next_Prev_Buttons[0].SetActive(false);
        this.Buying_Your_Vehicle_Next_Prev_Buttons[1].SetActive(false);
        this.list = 0;
        while (this.list < this.Buying_Your_Vehicle_Pages.Length)
        {
            this.Buying_Your_Vehicle_Pages[this.list].SetActive(false);
            this.list++;
        }
        this.Things_To_Look_Out_For_Next_Prev_Buttons[0].SetActive(false);
        this.Things_To_Look_Out_For_Next_Prev_Buttons[1].SetActive(false);
        this.list = 0;
        while (this.list < this.Things_To_Look_Out_For_Pages.Length)
        {
            this.Things_To_Look_Out_For_Pages[this.list].SetActive(false);
            this.list++;
        }
        this.Legal_Rights_Buying_From_Trader_Next_Prev_Buttons[0].SetActive(false);
        this.Legal_Rights_Buying_From_Trader_Next_Prev_Buttons[1].SetActive(false);
        this.list = 0;
        while (this.list < this.Legal_Rights_Buying_From_Trader_Pages.Length)
        {
            this.Legal_Rights_Buying_From_Trader_Pages[this.list].SetActive(false);
            this.list++;
        }
        this.Dealing_With_Problems_Next_Prev_Buttons[0].SetActive(false);
        this.Dealing_With_Problems_Next_Prev_Buttons[1].SetActive(false);
        this.list = 0;
        while (this.list < this.Dealing_With_Problems_Pages.Length)
        {
            this.Dealing_With_Problems_Pages[this.list].SetActive(false);
            this.list++;
        }
        this.Common_Problems_Next_Prev_Buttons[0].SetActive(false);
        this.Common_Problems_Next_Prev_Buttons[1].SetActive(false);
        this.list = 0;
        while (this.list < this.Common_Problems_Pages.Length)
        {
            this.Common_Problems_Pages[this.list].SetActive(false);
            this.list++;
        }
        this.Checklist_Initial_Warnings_Next_Prev_Buttons[0].SetActive(false);
        this.Checklist_Initial_Warnings_Next_Prev_Buttons[1].SetActive(false);
        this.list = 0;
        while (this.list < this.Checklist_Initial_Warnings_Pages.Length)
        {
            this.Checklist_Initial_Warnings_Pages[this.list].SetActive(false);
            this.list++;
        }
        this.Checklist_Interactive_List_Next_Prev_Buttons[0].SetActive(false);
        this.Checklist_Interactive_List_Next_Prev_Buttons[1].SetActive(false);
        this.list = 0;
        while (this.list < this.Checklist_Interactive_List_Pages.Length)
        {
            this.Checklist_Interactive_List_Pages[this.list].SetActive(false);
            this.list++;
        }
        this.list = 0;
        while (this.list < this.Checklist_Interactive_List_YES_Ticks.Length)
        {
            this.Checklist_Interactive_List_YES_Ticks[this.list].SetActive(false);
            this.list++;
        }
        // NO ticks are shown and YES ticks hidden, matching the zero statuses written above;
        // Interactive_Checklist_Answer keeps the same pairing.
        this.list = 0;
        while (this.list < this.Checklist_Interactive_List_NO_Ticks.Length)
        {
            this.Checklist_Interactive_List_NO_Ticks[this.list].SetActive(true);
            this.list++;
        }
        this.Begin_MOT_Button.SetActive(false);
        this.Inspect_Element_Window_Toggle.SetActive(false);
        this.Inspect_Element_Window.SetActive(false);
        this.Inspect_Element_Window_Examples_Menu.SetActive(false);
        this.MOT_Test_Previous.SetActive(false);
        this.MOT_Test_Current.SetActive(false);
        this.MOT_Test_Next.SetActive(false);
        this.MOT_Options_Menu.SetActive(false);
        this.MOT_Options_SubMenu.SetActive(false);
        this.MOT_Options_Select_Element.SetActive(false);
        this.MOT_Options_Info_Window.SetActive(false);
        this.MOT_Options_Restart.SetActive(false);
        // The floor comes back here because selecting an element, or opening the submenu with an
        // element active, hides it.
        this.MOT_floor.SetActive(true);
        this.MOT_Test_Previous_Name.GetComponent<TextMesh>().text = string.Empty;
        this.MOT_Test_Current_Name.GetComponent<TextMesh>().text = string.Empty;
        this.MOT_Test_Next_Name.GetComponent<TextMesh>().text = string.Empty;
        // Clears only the six effect arrays. Elements 2, 6, 7, 8 and 13 show failure by other
        // means, and the loops below undo those.
        this.All_MOT_fail_effects_Off();
        this.list = 0;
        // A failing element 2 deactivates these objects, so they are switched back on here.
        while (this.list < Extensions.get_length(this.check3))
        {
            this.check3[this.list].SetActive(true);
            this.list++;
        }
        this.list = 0;
        while (this.list < Extensions.get_length(this.check7))
        {
            // Puts the index 0 brake material back on every check7 renderer, undoing a failing
            // element 6.
            this.check7[this.list].renderer.material = this.check7_brake_material[0];
            this.list++;
        }
        this.list = 0;
        while (this.list < Extensions.get_length(this.check8))
        {
            // Only material slot 1 of each renderer gets the tread map, so every check8 renderer
            // needs at least two materials.
            this.check8[this.list].renderer.materials[1].SetTexture("_BumpMap", this.check8_tyre_tread[0]);
            this.list++;
        }
        this.list = 0;
        while (this.list < Extensions.get_length(this.check9))
        {
            this.check9[this.list].renderer.material.SetTexture("_MainTex", this.check9_reg[0]);
            this.list++;
        }
        this.list = 0;
        while (this.list < Extensions.get_length(this.check14))
        {
            this.check14[this.list].renderer.material.SetTexture("_MainTex", this.check14_VIN[0]);
            this.list++;
        }
        // Passes 3 and then 0 to Reset on AnimController[1], the controller whose PlayForward
        // calls drive elements 4 and 10.
        this.AnimController[1].Reset(3);
        this.AnimController[1].Reset(0);
    }
    /// <summary>
    /// Counts the splash down by the frame time. Once the timer is below zero while the splash flag
    /// is still set, it requests the index, enables the GUI camera, clears the flag and runs
    /// Restart_All and LoadNextMenu, so the handover happens once per splash. Example: a
    /// SplashScreenMaxTime of 3 at 60 frames per second goes below zero after roughly 180 frames.
    /// </summary>
    public virtual void Update()
    {
        if (this.SplashScreenTimer > 0)
        {
            this.SplashScreenTimer -= Time.deltaTime;
        }
        else
        {
            if (this.SplashScreenTimer < 0 && this.splash_screen_ON)
            {
                // The request must be stored before LoadNextMenu, which reads RequestedMenu.
                this.ChangeMenu(0);
                this.GUI_Camera.enabled = true;
                this.splash_screen_ON = false;
                this.Restart_All();
                this.LoadNextMenu();
            }
        }
    }
    /// <summary>
    /// Draws the splash texture over the whole screen on every GUI pass while ActiveMenu is -1. It
    /// stops as soon as LoadNextMenu sets any other menu.
    /// </summary>
    public virtual void OnGUI()
    {
        if (this.ActiveMenu == -1)
        {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), this.splash_screen);
        }
    }
    /// <summary>
    /// Only logs the number and stores the request; the menu changes when the Restart_All and
    /// LoadNextMenu pair runs.
    /// </summary>
    public virtual void ChangeMenu(int request)
    {
        MonoBehaviour.print(RuntimeServices.op_Addition("change menu ", request));
        this.RequestedMenu = request;
    }
    /// <summary>
    /// Closing also requests topic -1, so reopening shows the bare submenu until a topic is picked.
    /// Opening does not touch the requested topic.
    /// </summary>
    public virtual void Toggle_MOT_Options_Menu()
    {
        if (this.MOT_Options_SubMenu_ON)
        {
            this.MOT_Options_SubMenu_ON = false;
            this.Change_MOT_Options_Menu(-1);
        }
        else
        {
            this.MOT_Options_SubMenu_ON = true;
        }
    }
    public virtual void Override_MOT_Options_Menu(bool command)
    {
        // A true command turns the submenu on. A false command turns it off and clears the
        // requested topic, the same as closing via Toggle_MOT_Options_Menu.
        if (command == false)
        {
            this.MOT_Options_SubMenu_ON = false;
            this.Change_MOT_Options_Menu(-1);
        }
        if (command == true)
        {
            this.MOT_Options_SubMenu_ON = true;
        }
    }
    /// <summary>
    /// Flips only the flag. The window appears or goes on the next LoadNextMenu, and only while an
    /// element is selected and the options submenu is closed.
    /// </summary>
    public virtual void Toggle_MOT_Inspect_Element_Window()
    {
        if (this.Inspect_Element_Window_ON)
        {
            this.Inspect_Element_Window_ON = false;
        }
        else
        {
            this.Inspect_Element_Window_ON = true;
        }
    }
    public virtual void Override_MOT_Inspect_Element_Window(bool command)
    {
        // The window flag follows the command exactly and takes effect on the next LoadNextMenu.
        if (command == false)
        {
            this.Inspect_Element_Window_ON = false;
        }
        if (command == true)
        {
            this.Inspect_Element_Window_ON = true;
        }
    }
    /// <summary>
    /// Stores the topic that LoadNextMenu will copy into MOT_Options_SubMenu_Topic; 0, 1 and 2 have
    /// panels, and -1 means none.
    /// </summary>
    public virtual void Change_MOT_Options_Menu(int request)
    {
        MonoBehaviour.print(RuntimeServices.op_Addition("Change_MOT_Options_Menu ", request));
        this.MOT_Options_Requested_SubMenu_Topic = request;
    }
    /// <summary>
    /// Stores the element to show, with -1 for the whole car. LoadNextMenu copies it into
    /// MOT_Current_Active_Element, and Change_MOT_Element_Condition writes at this index.
    /// </summary>
    public virtual void Go_To_MOT_Test_Sequence(int request)
    {
        MonoBehaviour.print(RuntimeServices.op_Addition("Go_To_MOT_Test_Sequence ", request));
        this.MOT_Requested_Element = request;
    }
    /// <summary>
    /// Stores the subject without logging it; LoadNextMenu picks the legal rights panel from it.
    /// </summary>
    public virtual void Change_Legal_Rights_SubMenu(int request)
    {
        this.Legal_Rights_Requested_Subject = request;
    }
    /// <summary>
    /// Stores 0 for the warnings pages or 1 for the interactive list; LoadNextMenu copies it into
    /// Checklist_Active_Subject.
    /// </summary>
    public virtual void Change_Checklist_SubMenu(int request)
    {
        MonoBehaviour.print(RuntimeServices.op_Addition("Change_Checklist_SubMenu ", request));
        this.Checklist_Requested_Subject = request;
    }
    /// <summary>
    /// Writes the flag at MOT_Requested_Element, not at the active element, so a request of 0 or
    /// more must come first. The car changes its look only on the next LoadNextMenu.
    /// </summary>
    public virtual void Change_MOT_Element_Condition(bool condition)
    {
        this.MOT_Element_Condition_PASS[this.MOT_Requested_Element] = condition;
    }
    /// <summary>
    /// Marks every element as passing, the same loop Start runs. It does not redraw the car; that
    /// waits for the next load.
    /// </summary>
    public virtual void Reset_MOT_Element_Condition()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.MOT_Element_Condition_PASS))
        {
            this.MOT_Element_Condition_PASS[this.list] = true;
            this.list++;
        }
    }
    /// <summary>
    /// Applies every pending request at once: menu, legal rights subject, checklist subject,
    /// options topic and element are copied into their active fields before anything is shown.
    /// After that, each branch tests RequestedMenu, which now equals ActiveMenu. The branches
    /// mostly switch objects on and set text, so they rely on Restart_All having hidden the
    /// previous view. Each branch ends with the screen-scaling pair for its menu.
    /// </summary>
    public virtual void LoadNextMenu()
    {
        MonoBehaviour.print("LoadNextMenu");
        this.ActiveMenu = this.RequestedMenu;
        this.Legal_Rights_Active_Subject = this.Legal_Rights_Requested_Subject;
        this.Checklist_Active_Subject = this.Checklist_Requested_Subject;
        this.MOT_Options_SubMenu_Topic = this.MOT_Options_Requested_SubMenu_Topic;
        this.MOT_Current_Active_Element = this.MOT_Requested_Element;
        // -1 restarts the splash: setting the flag and a full timer lets Update count down and
        // return to the index.
        if (this.RequestedMenu == -1)
        {
            this.splash_screen_ON = true;
            this.SplashScreenTimer = this.SplashScreenMaxTime;
            this.adjust_object_scale_to_screen_size_Controller.Match_GUI_Cam_To_Screen_Size = true;
            this.GUI_Camera_Size_Zoom_Controller.enabled = false;
        }
        // The index needs no page arrays: it shows the bar, heading, buttons and background, with
        // no home button and no frame.
        if (this.RequestedMenu == 0)
        {
            MonoBehaviour.print("main index");
            this.Lower_Menu_Bar.SetActive(true);
            // Reads entry ActiveMenu of the titles, which is entry 0 here; each section branch
            // reads its own number the same way.
            this.Lower_Menu_Bar_Title.GetComponent<TextMesh>().text = this.Lower_Menu_Bar_Title_Text[this.ActiveMenu];
            this.Spearhead_Logo.SetActive(true);
            this.Index_Heading.SetActive(true);
            this.Index_Menu_Buttons.SetActive(true);
            this.Solid_White_Background.SetActive(true);
            this.adjust_object_scale_to_screen_size_Controller.Match_GUI_Cam_To_Screen_Size = false;
            this.GUI_Camera_Size_Zoom_Controller.enabled = true;
        }
        // Cost-of-motoring section. Menus 2, 4, 7 and 8 follow the same steps with their own
        // arrays.
        if (this.RequestedMenu == 1)
        {
            MonoBehaviour.print("cost of motoring");
            this.Lower_Menu_Bar.SetActive(true);
            this.Lower_Menu_Bar_Title.GetComponent<TextMesh>().text = this.Lower_Menu_Bar_Title_Text[this.ActiveMenu];
            this.Home_Button.SetActive(true);
            this.Spearhead_Logo.SetActive(true);
            this.PRIVALIO_logo.SetActive(true);
            this.list = 0;
            while (this.list < this.White_Border_Frame.Length)
            {
                this.White_Border_Frame[this.list].SetActive(true);
                this.list++;
            }
            this.Solid_White_Background.SetActive(true);
            this.Cost_Of_Motoring_Menu.SetActive(true);
            // Forces page 0 on every entry, leaves only that page active and lets
            // Check_Next_Prev_Buttons set the arrows. Example with four pages: page 0 on, pages 1
            // to 3 off, back hidden, forward shown.
            this.Cost_Of_Motoring_Active_Page = 0;
            this.list = 0;
            while (this.list < Extensions.get_length(this.Cost_Of_Motoring_Pages))
            {
                if (this.list == this.Cost_Of_Motoring_Active_Page)
                {
                    this.Cost_Of_Motoring_Pages[this.list].SetActive(true);
                }
                else
                {
                    this.Cost_Of_Motoring_Pages[this.list].SetActive(false);
                }
                this.list++;
            }
            this.Check_Next_Prev_Buttons();
            this.adjust_object_scale_to_screen_size_Controller.Match_GUI_Cam_To_Screen_Size = false;
            this.GUI_Camera_Size_Zoom_Controller.enabled = true;
        }
        // Same steps as menu 1 with the buying-your-vehicle arrays. Its page is also reset to 0 on
        // every entry, so reopening the section always starts at the first page.
        if (this.RequestedMenu == 2)
        {
            MonoBehaviour.print("buying your vehicle");
            this.Lower_Menu_Bar.SetActive(true);
            this.Lower_Menu_Bar_Title.GetComponent<TextMesh>().text = this.Lower_Menu_Bar_Title_Text[this.ActiveMenu];
            this.Home_Button.SetActive(true);
            this.Spearhead_Logo.SetActive(true);
            this.PRIVALIO_logo.SetActive(true);
            this.list = 0;
            while (this.list < this.White_Border_Frame.Length)
            {
                this.White_Border_Frame[this.list].SetActive(true);
                this.list++;
            }
            this.Solid_White_Background.SetActive(true);
            this.Buying_Your_Vehicle_Menu.SetActive(true);
            this.Buying_Your_Vehicle_Active_Page = 0;
            this.list = 0;
            while (this.list < Extensions.get_length(this.Buying_Your_Vehicle_Pages))
            {
                if (this.list == this.Buying_Your_Vehicle_Active_Page)
                {
                    this.Buying_Your_Vehicle_Pages[this.list].SetActive(true);
                }
                else
                {
                    this.Buying_Your_Vehicle_Pages[this.list].SetActive(false);
                }
                this.list++;
            }
            this.Check_Next_Prev_Buttons();
            this.adjust_object_scale_to_screen_size_Controller.Match_GUI_Cam_To_Screen_Size = false;
            this.GUI_Camera_Size_Zoom_Controller.enabled = true;
        }
        // Car inspection view. The car camera, the options button and the home button come on in
        // every case, and then either the options submenu or the car view is built.
        if (this.RequestedMenu == 3)
        {
            this.adjust_object_scale_to_screen_size_Controller.Match_GUI_Cam_To_Screen_Size = true;
            this.GUI_Camera_Size_Zoom_Controller.enabled = false;
            this.Lower_Menu_Bar.SetActive(true);
            this.Lower_Menu_Bar_Title.GetComponent<TextMesh>().text = this.Lower_Menu_Bar_Title_Text[this.ActiveMenu];
            this.Home_Button.SetActive(true);
            this.Spearhead_Logo.SetActive(true);
            this.PRIVALIO_logo.SetActive(true);
            this.MOT_Options_Menu.SetActive(true);
            this.Car_Scene_Camera.SetActive(true);
            // With the submenu open, the car view below is skipped entirely. The floor is hidden
            // only when an element is selected, as the car view does.
            if (this.MOT_Options_SubMenu_ON)
            {
                if (this.MOT_Current_Active_Element >= 0)
                {
                    this.MOT_floor.SetActive(false);
                }
                this.MOT_Options_SubMenu.SetActive(true);
                if (this.MOT_Options_SubMenu_Topic == 0)
                {
                    this.MOT_Options_Select_Element.SetActive(true);
                }
                if (this.MOT_Options_SubMenu_Topic == 1)
                {
                    this.MOT_Options_Info_Window.SetActive(true);
                    // The info pages always restart at page 0 when the topic is loaded;
                    // NextPageNumber and PrevPageNumber move through them afterwards.
                    this.MOT_Options_Info_Active_Page = 0;
                    this.list = 0;
                    while (this.list < Extensions.get_length(this.MOT_Options_Info_Pages))
                    {
                        if (this.list == this.MOT_Options_Info_Active_Page)
                        {
                            this.MOT_Options_Info_Pages[this.list].SetActive(true);
                        }
                        else
                        {
                            this.MOT_Options_Info_Pages[this.list].SetActive(false);
                        }
                        this.list++;
                    }
                    this.Check_Next_Prev_Buttons();
                }
                if (this.MOT_Options_SubMenu_Topic == 2)
                {
                    this.MOT_Options_Restart.SetActive(true);
                }
            }
            else
            {
                // No element selected: the whole car solid, with no highlights, labels or fail
                // effects, the floor on and the button to start the sequence.
                if (this.MOT_Current_Active_Element < 0)
                {
                    this.All_Solid();
                    this.All_Highlight_Off();
                    this.All_Labels_Off();
                    this.All_MOT_fail_effects_Off();
                    this.MOT_floor.SetActive(true);
                    this.Begin_MOT_Button.SetActive(true);
                }
                // An element is selected. Example: element 4 shows the check5 objects and the
                // caption "Check 4:" followed by MOT_Element_Name[4] on the next line.
                if (this.MOT_Current_Active_Element >= 0)
                {
                    // All_Transparent must run before Highlight_MOT_Element, which sends setsolid
                    // only to the chosen element's objects; the other way round, those objects
                    // would end up transparent too. This branch does not hide fail effects, so it
                    // depends on the earlier Restart_All having cleared those of a previous
                    // element.
                    this.All_Transparent();
                    this.All_Labels_Off();
                    this.All_Highlight_Off();
                    this.MOT_floor.SetActive(false);
                    this.Highlight_MOT_Element();
                    this.MOT_Test_Current.SetActive(true);
                    this.MOT_Test_Current_Name.GetComponent<TextMesh>().text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Check ", this.MOT_Current_Active_Element), ": \n"), this.MOT_Element_Name[this.MOT_Current_Active_Element]);
                    this.Inspect_Element_Window_Toggle.SetActive(true);
                    // A Previous preview exists only above element 0, and its caption uses the
                    // index one lower.
                    if (this.MOT_Current_Active_Element > 0)
                    {
                        MonoBehaviour.print("MOT_Current_Active_Element > 0");
                        this.MOT_Test_Previous.SetActive(true);
                        this.MOT_Test_Previous_Name.GetComponent<TextMesh>().text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Check ", (this.MOT_Current_Active_Element - 1)), ": \n"), this.MOT_Element_Name[this.MOT_Current_Active_Element - 1]);
                    }
                    // A Next preview exists only below the last name. With fourteen names, element
                    // 13 gets none.
                    if (this.MOT_Current_Active_Element < Extensions.get_length(this.MOT_Element_Name) - 1)
                    {
                        MonoBehaviour.print("MOT_Current_Active_Element < MOT_Element_Name.length -1");
                        this.MOT_Test_Next.SetActive(true);
                        this.MOT_Test_Next_Name.GetComponent<TextMesh>().text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Check ", (this.MOT_Current_Active_Element + 1)), ": \n"), this.MOT_Element_Name[this.MOT_Current_Active_Element + 1]);
                    }
                    // The detail window needs an element and its flag; its title is the element
                    // number, a dot and the name, for example "4. " plus MOT_Element_Name[4].
                    if (this.Inspect_Element_Window_ON)
                    {
                        this.Inspect_Element_Window.SetActive(true);
                        this.Inspect_Element_Title.GetComponent<TextMesh>().text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.MOT_Current_Active_Element, ". "), this.MOT_Element_Name[this.MOT_Current_Active_Element]);
                        this.Inspect_Element_Description.GetComponent<TextMesh>().text = this.Inspect_Element_Description_Text[this.MOT_Current_Active_Element];
                        // Examples depend on a per-element flag. Both holder textures are replaced
                        // on each load, and exactly one of the two highlights is shown, chosen by
                        // the pass flag.
                        if (this.Inspect_Element_Window_Examples_Available[this.MOT_Current_Active_Element])
                        {
                            this.Inspect_Element_Window_Examples_Menu.SetActive(true);
                            this.Inspect_Element_Window_Examples_Image_Holder[0].renderer.material.SetTexture("_MainTex", this.Inspect_Element_Window_Bad_Examples[this.MOT_Current_Active_Element]);
                            this.Inspect_Element_Window_Examples_Image_Holder[1].renderer.material.SetTexture("_MainTex", this.Inspect_Element_Window_Good_Examples[this.MOT_Current_Active_Element]);
                            if (this.MOT_Element_Condition_PASS[this.MOT_Current_Active_Element])
                            {
                                this.Inspect_Element_Window_Examples_Image_Highlight[0].SetActive(true);
                                this.Inspect_Element_Window_Examples_Image_Highlight[1].SetActive(false);
                            }
                            else
                            {
                                if (!this.MOT_Element_Condition_PASS[this.MOT_Current_Active_Element])
                                {
                                    this.Inspect_Element_Window_Examples_Image_Highlight[0].SetActive(false);
                                    this.Inspect_Element_Window_Examples_Image_Highlight[1].SetActive(true);
                                }
                            }
                        }
                    }
                }
            }
        }
        // Same steps as menu 1 with the things-to-look-out-for arrays, plus a separate title
        // object that Restart_All also hides.
        if (this.RequestedMenu == 4)
        {
            MonoBehaviour.print("things to look for");
            this.Lower_Menu_Bar.SetActive(true);
            this.Lower_Menu_Bar_Title.GetComponent<TextMesh>().text = this.Lower_Menu_Bar_Title_Text[this.ActiveMenu];
            this.Home_Button.SetActive(true);
            this.Spearhead_Logo.SetActive(true);
            this.PRIVALIO_logo.SetActive(true);
            this.list = 0;
            while (this.list < this.White_Border_Frame.Length)
            {
                this.White_Border_Frame[this.list].SetActive(true);
                this.list++;
            }
            this.Solid_White_Background.SetActive(true);
            this.Things_To_Look_Out_For_Menu.SetActive(true);
            this.Things_To_Look_Out_For_Title.SetActive(true);
            this.Things_To_Look_Out_For_Active_Page = 0;
            this.list = 0;
            while (this.list < Extensions.get_length(this.Things_To_Look_Out_For_Pages))
            {
                if (this.list == this.Things_To_Look_Out_For_Active_Page)
                {
                    this.Things_To_Look_Out_For_Pages[this.list].SetActive(true);
                }
                else
                {
                    this.Things_To_Look_Out_For_Pages[this.list].SetActive(false);
                }
                this.list++;
            }
            this.Check_Next_Prev_Buttons();
            this.adjust_object_scale_to_screen_size_Controller.Match_GUI_Cam_To_Screen_Size = false;
            this.GUI_Camera_Size_Zoom_Controller.enabled = true;
        }
        // Paging applies only to subject 0. Subjects 1 to 6 each switch on one panel, and any
        // other value leaves only Legal_Rights_Menu visible.
        if (this.RequestedMenu == 5)
        {
            MonoBehaviour.print("legal rights");
            this.Lower_Menu_Bar.SetActive(true);
            this.Lower_Menu_Bar_Title.GetComponent<TextMesh>().text = this.Lower_Menu_Bar_Title_Text[this.ActiveMenu];
            this.Home_Button.SetActive(true);
            this.Spearhead_Logo.SetActive(true);
            this.PRIVALIO_logo.SetActive(true);
            this.list = 0;
            while (this.list < this.White_Border_Frame.Length)
            {
                this.White_Border_Frame[this.list].SetActive(true);
                this.list++;
            }
            this.Solid_White_Background.SetActive(true);
            this.Legal_Rights_Menu.SetActive(true);
            // Tests the requested subject, which the top of LoadNextMenu has already copied into
            // Legal_Rights_Active_Subject, so later paging works on the same subject.
            if (this.Legal_Rights_Requested_Subject == 0)
            {
                this.Legal_Rights_Buying_From_Trader_Menu.SetActive(true);
                this.Legal_Rights_Buying_From_Trader_Active_Page = 0;
                this.list = 0;
                while (this.list < Extensions.get_length(this.Legal_Rights_Buying_From_Trader_Pages))
                {
                    if (this.list == this.Legal_Rights_Buying_From_Trader_Active_Page)
                    {
                        this.Legal_Rights_Buying_From_Trader_Pages[this.list].SetActive(true);
                    }
                    else
                    {
                        this.Legal_Rights_Buying_From_Trader_Pages[this.list].SetActive(false);
                    }
                    this.list++;
                }
                this.Check_Next_Prev_Buttons();
            }
            else
            {
                if (this.Legal_Rights_Requested_Subject == 1)
                {
                    this.Legal_Rights_Private_Sales.SetActive(true);
                }
                else
                {
                    if (this.Legal_Rights_Requested_Subject == 2)
                    {
                        this.Legal_Rights_Auction_Sale.SetActive(true);
                    }
                    else
                    {
                        if (this.Legal_Rights_Requested_Subject == 3)
                        {
                            this.Legal_Rights_Internet_Sale.SetActive(true);
                        }
                        else
                        {
                            if (this.Legal_Rights_Requested_Subject == 4)
                            {
                                this.Legal_Rights_Equal_Liability.SetActive(true);
                            }
                            else
                            {
                                if (this.Legal_Rights_Requested_Subject == 5)
                                {
                                    this.Legal_Rights_Outstanding_Finance.SetActive(true);
                                }
                                else
                                {
                                    if (this.Legal_Rights_Requested_Subject == 6)
                                    {
                                        this.Legal_Rights_After_sales.SetActive(true);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            this.adjust_object_scale_to_screen_size_Controller.Match_GUI_Cam_To_Screen_Size = false;
            this.GUI_Camera_Size_Zoom_Controller.enabled = true;
        }
        // Entering this menu always restarts the flowchart at its first step, whatever step it was
        // left at before.
        if (this.RequestedMenu == 6)
        {
            MonoBehaviour.print("develops a fault");
            this.Lower_Menu_Bar.SetActive(true);
            this.Lower_Menu_Bar_Title.GetComponent<TextMesh>().text = this.Lower_Menu_Bar_Title_Text[this.ActiveMenu];
            this.Home_Button.SetActive(true);
            this.Spearhead_Logo.SetActive(true);
            this.PRIVALIO_logo.SetActive(true);
            this.list = 0;
            while (this.list < this.White_Border_Frame.Length)
            {
                this.White_Border_Frame[this.list].SetActive(true);
                this.list++;
            }
            this.Solid_White_Background.SetActive(true);
            this.Develops_Fault_Menu.SetActive(true);
            this.Flowchart_T0();
            this.adjust_object_scale_to_screen_size_Controller.Match_GUI_Cam_To_Screen_Size = false;
            this.GUI_Camera_Size_Zoom_Controller.enabled = true;
        }
        // Same steps as menu 1 with the dealing-with-problems arrays.
        if (this.RequestedMenu == 7)
        {
            MonoBehaviour.print("Dealing with problems");
            this.Lower_Menu_Bar.SetActive(true);
            this.Lower_Menu_Bar_Title.GetComponent<TextMesh>().text = this.Lower_Menu_Bar_Title_Text[this.ActiveMenu];
            this.Home_Button.SetActive(true);
            this.Spearhead_Logo.SetActive(true);
            this.PRIVALIO_logo.SetActive(true);
            this.list = 0;
            while (this.list < this.White_Border_Frame.Length)
            {
                this.White_Border_Frame[this.list].SetActive(true);
                this.list++;
            }
            this.Solid_White_Background.SetActive(true);
            this.Dealing_With_Problems_Menu.SetActive(true);
            this.Dealing_With_Problems_Active_Page = 0;
            this.list = 0;
            while (this.list < Extensions.get_length(this.Dealing_With_Problems_Pages))
            {
                if (this.list == this.Dealing_With_Problems_Active_Page)
                {
                    this.Dealing_With_Problems_Pages[this.list].SetActive(true);
                }
                else
                {
                    this.Dealing_With_Problems_Pages[this.list].SetActive(false);
                }
                this.list++;
            }
            this.Check_Next_Prev_Buttons();
            this.adjust_object_scale_to_screen_size_Controller.Match_GUI_Cam_To_Screen_Size = false;
            this.GUI_Camera_Size_Zoom_Controller.enabled = true;
        }
        // Same steps as menu 1 with the common-problems arrays.
        if (this.RequestedMenu == 8)
        {
            MonoBehaviour.print("Common Problems");
            this.Lower_Menu_Bar.SetActive(true);
            this.Lower_Menu_Bar_Title.GetComponent<TextMesh>().text = this.Lower_Menu_Bar_Title_Text[this.ActiveMenu];
            this.Home_Button.SetActive(true);
            this.Spearhead_Logo.SetActive(true);
            this.PRIVALIO_logo.SetActive(true);
            this.list = 0;
            while (this.list < this.White_Border_Frame.Length)
            {
                this.White_Border_Frame[this.list].SetActive(true);
                this.list++;
            }
            this.Solid_White_Background.SetActive(true);
            this.Common_Problems_Menu.SetActive(true);
            this.Common_Problems_Active_Page = 0;
            this.list = 0;
            while (this.list < Extensions.get_length(this.Common_Problems_Pages))
            {
                if (this.list == this.Common_Problems_Active_Page)
                {
                    this.Common_Problems_Pages[this.list].SetActive(true);
                }
                else
                {
                    this.Common_Problems_Pages[this.list].SetActive(false);
                }
                this.list++;
            }
            this.Check_Next_Prev_Buttons();
            this.adjust_object_scale_to_screen_size_Controller.Match_GUI_Cam_To_Screen_Size = false;
            this.GUI_Camera_Size_Zoom_Controller.enabled = true;
        }
        // Subject 0 shows the warnings pages. Subject 1 shows the interactive list with its score
        // window already filled. Any other subject, such as -1, shows only the checklist menu.
        if (this.RequestedMenu == 9)
        {
            MonoBehaviour.print("checklist");
            this.Lower_Menu_Bar.SetActive(true);
            this.Lower_Menu_Bar_Title.GetComponent<TextMesh>().text = this.Lower_Menu_Bar_Title_Text[this.ActiveMenu];
            this.Home_Button.SetActive(true);
            this.Spearhead_Logo.SetActive(true);
            this.PRIVALIO_logo.SetActive(true);
            this.list = 0;
            while (this.list < this.White_Border_Frame.Length)
            {
                this.White_Border_Frame[this.list].SetActive(true);
                this.list++;
            }
            this.Solid_White_Background.SetActive(true);
            this.Checklist_Menu.SetActive(true);
            if (this.Checklist_Requested_Subject == 0)
            {
                this.Checklist_Initial_Warnings.SetActive(true);
                this.Checklist_Initial_Active_Page = 0;
                this.list = 0;
                while (this.list < Extensions.get_length(this.Checklist_Initial_Warnings_Pages))
                {
                    if (this.list == this.Checklist_Initial_Active_Page)
                    {
                        this.Checklist_Initial_Warnings_Pages[this.list].SetActive(true);
                    }
                    else
                    {
                        this.Checklist_Initial_Warnings_Pages[this.list].SetActive(false);
                    }
                    this.list++;
                }
                this.Check_Next_Prev_Buttons();
            }
            if (this.Checklist_Requested_Subject == 1)
            {
                MonoBehaviour.print("interactive checklist");
                this.Checklist_Interactive_List.SetActive(true);
                this.Checklist_Interactive_Active_Page = 0;
                this.list = 0;
                while (this.list < Extensions.get_length(this.Checklist_Interactive_List_Pages))
                {
                    if (this.list == this.Checklist_Interactive_Active_Page)
                    {
                        this.Checklist_Interactive_List_Pages[this.list].SetActive(true);
                    }
                    else
                    {
                        this.Checklist_Interactive_List_Pages[this.list].SetActive(false);
                    }
                    this.list++;
                }
                this.Check_Next_Prev_Buttons();
                // Refreshes the counts and verdict from the stored statuses. After a Restart_All
                // they are all zero, so with twelve questions the panel reads 0 YES and 12 NO and
                // shows verdict 2.
                this.Calculate_Checklist_Total_Answers();
                this.Checklist_Interactive_List_Score_Window.SetActive(true);
                this.Checklist_Interactive_List_Score_Verdict_Textholder.SetActive(true);
            }
            this.adjust_object_scale_to_screen_size_Controller.Match_GUI_Cam_To_Screen_Size = false;
            this.GUI_Camera_Size_Zoom_Controller.enabled = true;
        }
        // Shows the frame and every About_Page object; there are no pages or arrows to set up.
        if (this.RequestedMenu == 10)
        {
            MonoBehaviour.print("about page");
            this.Lower_Menu_Bar.SetActive(true);
            this.Lower_Menu_Bar_Title.GetComponent<TextMesh>().text = this.Lower_Menu_Bar_Title_Text[this.ActiveMenu];
            this.Home_Button.SetActive(true);
            this.Spearhead_Logo.SetActive(true);
            this.PRIVALIO_logo.SetActive(true);
            this.list = 0;
            while (this.list < this.White_Border_Frame.Length)
            {
                this.White_Border_Frame[this.list].SetActive(true);
                this.list++;
            }
            this.Solid_White_Background.SetActive(true);
            this.list = 0;
            while (this.list < this.About_Page.Length)
            {
                this.About_Page[this.list].SetActive(true);
                this.list++;
            }
            this.adjust_object_scale_to_screen_size_Controller.Match_GUI_Cam_To_Screen_Size = false;
            this.GUI_Camera_Size_Zoom_Controller.enabled = true;
        }
    }
    /// <summary>
    /// Maps element n to check(n+1): makes those objects solid and shows their labels, then shows
    /// the failure look when MOT_Element_Condition_PASS[n] is false. Failure is shown as effect
    /// objects (elements 0, 1, 5, 9, 11), hidden objects plus effects (2), another material (6), a
    /// swapped texture (7, 8, 13) or another animation (4, 10). Elements 3 and 12 look the same
    /// either way. Values outside 0 to 13 match no case.
    /// </summary>
    public virtual void Highlight_MOT_Element()
    {
        if (this.MOT_Current_Active_Element == 0)
        {
            this.ShowCheck1();
            this.ShowCheck1label();
            if (!this.MOT_Element_Condition_PASS[this.MOT_Current_Active_Element])
            {
                this.list = 0;
                while (this.list < Extensions.get_length(this.check1_fail_effects))
                {
                    this.check1_fail_effects[this.list].SetActive(true);
                    this.list++;
                }
            }
        }
        if (this.MOT_Current_Active_Element == 1)
        {
            this.ShowCheck2();
            this.ShowCheck2label();
            if (!this.MOT_Element_Condition_PASS[this.MOT_Current_Active_Element])
            {
                this.list = 0;
                while (this.list < Extensions.get_length(this.check2_fail_effects))
                {
                    this.check2_fail_effects[this.list].SetActive(true);
                    this.list++;
                }
            }
        }
        // A failing element 2 hides its own check3 objects, which were just made solid, and shows
        // the effects in their place; Restart_All turns the objects back on.
        if (this.MOT_Current_Active_Element == 2)
        {
            this.ShowCheck3();
            this.ShowCheck3label();
            if (!this.MOT_Element_Condition_PASS[this.MOT_Current_Active_Element])
            {
                this.list = 0;
                while (this.list < Extensions.get_length(this.check3))
                {
                    this.check3[this.list].SetActive(false);
                    this.list++;
                }
                this.list = 0;
                while (this.list < Extensions.get_length(this.check3_fail_effects))
                {
                    this.check3_fail_effects[this.list].SetActive(true);
                    this.list++;
                }
            }
        }
        // Element 3 has no failure look; ShowCheck4label also starts AnimController 2 to 6.
        if (this.MOT_Current_Active_Element == 3)
        {
            this.ShowCheck4();
            this.ShowCheck4label();
        }
        // Plays one of two animations on AnimController[1], index 3 for a pass and 4 for a fail.
        // Restart_All passes index 3 to Reset on the same controller.
        if (this.MOT_Current_Active_Element == 4)
        {
            this.ShowCheck5();
            this.ShowCheck5label();
            if (this.MOT_Element_Condition_PASS[this.MOT_Current_Active_Element])
            {
                MonoBehaviour.print("open close doors normally");
                this.AnimController[1].PlayForward(3);
            }
            else
            {
                this.AnimController[1].PlayForward(4);
            }
        }
        if (this.MOT_Current_Active_Element == 5)
        {
            this.ShowCheck6();
            this.ShowCheck6label();
            if (!this.MOT_Element_Condition_PASS[this.MOT_Current_Active_Element])
            {
                this.list = 0;
                while (this.list < Extensions.get_length(this.check6_fail_effects))
                {
                    this.check6_fail_effects[this.list].SetActive(true);
                    this.list++;
                }
            }
        }
        // Only a failing element 6 changes the material. A passing one keeps whatever is there,
        // which is material 0 after Restart_All.
        if (this.MOT_Current_Active_Element == 6)
        {
            this.ShowCheck7();
            this.ShowCheck7label();
            if (!this.MOT_Element_Condition_PASS[this.MOT_Current_Active_Element])
            {
                this.list = 0;
                while (this.list < Extensions.get_length(this.check7))
                {
                    this.check7[this.list].renderer.material = this.check7_brake_material[1];
                    this.list++;
                }
            }
        }
        // Both outcomes set the tread map, so the texture always matches the current flag,
        // whatever an earlier load set.
        if (this.MOT_Current_Active_Element == 7)
        {
            this.ShowCheck8();
            this.ShowCheck8label();
            if (this.MOT_Element_Condition_PASS[this.MOT_Current_Active_Element])
            {
                this.list = 0;
                while (this.list < Extensions.get_length(this.check8))
                {
                    this.check8[this.list].renderer.materials[1].SetTexture("_BumpMap", this.check8_tyre_tread[0]);
                    this.list++;
                }
            }
            else
            {
                this.list = 0;
                while (this.list < Extensions.get_length(this.check8))
                {
                    this.check8[this.list].renderer.materials[1].SetTexture("_BumpMap", this.check8_tyre_tread[1]);
                    this.list++;
                }
            }
        }
        // As with element 7, both outcomes set the texture, here _MainTex on each check9 material.
        if (this.MOT_Current_Active_Element == 8)
        {
            this.ShowCheck9();
            this.ShowCheck9label();
            if (this.MOT_Element_Condition_PASS[this.MOT_Current_Active_Element])
            {
                this.list = 0;
                while (this.list < Extensions.get_length(this.check9))
                {
                    this.check9[this.list].renderer.material.SetTexture("_MainTex", this.check9_reg[0]);
                    this.list++;
                }
            }
            else
            {
                this.list = 0;
                while (this.list < Extensions.get_length(this.check9))
                {
                    this.check9[this.list].renderer.material.SetTexture("_MainTex", this.check9_reg[1]);
                    this.list++;
                }
            }
        }
        if (this.MOT_Current_Active_Element == 9)
        {
            this.ShowCheck10();
            this.ShowCheck10label();
            if (!this.MOT_Element_Condition_PASS[this.MOT_Current_Active_Element])
            {
                this.list = 0;
                while (this.list < Extensions.get_length(this.check10_fail_effects))
                {
                    this.check10_fail_effects[this.list].SetActive(true);
                    this.list++;
                }
            }
        }
        // Plays animation 1 for a pass and 2 for a fail on AnimController[1].
        if (this.MOT_Current_Active_Element == 10)
        {
            this.ShowCheck11();
            this.ShowCheck11label();
            if (this.MOT_Element_Condition_PASS[this.MOT_Current_Active_Element])
            {
                this.AnimController[1].PlayForward(1);
            }
            else
            {
                this.AnimController[1].PlayForward(2);
            }
        }
        // Only entry 0 of check12_fail_effects is switched on here, while All_MOT_fail_effects_Off
        // hides the whole array.
        if (this.MOT_Current_Active_Element == 11)
        {
            this.ShowCheck12();
            this.ShowCheck12label();
            if (!this.MOT_Element_Condition_PASS[this.MOT_Current_Active_Element])
            {
                this.check12_fail_effects[0].SetActive(true);
            }
        }
        // Element 12 looks the same whether it passes or fails.
        if (this.MOT_Current_Active_Element == 12)
        {
            this.ShowCheck13();
            this.ShowCheck13label();
        }
        // Both outcomes set the _MainTex texture on each check14 material, index 0 for a pass and
        // 1 for a fail.
        if (this.MOT_Current_Active_Element == 13)
        {
            this.ShowCheck14();
            this.ShowCheck14label();
            if (this.MOT_Element_Condition_PASS[this.MOT_Current_Active_Element])
            {
                this.list = 0;
                while (this.list < Extensions.get_length(this.check14))
                {
                    this.check14[this.list].renderer.material.SetTexture("_MainTex", this.check14_VIN[0]);
                    this.list++;
                }
            }
            else
            {
                this.list = 0;
                while (this.list < Extensions.get_length(this.check14))
                {
                    this.check14[this.list].renderer.material.SetTexture("_MainTex", this.check14_VIN[1]);
                    this.list++;
                }
            }
        }
    }
    /// <summary>
    /// First step of the fault flowchart: text 0 with YES and NO buttons and no back button. Each
    /// step method sets the text, shows only the buttons that lead on, and gives each sender the
    /// name of the method its button runs, with an empty name for hidden buttons. From here NO
    /// leads to Flowchart_T0n and YES to Flowchart_T0y.
    /// </summary>
    public virtual void Flowchart_T0()
    {
        this.Flowchart_Display_Textholder.GetComponent<TextMesh>().text = this.Flowchart_Display_Text[0];
        this.Flowchart_Prev_Path.SetActive(false);
        this.Flowchart_NO_Path.SetActive(true);
        this.Flowchart_Yes_Path.SetActive(true);
        this.Flowchart_OK_Path.SetActive(false);
        this.Flowchart_Prev_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_NO_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n";
        this.Flowchart_Yes_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0y";
        this.Flowchart_OK_Path_Sender.Touch_Same_FunctionName = string.Empty;
    }
    /// <summary>
    /// End step reached by YES from the first step: text 1, with only the back button, which
    /// returns to Flowchart_T0.
    /// </summary>
    public virtual void Flowchart_T0y()
    {
        this.Flowchart_Display_Textholder.GetComponent<TextMesh>().text = this.Flowchart_Display_Text[1];
        this.Flowchart_Prev_Path.SetActive(true);
        this.Flowchart_NO_Path.SetActive(false);
        this.Flowchart_Yes_Path.SetActive(false);
        this.Flowchart_OK_Path.SetActive(false);
        this.Flowchart_Prev_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0";
        this.Flowchart_NO_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_Yes_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_OK_Path_Sender.Touch_Same_FunctionName = string.Empty;
    }
    /// <summary>
    /// Second question, text 2: NO leads to Flowchart_T0n_T1n, YES to Flowchart_T0n_T1y, and back
    /// to Flowchart_T0.
    /// </summary>
    public virtual void Flowchart_T0n()
    {
        this.Flowchart_Display_Textholder.GetComponent<TextMesh>().text = this.Flowchart_Display_Text[2];
        this.Flowchart_Prev_Path.SetActive(true);
        this.Flowchart_NO_Path.SetActive(true);
        this.Flowchart_Yes_Path.SetActive(true);
        this.Flowchart_OK_Path.SetActive(false);
        this.Flowchart_Prev_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0";
        this.Flowchart_NO_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n_T1n";
        this.Flowchart_Yes_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n_T1y";
        this.Flowchart_OK_Path_Sender.Touch_Same_FunctionName = string.Empty;
    }
    /// <summary>
    /// Text 3 with an OK button and no YES or NO: OK goes on to Flowchart_T0n_T1y_T2y, and back
    /// returns to Flowchart_T0n.
    /// </summary>
    public virtual void Flowchart_T0n_T1y()
    {
        this.Flowchart_Display_Textholder.GetComponent<TextMesh>().text = this.Flowchart_Display_Text[3];
        this.Flowchart_Prev_Path.SetActive(true);
        this.Flowchart_NO_Path.SetActive(false);
        this.Flowchart_Yes_Path.SetActive(false);
        this.Flowchart_OK_Path.SetActive(true);
        this.Flowchart_Prev_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n";
        this.Flowchart_NO_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_Yes_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_OK_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n_T1y_T2y";
    }
    /// <summary>
    /// End step with text 4; only the back button is shown, and it returns to Flowchart_T0n.
    /// </summary>
    public virtual void Flowchart_T0n_T1n()
    {
        this.Flowchart_Display_Textholder.GetComponent<TextMesh>().text = this.Flowchart_Display_Text[4];
        this.Flowchart_Prev_Path.SetActive(true);
        this.Flowchart_NO_Path.SetActive(false);
        this.Flowchart_Yes_Path.SetActive(false);
        this.Flowchart_OK_Path.SetActive(false);
        this.Flowchart_Prev_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n";
        this.Flowchart_NO_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_Yes_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_OK_Path_Sender.Touch_Same_FunctionName = string.Empty;
    }
    /// <summary>
    /// Third question, text 5: NO leads to Flowchart_T0n_T1y_T2y_T3n, YES to
    /// Flowchart_T0n_T1y_T2y_T3y, and back to Flowchart_T0n_T1y.
    /// </summary>
    public virtual void Flowchart_T0n_T1y_T2y()
    {
        this.Flowchart_Display_Textholder.GetComponent<TextMesh>().text = this.Flowchart_Display_Text[5];
        this.Flowchart_Prev_Path.SetActive(true);
        this.Flowchart_NO_Path.SetActive(true);
        this.Flowchart_Yes_Path.SetActive(true);
        this.Flowchart_OK_Path.SetActive(false);
        this.Flowchart_Prev_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n_T1y";
        this.Flowchart_NO_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n_T1y_T2y_T3n";
        this.Flowchart_Yes_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n_T1y_T2y_T3y";
        this.Flowchart_OK_Path_Sender.Touch_Same_FunctionName = string.Empty;
    }
    /// <summary>
    /// End step with text 6, reached by YES; only back, to Flowchart_T0n_T1y_T2y.
    /// </summary>
    public virtual void Flowchart_T0n_T1y_T2y_T3y()
    {
        this.Flowchart_Display_Textholder.GetComponent<TextMesh>().text = this.Flowchart_Display_Text[6];
        this.Flowchart_Prev_Path.SetActive(true);
        this.Flowchart_NO_Path.SetActive(false);
        this.Flowchart_Yes_Path.SetActive(false);
        this.Flowchart_OK_Path.SetActive(false);
        this.Flowchart_Prev_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n_T1y_T2y";
        this.Flowchart_NO_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_Yes_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_OK_Path_Sender.Touch_Same_FunctionName = string.Empty;
    }
    /// <summary>
    /// Text 7 with OK and back: OK goes on to Flowchart_T0n_T1y_T2y_T3n_T4y, and back returns to
    /// Flowchart_T0n_T1y_T2y.
    /// </summary>
    public virtual void Flowchart_T0n_T1y_T2y_T3n()
    {
        this.Flowchart_Display_Textholder.GetComponent<TextMesh>().text = this.Flowchart_Display_Text[7];
        this.Flowchart_Prev_Path.SetActive(true);
        this.Flowchart_NO_Path.SetActive(false);
        this.Flowchart_Yes_Path.SetActive(false);
        this.Flowchart_OK_Path.SetActive(true);
        this.Flowchart_Prev_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n_T1y_T2y";
        this.Flowchart_NO_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_Yes_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_OK_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n_T1y_T2y_T3n_T4y";
    }
    /// <summary>
    /// Last question, text 8: NO leads to the T5n step, YES to the T5y step, and back to
    /// Flowchart_T0n_T1y_T2y_T3n.
    /// </summary>
    public virtual void Flowchart_T0n_T1y_T2y_T3n_T4y()
    {
        this.Flowchart_Display_Textholder.GetComponent<TextMesh>().text = this.Flowchart_Display_Text[8];
        this.Flowchart_Prev_Path.SetActive(true);
        this.Flowchart_NO_Path.SetActive(true);
        this.Flowchart_Yes_Path.SetActive(true);
        this.Flowchart_OK_Path.SetActive(false);
        this.Flowchart_Prev_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n_T1y_T2y_T3n";
        this.Flowchart_NO_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n_T1y_T2y_T3n_T4y_T5n";
        this.Flowchart_Yes_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n_T1y_T2y_T3n_T4y_T5y";
        this.Flowchart_OK_Path_Sender.Touch_Same_FunctionName = string.Empty;
    }
    /// <summary>
    /// End step with text 9, reached by YES; only back, to Flowchart_T0n_T1y_T2y_T3n_T4y.
    /// </summary>
    public virtual void Flowchart_T0n_T1y_T2y_T3n_T4y_T5y()
    {
        this.Flowchart_Display_Textholder.GetComponent<TextMesh>().text = this.Flowchart_Display_Text[9];
        this.Flowchart_Prev_Path.SetActive(true);
        this.Flowchart_NO_Path.SetActive(false);
        this.Flowchart_Yes_Path.SetActive(false);
        this.Flowchart_OK_Path.SetActive(false);
        this.Flowchart_Prev_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n_T1y_T2y_T3n_T4y";
        this.Flowchart_NO_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_Yes_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_OK_Path_Sender.Touch_Same_FunctionName = string.Empty;
    }
    /// <summary>
    /// End step with text 10, the highest index read, which is why Flowchart_Display_Text needs
    /// eleven entries; only back, to Flowchart_T0n_T1y_T2y_T3n_T4y.
    /// </summary>
    public virtual void Flowchart_T0n_T1y_T2y_T3n_T4y_T5n()
    {
        this.Flowchart_Display_Textholder.GetComponent<TextMesh>().text = this.Flowchart_Display_Text[10];
        this.Flowchart_Prev_Path.SetActive(true);
        this.Flowchart_NO_Path.SetActive(false);
        this.Flowchart_Yes_Path.SetActive(false);
        this.Flowchart_OK_Path.SetActive(false);
        this.Flowchart_Prev_Path_Sender.Touch_Same_FunctionName = "Flowchart_T0n_T1y_T2y_T3n_T4y";
        this.Flowchart_NO_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_Yes_Path_Sender.Touch_Same_FunctionName = string.Empty;
        this.Flowchart_OK_Path_Sender.Touch_Same_FunctionName = string.Empty;
    }
    /// <summary>
    /// Requests the next element only while menu 3 is requested and a later name exists. With
    /// fourteen names, element 12 requests 13 and element 13 requests nothing; from -1 it requests
    /// element 0. The view changes on the next LoadNextMenu.
    /// </summary>
    public virtual void Next_MOT_Element()
    {
        if (this.RequestedMenu == 3 && this.MOT_Current_Active_Element < Extensions.get_length(this.MOT_Element_Name) - 1)
        {
            this.Go_To_MOT_Test_Sequence(this.MOT_Current_Active_Element + 1);
        }
    }
    /// <summary>
    /// Stops at element 0, so this method never requests -1; returning to the whole car takes a
    /// direct request.
    /// </summary>
    public virtual void Prev_MOT_Element()
    {
        if (this.RequestedMenu == 3 && this.MOT_Current_Active_Element > 0)
        {
            this.Go_To_MOT_Test_Sequence(this.MOT_Current_Active_Element - 1);
        }
    }
    /// <summary>
    /// Moves the active paged view one page forward, hiding the old page and showing the new one
    /// directly, without a reload. Each block checks ActiveMenu, and for menus 3, 5 and 9 the
    /// active topic or subject, plus the upper bound, so at most one block acts. Example with three
    /// pages: page 1 moves to 2, and page 2 stays put.
    /// </summary>
    public virtual void NextPageNumber()
    {
        if (this.ActiveMenu == 1 && this.Cost_Of_Motoring_Active_Page < Extensions.get_length(this.Cost_Of_Motoring_Pages) - 1)
        {
            this.Cost_Of_Motoring_Pages[this.Cost_Of_Motoring_Active_Page].SetActive(false);
            this.Cost_Of_Motoring_Active_Page++;
            this.Cost_Of_Motoring_Pages[this.Cost_Of_Motoring_Active_Page].SetActive(true);
            this.Check_Next_Prev_Buttons();
        }
        if (this.ActiveMenu == 2 && this.Buying_Your_Vehicle_Active_Page < Extensions.get_length(this.Buying_Your_Vehicle_Pages) - 1)
        {
            this.Buying_Your_Vehicle_Pages[this.Buying_Your_Vehicle_Active_Page].SetActive(false);
            this.Buying_Your_Vehicle_Active_Page++;
            this.Buying_Your_Vehicle_Pages[this.Buying_Your_Vehicle_Active_Page].SetActive(true);
            this.Check_Next_Prev_Buttons();
        }
        // The info pages move only while the submenu is open on topic 1, the same state in which
        // LoadNextMenu shows them.
        if (this.ActiveMenu == 3 && this.MOT_Options_SubMenu_ON && this.MOT_Options_SubMenu_Topic == 1 && this.MOT_Options_Info_Active_Page < Extensions.get_length(this.MOT_Options_Info_Pages) - 1)
        {
            this.MOT_Options_Info_Pages[this.MOT_Options_Info_Active_Page].SetActive(false);
            this.MOT_Options_Info_Active_Page++;
            this.MOT_Options_Info_Pages[this.MOT_Options_Info_Active_Page].SetActive(true);
        }
        if (this.ActiveMenu == 4 && this.Things_To_Look_Out_For_Active_Page < Extensions.get_length(this.Things_To_Look_Out_For_Pages) - 1)
        {
            this.Things_To_Look_Out_For_Pages[this.Things_To_Look_Out_For_Active_Page].SetActive(false);
            this.Things_To_Look_Out_For_Active_Page++;
            this.Things_To_Look_Out_For_Pages[this.Things_To_Look_Out_For_Active_Page].SetActive(true);
            this.Check_Next_Prev_Buttons();
        }
        if (this.ActiveMenu == 5 && this.Legal_Rights_Active_Subject == 0 && this.Legal_Rights_Buying_From_Trader_Active_Page < Extensions.get_length(this.Legal_Rights_Buying_From_Trader_Pages) - 1)
        {
            this.Legal_Rights_Buying_From_Trader_Pages[this.Legal_Rights_Buying_From_Trader_Active_Page].SetActive(false);
            this.Legal_Rights_Buying_From_Trader_Active_Page++;
            this.Legal_Rights_Buying_From_Trader_Pages[this.Legal_Rights_Buying_From_Trader_Active_Page].SetActive(true);
            this.Check_Next_Prev_Buttons();
        }
        if (this.ActiveMenu == 7 && this.Dealing_With_Problems_Active_Page < Extensions.get_length(this.Dealing_With_Problems_Pages) - 1)
        {
            this.Dealing_With_Problems_Pages[this.Dealing_With_Problems_Active_Page].SetActive(false);
            this.Dealing_With_Problems_Active_Page++;
            this.Dealing_With_Problems_Pages[this.Dealing_With_Problems_Active_Page].SetActive(true);
            this.Check_Next_Prev_Buttons();
        }
        if (this.ActiveMenu == 8 && this.Common_Problems_Active_Page < Extensions.get_length(this.Common_Problems_Pages) - 1)
        {
            this.Common_Problems_Pages[this.Common_Problems_Active_Page].SetActive(false);
            this.Common_Problems_Active_Page++;
            this.Common_Problems_Pages[this.Common_Problems_Active_Page].SetActive(true);
            this.Check_Next_Prev_Buttons();
        }
        // The two checklist blocks exclude each other through Checklist_Active_Subject, so the
        // warnings and the interactive list keep separate page counters.
        if (this.ActiveMenu == 9)
        {
            if (this.Checklist_Active_Subject == 0 && this.Checklist_Initial_Active_Page < Extensions.get_length(this.Checklist_Initial_Warnings_Pages) - 1)
            {
                this.Checklist_Initial_Warnings_Pages[this.Checklist_Initial_Active_Page].SetActive(false);
                this.Checklist_Initial_Active_Page++;
                this.Checklist_Initial_Warnings_Pages[this.Checklist_Initial_Active_Page].SetActive(true);
                this.Check_Next_Prev_Buttons();
            }
            if (this.Checklist_Active_Subject == 1 && this.Checklist_Interactive_Active_Page < Extensions.get_length(this.Checklist_Interactive_List_Pages) - 1)
            {
                this.Checklist_Interactive_List_Pages[this.Checklist_Interactive_Active_Page].SetActive(false);
                this.Checklist_Interactive_Active_Page++;
                this.Checklist_Interactive_List_Pages[this.Checklist_Interactive_Active_Page].SetActive(true);
                this.Check_Next_Prev_Buttons();
            }
        }
    }
    /// <summary>
    /// Mirror of NextPageNumber: the same guards, with 0 as the lower bound instead of the last
    /// index.
    /// </summary>
    public virtual void PrevPageNumber()
    {
        if (this.ActiveMenu == 1 && this.Cost_Of_Motoring_Active_Page > 0)
        {
            this.Cost_Of_Motoring_Pages[this.Cost_Of_Motoring_Active_Page].SetActive(false);
            this.Cost_Of_Motoring_Active_Page--;
            this.Cost_Of_Motoring_Pages[this.Cost_Of_Motoring_Active_Page].SetActive(true);
            this.Check_Next_Prev_Buttons();
        }
        if (this.ActiveMenu == 2 && this.Buying_Your_Vehicle_Active_Page > 0)
        {
            this.Buying_Your_Vehicle_Pages[this.Buying_Your_Vehicle_Active_Page].SetActive(false);
            this.Buying_Your_Vehicle_Active_Page--;
            this.Buying_Your_Vehicle_Pages[this.Buying_Your_Vehicle_Active_Page].SetActive(true);
            this.Check_Next_Prev_Buttons();
        }
        if (this.ActiveMenu == 3 && this.MOT_Options_SubMenu_ON && this.MOT_Options_SubMenu_Topic == 1 && this.MOT_Options_Info_Active_Page > 0)
        {
            this.MOT_Options_Info_Pages[this.MOT_Options_Info_Active_Page].SetActive(false);
            this.MOT_Options_Info_Active_Page--;
            this.MOT_Options_Info_Pages[this.MOT_Options_Info_Active_Page].SetActive(true);
        }
        if (this.ActiveMenu == 4 && this.Things_To_Look_Out_For_Active_Page > 0)
        {
            this.Things_To_Look_Out_For_Pages[this.Things_To_Look_Out_For_Active_Page].SetActive(false);
            this.Things_To_Look_Out_For_Active_Page--;
            this.Things_To_Look_Out_For_Pages[this.Things_To_Look_Out_For_Active_Page].SetActive(true);
            this.Check_Next_Prev_Buttons();
        }
        if (this.ActiveMenu == 5 && this.Legal_Rights_Active_Subject == 0 && this.Legal_Rights_Buying_From_Trader_Active_Page > 0)
        {
            this.Legal_Rights_Buying_From_Trader_Pages[this.Legal_Rights_Buying_From_Trader_Active_Page].SetActive(false);
            this.Legal_Rights_Buying_From_Trader_Active_Page--;
            this.Legal_Rights_Buying_From_Trader_Pages[this.Legal_Rights_Buying_From_Trader_Active_Page].SetActive(true);
            this.Check_Next_Prev_Buttons();
        }
        if (this.ActiveMenu == 7 && this.Dealing_With_Problems_Active_Page > 0)
        {
            this.Dealing_With_Problems_Pages[this.Dealing_With_Problems_Active_Page].SetActive(false);
            this.Dealing_With_Problems_Active_Page--;
            this.Dealing_With_Problems_Pages[this.Dealing_With_Problems_Active_Page].SetActive(true);
            this.Check_Next_Prev_Buttons();
        }
        if (this.ActiveMenu == 8 && this.Common_Problems_Active_Page > 0)
        {
            this.Common_Problems_Pages[this.Common_Problems_Active_Page].SetActive(false);
            this.Common_Problems_Active_Page--;
            this.Common_Problems_Pages[this.Common_Problems_Active_Page].SetActive(true);
            this.Check_Next_Prev_Buttons();
        }
        if (this.ActiveMenu == 9)
        {
            if (this.Checklist_Active_Subject == 0 && this.Checklist_Initial_Active_Page > 0)
            {
                this.Checklist_Initial_Warnings_Pages[this.Checklist_Initial_Active_Page].SetActive(false);
                this.Checklist_Initial_Active_Page--;
                this.Checklist_Initial_Warnings_Pages[this.Checklist_Initial_Active_Page].SetActive(true);
                this.Check_Next_Prev_Buttons();
            }
            if (this.Checklist_Active_Subject == 1 && this.Checklist_Interactive_Active_Page > 0)
            {
                this.Checklist_Interactive_List_Pages[this.Checklist_Interactive_Active_Page].SetActive(false);
                this.Checklist_Interactive_Active_Page--;
                this.Checklist_Interactive_List_Pages[this.Checklist_Interactive_Active_Page].SetActive(true);
                this.Check_Next_Prev_Buttons();
            }
        }
    }
    /// <summary>
    /// For the active paged view, shows the back button [0] exactly when the page index is above 0
    /// and the forward button [1] when it is below the last index. Menus 0, 3, 6 and 10 have no
    /// case, so calls from them change nothing. Example with one page: index 0 hides both; with an
    /// empty array the last index is -1, so both stay hidden.
    /// </summary>
    public virtual void Check_Next_Prev_Buttons()
    {
        if (this.ActiveMenu == 1)
        {
            if (this.Cost_Of_Motoring_Active_Page > 0)
            {
                this.Cost_Of_Motoring_Next_Prev_Buttons[0].SetActive(true);
            }
            else
            {
                if (this.Cost_Of_Motoring_Active_Page <= 0)
                {
                    this.Cost_Of_Motoring_Next_Prev_Buttons[0].SetActive(false);
                }
            }
            if (this.Cost_Of_Motoring_Active_Page < Extensions.get_length(this.Cost_Of_Motoring_Pages) - 1)
            {
                this.Cost_Of_Motoring_Next_Prev_Buttons[1].SetActive(true);
            }
            else
            {
                if (this.Cost_Of_Motoring_Active_Page >= Extensions.get_length(this.Cost_Of_Motoring_Pages) - 1)
                {
                    this.Cost_Of_Motoring_Next_Prev_Buttons[1].SetActive(false);
                }
            }
        }
        if (this.ActiveMenu == 2)
        {
            if (this.Buying_Your_Vehicle_Active_Page > 0)
            {
                this.Buying_Your_Vehicle_Next_Prev_Buttons[0].SetActive(true);
            }
            else
            {
                if (this.Buying_Your_Vehicle_Active_Page <= 0)
                {
                    this.Buying_Your_Vehicle_Next_Prev_Buttons[0].SetActive(false);
                }
            }
            if (this.Buying_Your_Vehicle_Active_Page < Extensions.get_length(this.Buying_Your_Vehicle_Pages) - 1)
            {
                this.Buying_Your_Vehicle_Next_Prev_Buttons[1].SetActive(true);
            }
            else
            {
                if (this.Buying_Your_Vehicle_Active_Page >= Extensions.get_length(this.Buying_Your_Vehicle_Pages) - 1)
                {
                    this.Buying_Your_Vehicle_Next_Prev_Buttons[1].SetActive(false);
                }
            }
        }
        if (this.ActiveMenu == 4)
        {
            if (this.Things_To_Look_Out_For_Active_Page > 0)
            {
                this.Things_To_Look_Out_For_Next_Prev_Buttons[0].SetActive(true);
            }
            else
            {
                if (this.Things_To_Look_Out_For_Active_Page <= 0)
                {
                    this.Things_To_Look_Out_For_Next_Prev_Buttons[0].SetActive(false);
                }
            }
            if (this.Things_To_Look_Out_For_Active_Page < Extensions.get_length(this.Things_To_Look_Out_For_Pages) - 1)
            {
                this.Things_To_Look_Out_For_Next_Prev_Buttons[1].SetActive(true);
            }
            else
            {
                if (this.Things_To_Look_Out_For_Active_Page >= Extensions.get_length(this.Things_To_Look_Out_For_Pages) - 1)
                {
                    this.Things_To_Look_Out_For_Next_Prev_Buttons[1].SetActive(false);
                }
            }
        }
        // For legal rights only subject 0 has buttons; other subjects leave them hidden, as
        // Restart_All set them.
        if (this.ActiveMenu == 5 && this.Legal_Rights_Active_Subject == 0)
        {
            if (this.Legal_Rights_Buying_From_Trader_Active_Page > 0)
            {
                this.Legal_Rights_Buying_From_Trader_Next_Prev_Buttons[0].SetActive(true);
            }
            else
            {
                if (this.Legal_Rights_Buying_From_Trader_Active_Page <= 0)
                {
                    this.Legal_Rights_Buying_From_Trader_Next_Prev_Buttons[0].SetActive(false);
                }
            }
            if (this.Legal_Rights_Buying_From_Trader_Active_Page < Extensions.get_length(this.Legal_Rights_Buying_From_Trader_Pages) - 1)
            {
                this.Legal_Rights_Buying_From_Trader_Next_Prev_Buttons[1].SetActive(true);
            }
            else
            {
                if (this.Legal_Rights_Buying_From_Trader_Active_Page >= Extensions.get_length(this.Legal_Rights_Buying_From_Trader_Pages) - 1)
                {
                    this.Legal_Rights_Buying_From_Trader_Next_Prev_Buttons[1].SetActive(false);
                }
            }
        }
        if (this.ActiveMenu == 7)
        {
            if (this.Dealing_With_Problems_Active_Page > 0)
            {
                this.Dealing_With_Problems_Next_Prev_Buttons[0].SetActive(true);
            }
            else
            {
                if (this.Dealing_With_Problems_Active_Page <= 0)
                {
                    this.Dealing_With_Problems_Next_Prev_Buttons[0].SetActive(false);
                }
            }
            if (this.Dealing_With_Problems_Active_Page < Extensions.get_length(this.Dealing_With_Problems_Pages) - 1)
            {
                this.Dealing_With_Problems_Next_Prev_Buttons[1].SetActive(true);
            }
            else
            {
                if (this.Dealing_With_Problems_Active_Page >= Extensions.get_length(this.Dealing_With_Problems_Pages) - 1)
                {
                    this.Dealing_With_Problems_Next_Prev_Buttons[1].SetActive(false);
                }
            }
        }
        if (this.ActiveMenu == 8)
        {
            if (this.Common_Problems_Active_Page > 0)
            {
                this.Common_Problems_Next_Prev_Buttons[0].SetActive(true);
            }
            else
            {
                if (this.Common_Problems_Active_Page <= 0)
                {
                    this.Common_Problems_Next_Prev_Buttons[0].SetActive(false);
                }
            }
            if (this.Common_Problems_Active_Page < Extensions.get_length(this.Common_Problems_Pages) - 1)
            {
                this.Common_Problems_Next_Prev_Buttons[1].SetActive(true);
            }
            else
            {
                if (this.Common_Problems_Active_Page >= Extensions.get_length(this.Common_Problems_Pages) - 1)
                {
                    this.Common_Problems_Next_Prev_Buttons[1].SetActive(false);
                }
            }
        }
        // Each checklist subject has its own button pair, so only the pair for the active subject
        // is updated.
        if (this.ActiveMenu == 9)
        {
            if (this.Checklist_Active_Subject == 0)
            {
                if (this.Checklist_Initial_Active_Page > 0)
                {
                    this.Checklist_Initial_Warnings_Next_Prev_Buttons[0].SetActive(true);
                }
                else
                {
                    if (this.Checklist_Initial_Active_Page <= 0)
                    {
                        this.Checklist_Initial_Warnings_Next_Prev_Buttons[0].SetActive(false);
                    }
                }
                if (this.Checklist_Initial_Active_Page < Extensions.get_length(this.Checklist_Initial_Warnings_Pages) - 1)
                {
                    this.Checklist_Initial_Warnings_Next_Prev_Buttons[1].SetActive(true);
                }
                else
                {
                    if (this.Checklist_Initial_Active_Page >= Extensions.get_length(this.Checklist_Initial_Warnings_Pages) - 1)
                    {
                        this.Checklist_Initial_Warnings_Next_Prev_Buttons[1].SetActive(false);
                    }
                }
            }
            if (this.Checklist_Active_Subject == 1)
            {
                if (this.Checklist_Interactive_Active_Page > 0)
                {
                    this.Checklist_Interactive_List_Next_Prev_Buttons[0].SetActive(true);
                }
                else
                {
                    if (this.Checklist_Interactive_Active_Page <= 0)
                    {
                        this.Checklist_Interactive_List_Next_Prev_Buttons[0].SetActive(false);
                    }
                }
                if (this.Checklist_Interactive_Active_Page < Extensions.get_length(this.Checklist_Interactive_List_Pages) - 1)
                {
                    this.Checklist_Interactive_List_Next_Prev_Buttons[1].SetActive(true);
                }
                else
                {
                    if (this.Checklist_Interactive_Active_Page >= Extensions.get_length(this.Checklist_Interactive_List_Pages) - 1)
                    {
                        this.Checklist_Interactive_List_Next_Prev_Buttons[1].SetActive(false);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Passes the string unchanged to Application.OpenURL.
    /// </summary>
    public virtual void OpenWeblink(String url)
    {
        Application.OpenURL(url);
    }
    /// <summary>
    /// The Vector2 carries the question index in x and the answer in y, both cut to int, so (4, 1)
    /// marks question 4 as YES. Every tick pair is then redrawn from the statuses: 0 shows the NO
    /// tick, 1 the YES tick, and other values leave both ticks as they were. The totals and verdict
    /// are then recalculated.
    /// </summary>
    public virtual void Interactive_Checklist_Answer(Vector2 answer)
    {
        MonoBehaviour.print("Interactive_Checklist_Answer");
        // x must lie between 0 and the status length minus 1 for the write to land.
        this.Checklist_Interactive_List_Status[(int)answer.x] = (int)answer.y;
        this.list = 0;
        while (this.list < Extensions.get_length(this.Checklist_Interactive_List_Status))
        {
            if (this.Checklist_Interactive_List_Status[this.list] == 0)
            {
                this.Checklist_Interactive_List_NO_Ticks[this.list].SetActive(true);
                this.Checklist_Interactive_List_YES_Ticks[this.list].SetActive(false);
            }
            else
            {
                if (this.Checklist_Interactive_List_Status[this.list] == 1)
                {
                    this.Checklist_Interactive_List_NO_Ticks[this.list].SetActive(false);
                    this.Checklist_Interactive_List_YES_Ticks[this.list].SetActive(true);
                }
            }
            this.list++;
        }
        this.Calculate_Checklist_Total_Answers();
    }
    /// <summary>
    /// Counts status 1 as YES and every other value as NO, writes both counts into their text
    /// meshes, then picks a verdict from the NO count. Example with twelve questions and nine YES:
    /// three NO selects verdict 1.
    /// </summary>
    public virtual void Calculate_Checklist_Total_Answers()
    {
        MonoBehaviour.print("Calculate_Checklist_Total_Answers");
        this.Total_YES_Answers = 0;
        this.Total_NO_Answers = 0;
        this.list = 0;
        while (this.list < Extensions.get_length(this.Checklist_Interactive_List_Status))
        {
            if (this.Checklist_Interactive_List_Status[this.list] == 1)
            {
                ++this.Total_YES_Answers;
            }
            else
            {
                ++this.Total_NO_Answers;
            }
            this.list++;
        }
        this.Checklist_Interactive_List_Score_YES_number_holder.GetComponent<TextMesh>().text = this.Total_YES_Answers.ToString();
        this.Checklist_Interactive_List_Score_NO_number_holder.GetComponent<TextMesh>().text = this.Total_NO_Answers.ToString();
        // The bands are 1 to 2, 3 to 10 and 11 and up. Zero NO falls through to the all-YES test,
        // which then always holds, because every status counted as YES; an empty list gives 0
        // equal to 0 and also gets verdict 3.
        if (this.Total_NO_Answers > 0 && this.Total_NO_Answers < 3)
        {
            MonoBehaviour.print("1 to 2 NO answers");
            this.Checklist_Interactive_List_Score_Verdict_Textholder.GetComponent<TextMesh>().text = this.Checklist_Interactive_List_Score_Verdict_Text[0];
        }
        else
        {
            if (this.Total_NO_Answers > 2 && this.Total_NO_Answers < 11)
            {
                MonoBehaviour.print("3 to 10 NO answers");
                this.Checklist_Interactive_List_Score_Verdict_Textholder.GetComponent<TextMesh>().text = this.Checklist_Interactive_List_Score_Verdict_Text[1];
            }
            else
            {
                if (this.Total_NO_Answers > 10)
                {
                    MonoBehaviour.print(" 10+ NO answers");
                    this.Checklist_Interactive_List_Score_Verdict_Textholder.GetComponent<TextMesh>().text = this.Checklist_Interactive_List_Score_Verdict_Text[2];
                }
                else
                {
                    if (this.Total_YES_Answers == Extensions.get_length(this.Checklist_Interactive_List_Status))
                    {
                        MonoBehaviour.print("all YES answers");
                        this.Checklist_Interactive_List_Score_Verdict_Textholder.GetComponent<TextMesh>().text = this.Checklist_Interactive_List_Score_Verdict_Text[3];
                    }
                }
            }
        }
    }
    /// <summary>
    /// Sends settransparent to every element's objects and to misc, so that Highlight_MOT_Element
    /// can bring back only the chosen element.
    /// </summary>
    public virtual void All_Transparent()
    {
        this.HideCheck1();
        this.HideCheck2();
        this.HideCheck3();
        this.HideCheck4();
        this.HideCheck5();
        this.HideCheck6();
        this.HideCheck7();
        this.HideCheck8();
        this.HideCheck9();
        this.HideCheck10();
        this.HideCheck11();
        this.HideCheck12();
        this.HideCheck13();
        this.HideCheck14();
        this.HideMisc();
    }
    /// <summary>
    /// Makes the whole car solid again, misc included, for the view with no element selected.
    /// </summary>
    public virtual void All_Solid()
    {
        this.ShowCheck1();
        this.ShowCheck2();
        this.ShowCheck3();
        this.ShowCheck4();
        this.ShowCheck5();
        this.ShowCheck6();
        this.ShowCheck7();
        this.ShowCheck8();
        this.ShowCheck9();
        this.ShowCheck10();
        this.ShowCheck11();
        this.ShowCheck12();
        this.ShowCheck13();
        this.ShowCheck14();
        this.ShowMisc();
    }
    /// <summary>
    /// Sends HighlightOff to all fourteen check arrays; misc never gets highlight messages.
    /// </summary>
    public virtual void All_Highlight_Off()
    {
        this.UnHighlight1();
        this.UnHighlight2();
        this.UnHighlight3();
        this.UnHighlight4();
        this.UnHighlight5();
        this.UnHighlight6();
        this.UnHighlight7();
        this.UnHighlight8();
        this.UnHighlight9();
        this.UnHighlight10();
        this.UnHighlight11();
        this.UnHighlight12();
        this.UnHighlight13();
        this.UnHighlight14();
    }
    /// <summary>
    /// Hides every label set. Through HideCheck4label and HideCheck12label it also passes index 0
    /// to Reset on AnimController 2 to 6 and 0.
    /// </summary>
    public virtual void All_Labels_Off()
    {
        this.HideCheck1label();
        this.HideCheck2label();
        this.HideCheck3label();
        this.HideCheck4label();
        this.HideCheck5label();
        this.HideCheck6label();
        this.HideCheck7label();
        this.HideCheck8label();
        this.HideCheck9label();
        this.HideCheck10label();
        this.HideCheck11label();
        this.HideCheck12label();
        this.HideCheck13label();
        this.HideCheck14label();
    }
    /// <summary>
    /// Switches off the six fail-effect arrays; the other failure looks are undone by Restart_All.
    /// </summary>
    public virtual void All_MOT_fail_effects_Off()
    {
        this.HideCheck1_fail_effects();
        this.HideCheck2_fail_effects();
        this.HideCheck3_fail_effects();
        this.HideCheck6_fail_effects();
        this.HideCheck10_fail_effects();
        this.HideCheck12_fail_effects();
    }
    /// <summary>
    /// SendMessage calls setsolid on each script of every check1 object; with DontRequireReceiver,
    /// an object that has no such method is skipped without an error. ShowCheck2 to ShowCheck14 and
    /// ShowMisc differ only in the array they loop over.
    /// </summary>
    public virtual void ShowCheck1()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check1))
        {
            this.check1[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void ShowCheck2()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check2))
        {
            this.check2[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void ShowCheck3()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check3))
        {
            this.check3[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void ShowCheck4()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check4))
        {
            this.check4[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void ShowCheck5()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check5))
        {
            this.check5[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void ShowCheck6()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check6))
        {
            this.check6[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void ShowCheck7()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check7))
        {
            this.check7[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void ShowCheck8()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check8))
        {
            this.check8[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void ShowCheck9()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check9))
        {
            this.check9[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void ShowCheck10()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check10))
        {
            this.check10[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void ShowCheck11()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check11))
        {
            this.check11[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void ShowCheck12()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check12))
        {
            this.check12[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void ShowCheck13()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check13))
        {
            this.check13[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void ShowCheck14()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check14))
        {
            this.check14[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    /// <summary>
    /// Same as the ShowCheck methods, for the misc objects; only All_Solid calls it here.
    /// </summary>
    public virtual void ShowMisc()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.misc))
        {
            this.misc[this.list].SendMessage("setsolid", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    /// <summary>
    /// Activates every label object of element 0; the other ShowCheck label methods do the same for
    /// their arrays, and two of them also start animations.
    /// </summary>
    public virtual void ShowCheck1label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check1_labels))
        {
            this.check1_labels[this.list].SetActive(true);
            this.list++;
        }
    }
    public virtual void ShowCheck2label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check2_labels))
        {
            this.check2_labels[this.list].SetActive(true);
            this.list++;
        }
    }
    public virtual void ShowCheck3label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check3_labels))
        {
            this.check3_labels[this.list].SetActive(true);
            this.list++;
        }
    }
    /// <summary>
    /// Besides the labels, calls PlayForward(0) on AnimController 2 to 6. HideCheck4label resets
    /// the same five, so showing and hiding element 3 keeps them in step.
    /// </summary>
    public virtual void ShowCheck4label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check4_labels))
        {
            this.check4_labels[this.list].SetActive(true);
            this.list++;
        }
        this.AnimController[2].PlayForward(0);
        this.AnimController[3].PlayForward(0);
        this.AnimController[4].PlayForward(0);
        this.AnimController[5].PlayForward(0);
        this.AnimController[6].PlayForward(0);
    }
    public virtual void ShowCheck5label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check5_labels))
        {
            this.check5_labels[this.list].SetActive(true);
            this.list++;
        }
    }
    public virtual void ShowCheck6label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check6_labels))
        {
            this.check6_labels[this.list].SetActive(true);
            this.list++;
        }
    }
    public virtual void ShowCheck7label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check7_labels))
        {
            this.check7_labels[this.list].SetActive(true);
            this.list++;
        }
    }
    public virtual void ShowCheck8label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check8_labels))
        {
            this.check8_labels[this.list].SetActive(true);
            this.list++;
        }
    }
    public virtual void ShowCheck9label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check9_labels))
        {
            this.check9_labels[this.list].SetActive(true);
            this.list++;
        }
    }
    public virtual void ShowCheck10label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check10_labels))
        {
            this.check10_labels[this.list].SetActive(true);
            this.list++;
        }
    }
    public virtual void ShowCheck11label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check11_labels))
        {
            this.check11_labels[this.list].SetActive(true);
            this.list++;
        }
    }
    /// <summary>
    /// Besides the labels, calls PlayForward(0) on AnimController[0], which HideCheck12label
    /// resets.
    /// </summary>
    public virtual void ShowCheck12label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check12_labels))
        {
            this.check12_labels[this.list].SetActive(true);
            this.list++;
        }
        this.AnimController[0].PlayForward(0);
    }
    public virtual void ShowCheck13label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check13_labels))
        {
            this.check13_labels[this.list].SetActive(true);
            this.list++;
        }
    }
    public virtual void ShowCheck14label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check14_labels))
        {
            this.check14_labels[this.list].SetActive(true);
            this.list++;
        }
    }
    /// <summary>
    /// Sends settransparent instead of deactivating, so the objects stay active and can later
    /// receive setsolid from ShowCheck1. HideCheck2 to HideCheck14 do the same for their arrays.
    /// </summary>
    public virtual void HideCheck1()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check1))
        {
            this.check1[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void HideCheck2()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check2))
        {
            this.check2[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void HideCheck3()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check3))
        {
            this.check3[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void HideCheck4()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check4))
        {
            this.check4[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void HideCheck5()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check5))
        {
            this.check5[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void HideCheck6()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check6))
        {
            this.check6[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void HideCheck7()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check7))
        {
            this.check7[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void HideCheck8()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check8))
        {
            this.check8[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void HideCheck9()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check9))
        {
            this.check9[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void HideCheck10()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check10))
        {
            this.check10[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void HideCheck11()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check11))
        {
            this.check11[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void HideCheck12()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check12))
        {
            this.check12[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void HideCheck13()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check13))
        {
            this.check13[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void HideCheck14()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check14))
        {
            this.check14[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    /// <summary>
    /// Fades the misc objects along with the elements; only All_Transparent calls it here.
    /// </summary>
    public virtual void HideMisc()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.misc))
        {
            this.misc[this.list].SendMessage("settransparent", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    /// <summary>
    /// Deactivates each element 0 label; the other HideCheck label methods do the same, and two
    /// also reset animations.
    /// </summary>
    public virtual void HideCheck1label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check1_labels))
        {
            this.check1_labels[this.list].SetActive(false);
            this.list++;
        }
    }
    public virtual void HideCheck2label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check2_labels))
        {
            this.check2_labels[this.list].SetActive(false);
            this.list++;
        }
    }
    public virtual void HideCheck3label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check3_labels))
        {
            this.check3_labels[this.list].SetActive(false);
            this.list++;
        }
    }
    /// <summary>
    /// Besides the labels, passes index 0 to Reset on AnimController 2 to 6, undoing what
    /// ShowCheck4label started.
    /// </summary>
    public virtual void HideCheck4label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check4_labels))
        {
            this.check4_labels[this.list].SetActive(false);
            this.list++;
        }
        this.AnimController[2].Reset(0);
        this.AnimController[3].Reset(0);
        this.AnimController[4].Reset(0);
        this.AnimController[5].Reset(0);
        this.AnimController[6].Reset(0);
    }
    public virtual void HideCheck5label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check5_labels))
        {
            this.check5_labels[this.list].SetActive(false);
            this.list++;
        }
    }
    public virtual void HideCheck6label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check6_labels))
        {
            this.check6_labels[this.list].SetActive(false);
            this.list++;
        }
    }
    public virtual void HideCheck7label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check7_labels))
        {
            this.check7_labels[this.list].SetActive(false);
            this.list++;
        }
    }
    public virtual void HideCheck8label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check8_labels))
        {
            this.check8_labels[this.list].SetActive(false);
            this.list++;
        }
    }
    public virtual void HideCheck9label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check9_labels))
        {
            this.check9_labels[this.list].SetActive(false);
            this.list++;
        }
    }
    public virtual void HideCheck10label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check10_labels))
        {
            this.check10_labels[this.list].SetActive(false);
            this.list++;
        }
    }
    public virtual void HideCheck11label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check11_labels))
        {
            this.check11_labels[this.list].SetActive(false);
            this.list++;
        }
    }
    /// <summary>
    /// Besides the labels, passes index 0 to Reset on AnimController[0], the one ShowCheck12label
    /// plays.
    /// </summary>
    public virtual void HideCheck12label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check12_labels))
        {
            this.check12_labels[this.list].SetActive(false);
            this.list++;
        }
        this.AnimController[0].Reset(0);
    }
    public virtual void HideCheck13label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check13_labels))
        {
            this.check13_labels[this.list].SetActive(false);
            this.list++;
        }
    }
    public virtual void HideCheck14label()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check14_labels))
        {
            this.check14_labels[this.list].SetActive(false);
            this.list++;
        }
    }
    /// <summary>
    /// Sends HighlightOn to each check1 object; Highlight2 to Highlight14 do the same for their own
    /// arrays.
    /// </summary>
    public virtual void Highlight1()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check1))
        {
            this.check1[this.list].SendMessage("HighlightOn", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void Highlight2()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check2))
        {
            this.check2[this.list].SendMessage("HighlightOn", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void Highlight3()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check3))
        {
            this.check3[this.list].SendMessage("HighlightOn", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void Highlight4()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check4))
        {
            this.check4[this.list].SendMessage("HighlightOn", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void Highlight5()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check5))
        {
            this.check5[this.list].SendMessage("HighlightOn", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void Highlight6()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check6))
        {
            this.check6[this.list].SendMessage("HighlightOn", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void Highlight7()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check7))
        {
            this.check7[this.list].SendMessage("HighlightOn", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void Highlight8()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check8))
        {
            this.check8[this.list].SendMessage("HighlightOn", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void Highlight9()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check9))
        {
            this.check9[this.list].SendMessage("HighlightOn", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void Highlight10()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check10))
        {
            this.check10[this.list].SendMessage("HighlightOn", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void Highlight11()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check11))
        {
            this.check11[this.list].SendMessage("HighlightOn", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void Highlight12()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check12))
        {
            this.check12[this.list].SendMessage("HighlightOn", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void Highlight13()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check13))
        {
            this.check13[this.list].SendMessage("HighlightOn", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void Highlight14()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check14))
        {
            this.check14[this.list].SendMessage("HighlightOn", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    /// <summary>
    /// Sends HighlightOff to each check1 object; All_Highlight_Off calls this and UnHighlight2 to
    /// UnHighlight14 before every element view.
    /// </summary>
    public virtual void UnHighlight1()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check1))
        {
            this.check1[this.list].SendMessage("HighlightOff", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void UnHighlight2()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check2))
        {
            this.check2[this.list].SendMessage("HighlightOff", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void UnHighlight3()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check3))
        {
            this.check3[this.list].SendMessage("HighlightOff", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void UnHighlight4()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check4))
        {
            this.check4[this.list].SendMessage("HighlightOff", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void UnHighlight5()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check5))
        {
            this.check5[this.list].SendMessage("HighlightOff", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void UnHighlight6()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check6))
        {
            this.check6[this.list].SendMessage("HighlightOff", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void UnHighlight7()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check7))
        {
            this.check7[this.list].SendMessage("HighlightOff", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void UnHighlight8()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check8))
        {
            this.check8[this.list].SendMessage("HighlightOff", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void UnHighlight9()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check9))
        {
            this.check9[this.list].SendMessage("HighlightOff", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void UnHighlight10()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check10))
        {
            this.check10[this.list].SendMessage("HighlightOff", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void UnHighlight11()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check11))
        {
            this.check11[this.list].SendMessage("HighlightOff", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void UnHighlight12()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check12))
        {
            this.check12[this.list].SendMessage("HighlightOff", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void UnHighlight13()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check13))
        {
            this.check13[this.list].SendMessage("HighlightOff", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    public virtual void UnHighlight14()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check14))
        {
            this.check14[this.list].SendMessage("HighlightOff", SendMessageOptions.DontRequireReceiver);
            this.list++;
        }
    }
    /// <summary>
    /// Deactivates the effect objects that Highlight_MOT_Element switches on for a failing element
    /// 0.
    /// </summary>
    public virtual void HideCheck1_fail_effects()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check1_fail_effects))
        {
            this.check1_fail_effects[this.list].SetActive(false);
            this.list++;
        }
    }
    /// <summary>
    /// Deactivates the effects shown for a failing element 1.
    /// </summary>
    public virtual void HideCheck2_fail_effects()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check2_fail_effects))
        {
            this.check2_fail_effects[this.list].SetActive(false);
            this.list++;
        }
    }
    /// <summary>
    /// Hides only the effects. The check3 objects that a failure deactivated are turned back on
    /// separately by Restart_All.
    /// </summary>
    public virtual void HideCheck3_fail_effects()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check3_fail_effects))
        {
            this.check3_fail_effects[this.list].SetActive(false);
            this.list++;
        }
    }
    /// <summary>
    /// Deactivates the effects shown for a failing element 5.
    /// </summary>
    public virtual void HideCheck6_fail_effects()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check6_fail_effects))
        {
            this.check6_fail_effects[this.list].SetActive(false);
            this.list++;
        }
    }
    /// <summary>
    /// Deactivates the effects shown for a failing element 9.
    /// </summary>
    public virtual void HideCheck10_fail_effects()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check10_fail_effects))
        {
            this.check10_fail_effects[this.list].SetActive(false);
            this.list++;
        }
    }
    /// <summary>
    /// Deactivates the whole array, although a failing element 11 switches on only its first entry.
    /// </summary>
    public virtual void HideCheck12_fail_effects()
    {
        this.list = 0;
        while (this.list < Extensions.get_length(this.check12_fail_effects))
        {
            this.check12_fail_effects[this.list].SetActive(false);
            this.list++;
        }
    }
}
