using UnityEngine;

/// <summary>
/// Keeps a GUI object at a fixed share of the screen and pins it to a screen corner or beside a
/// neighbouring object. It recomputes scale and position every frame, so a change in resolution or
/// rotation shows up right away.
/// </summary>
[System.Serializable]
public class GUI_Layout_Controller : MonoBehaviour
{

    /// <summary>
    /// Its localScale is read once in Start as the design-time screen size. Scale and position are
    /// then computed relative to this background's transform.
    /// </summary>
    public GameObject Original_Screen_Background; 				//reference to the background image of the UnityEditor	
    private Vector3 Original_Screen_Dimension; 					//dimension of the background UnityEditor screen
    private Vector3 Original_Object_Dimension; 					//original ratio of the current attached object
    /// <summary>
    /// Holds the object's size as a fraction of the design screen. For example, a 200 wide object
    /// on a 1000 wide background gives x = 0.2.
    /// </summary>
    private Vector3 Original_Object_Scale_Relative_to_Original_Screen; 	//relative dimension of object against background

    /// <summary>
    /// Given in pixels from Screen.width and Screen.height. Positions below mix these pixel values
    /// with world positions, so the layout assumes one world unit per pixel.
    /// </summary>
    private Vector2 Actual_Screen_Dimension; 			//current resolution screen dimension
    private Vector3 Actual_Object_Dimension; 			//current object dimensions : to calculate anchor points	

    private Screen_Orientation Actual_Screen_Orientation; 		//portrait - landscape?

    public Alignment_Side Alignment_From; 				//screen alignment : locks objects to any corner
    public Boundary Horizontal_Boundary; 					//screen as final reference : nearby objects?
    public Boundary Vertical_Boundary; 					//same for vertical

    public GameObject Horizontal_Nearby_Object;
    private Vector2 Horizontal_Nearby_Object_Position;
    private Vector2 Horizontal_Nearby_Object_Dimension;

    public GameObject Vertical_Nearby_Object;
    private Vector2 Vertical_Nearby_Object_Position;
    private Vector2 Vertical_Nearby_Object_Dimension;

    /// <summary>
    /// A fraction of the live screen width, not a world distance. For example, 0.05 on a 1920 wide
    /// screen moves the object 96 units in from the edge.
    /// </summary>
    public float Horizontal_Offset; 						//how far from screen edge or nearby object?
    public float Vertical_Offset;

    /// <summary>
    /// The edge that positions are measured from. This is either the screen edge or the facing edge
    /// of the neighbouring object.
    /// </summary>
    private float Horizontal_Far_Edge;  					//far edge mininmum? in world coordinates
    private float Vertical_Far_Edge;					//far edge maximum? in world coordinates

    private float Horizontal_Position; 					//where should the object be?
    private float Vertical_Position;

    /// <summary>
    /// Picks which point of the object lands on the computed position. The object's pivot is its
    /// centre, so other anchors are shifted by half its size.
    /// </summary>
    public Anchor_Type Anchoring_Point; 					//anchoring calibrations

    private Vector2 Final_Object_Position; 					//to send the final results to the object

    /// <summary>
    /// The ratios must be taken before Update rescales the object. After the first Update,
    /// localScale no longer holds the design size.
    /// </summary>
    public void Start()
    {
        Original_Screen_Dimension = Original_Screen_Background.transform.localScale; 						//screen background size to mesh with UnityEditor	
        Original_Object_Dimension = gameObject.transform.localScale; 						//original scale for the object to use as multipliers

        // Dividing by the design screen size turns the object's size into a fraction. A zero
        // background scale would make this ratio infinite.
        Original_Object_Scale_Relative_to_Original_Screen.x = Original_Object_Dimension.x / Original_Screen_Dimension.x; 	//very useful for object scaling as it makes all objects to take parent screen into account
        Original_Object_Scale_Relative_to_Original_Screen.y = Original_Object_Dimension.y / Original_Screen_Dimension.y; 	//makes all relative scaling to be the same in all screen resolution e.g. x half of width, y half of height
    }

    public void Update()
    {
        // Read every frame so rotating the device or resizing the window is handled without a
        // restart.
        Actual_Screen_Dimension = new Vector2(Screen.width, Screen.height); 													//to fetch current screen resolution for attaching objects to any screen corners 

        //determine screen orientation : landscape or portrait? : source wiki.unity3d.com
        if (Actual_Screen_Dimension.x >= (Actual_Screen_Dimension.y / Original_Screen_Dimension.y) * Original_Screen_Dimension.x)
        {
            // The screen is wider than the design aspect ratio at this height. For example, a 1000
            // by 500 design is ratio 2, and a 2400 by 1080 screen is wider than 2160, so it counts
            // as landscape.
            Actual_Screen_Orientation = Screen_Orientation.landscape;
        }
        else if (Actual_Screen_Dimension.x < (Actual_Screen_Dimension.y / Original_Screen_Dimension.y) * Original_Screen_Dimension.x)
        {
            Actual_Screen_Orientation = Screen_Orientation.portrait;
        }

        //scale nested gui objects according to screen orientation
        if (Actual_Screen_Orientation == Screen_Orientation.landscape)
        {
            // In landscape, height is the limiting side, so the object's height follows the screen
            // height. For example, 1080 × 0.2 gives 216.
            var scaleY = Actual_Screen_Dimension.y * Original_Object_Scale_Relative_to_Original_Screen.y;
            transform.localScale = new Vector3(transform.localScale.x,scaleY, transform.localScale.z);
            Actual_Object_Dimension.y = transform.localScale.y; //scaled object y value for calibrating anchoring points

            // Width is derived from the new height to keep the original aspect. A 200 by 100
            // object scaled to a height of 216 becomes 432 wide.
            var scaleX = (transform.localScale.y / Original_Object_Dimension.y) * Original_Object_Dimension.x;
            transform.localScale = new Vector3(scaleX, transform.localScale.y, transform.localScale.z);
            Actual_Object_Dimension.x = transform.localScale.x; //scaled object x value for calibrating anchoring points
        }
        else if (Actual_Screen_Orientation == Screen_Orientation.portrait)
        {
            // In portrait, width is the limiting side, so it follows the screen width. Height is
            // then derived from it below to keep the aspect.
            var scaleX = Actual_Screen_Dimension.x * Original_Object_Scale_Relative_to_Original_Screen.x;
            transform.localScale = new Vector3(scaleX, transform.localScale.y, transform.localScale.z);
            Actual_Object_Dimension.x = transform.localScale.x; //scaled object x value for calibrating anchoring points

            var scaleY = (transform.localScale.x / Original_Object_Dimension.x) * Original_Object_Dimension.y;
            transform.localScale = new Vector3(transform.localScale.x, scaleY, transform.localScale.z);
            Actual_Object_Dimension.y = transform.localScale.y; //scaled object y value for calibrating anchoring points
        }

        //empahsis horizontal boundaries based on GUI RC alignment indicator
        if (Alignment_From == Alignment_Side.upper_left || Alignment_From == Alignment_Side.lower_left) //horizontal alignment from left side
        {
            // The left screen edge is the background centre minus half the screen width. The
            // offset then moves the object rightward, into the screen.
            if (Horizontal_Boundary == Boundary.screen) //if horizontal boundary is screen
            {
                Horizontal_Far_Edge = Original_Screen_Background.transform.position.x - (Actual_Screen_Dimension.x / 2); //find far edge by background center subtract half of the width
                Horizontal_Position = Horizontal_Far_Edge + (Actual_Screen_Dimension.x * Horizontal_Offset);  //object position is far edge plus screen width scaled by the set offset
                //align anchor on object scaled object to the far edge plus offset, and half of width or height : Unity anchor/pivot = center 	
                if (Anchoring_Point == Anchor_Type.upper_left || Anchoring_Point == Anchor_Type.mid_left || Anchoring_Point == Anchor_Type.lower_left)
                {
                    // The pivot is the centre, so adding half the width makes the object's left
                    // edge sit on the computed position.
                    Final_Object_Position.x = Horizontal_Position + (Actual_Object_Dimension.x / 2);
                }
                else if (Anchoring_Point == Anchor_Type.upper_center || Anchoring_Point == Anchor_Type.mid_center || Anchoring_Point == Anchor_Type.lower_center)
                {
                    Final_Object_Position.x = Horizontal_Position;
                }
                else if (Anchoring_Point == Anchor_Type.upper_right || Anchoring_Point == Anchor_Type.mid_right || Anchoring_Point == Anchor_Type.lower_right)
                {
                    // Subtracting half the width makes the object's right edge sit on the computed
                    // position.
                    Final_Object_Position.x = Horizontal_Position - (Actual_Object_Dimension.x / 2);
                }
            }
            else if (Horizontal_Boundary == Boundary.nearby_object) //if horizontal boundary is nearby object
            {
                Horizontal_Nearby_Object_Position = new Vector2(Horizontal_Nearby_Object.transform.position.x, Horizontal_Nearby_Object.transform.position.y); //fetch the position of the nearby object
                Horizontal_Nearby_Object_Dimension = new Vector2(Horizontal_Nearby_Object.transform.localScale.x, Horizontal_Nearby_Object.transform.localScale.y); //fetch the dimension of the nearby object
                // Uses the neighbour's left edge. The offset then moves this object further left,
                // away from the neighbour.
                Horizontal_Far_Edge = Horizontal_Nearby_Object_Position.x - (Horizontal_Nearby_Object_Dimension.x / 2); //find the far edge by object position subtract half of the width
                Horizontal_Position = Horizontal_Far_Edge - (Actual_Screen_Dimension.x * Horizontal_Offset);  //object position is far edge minus screen width scaled by the set offset
                //align anchor on object scaled object to the far edge plus offset, and half of width or height : Unity anchor/pivot = center 
                if (Anchoring_Point == Anchor_Type.upper_left || Anchoring_Point == Anchor_Type.mid_left || Anchoring_Point == Anchor_Type.lower_left)
                {
                    Final_Object_Position.x = Horizontal_Position + (Actual_Object_Dimension.x / 2);
                }
                else if (Anchoring_Point == Anchor_Type.upper_center || Anchoring_Point == Anchor_Type.mid_center || Anchoring_Point == Anchor_Type.lower_center)
                {
                    Final_Object_Position.x = Horizontal_Position;
                }
                else if (Anchoring_Point == Anchor_Type.upper_right || Anchoring_Point == Anchor_Type.mid_right || Anchoring_Point == Anchor_Type.lower_right)
                {
                    Final_Object_Position.x = Horizontal_Position - (Actual_Object_Dimension.x / 2);

                }
            }
        }
        else if (Alignment_From == Alignment_Side.upper_right || Alignment_From == Alignment_Side.lower_right) //horizontal alignment from right side
        {

            // From the right side, the far edge is the background centre plus half the width. The
            // offset moves the object leftward, into the screen.
            if (Horizontal_Boundary == Boundary.screen) //if horizontal boundary is screen
            {
                Horizontal_Far_Edge = Original_Screen_Background.transform.position.x + (Actual_Screen_Dimension.x / 2); //find far edge by background center add half of the width
                Horizontal_Position = Horizontal_Far_Edge - (Actual_Screen_Dimension.x * Horizontal_Offset);  //object position is far edge minus screen width scaled by the set offset
                //align anchor on object scaled object to the far edge plus offset, and half of width or height : Unity anchor/pivot = center
                if (Anchoring_Point == Anchor_Type.upper_left || Anchoring_Point == Anchor_Type.mid_left || Anchoring_Point == Anchor_Type.lower_left)
                {
                    Final_Object_Position.x = Horizontal_Position + (Actual_Object_Dimension.x / 2);
                }
                else if (Anchoring_Point == Anchor_Type.upper_center || Anchoring_Point == Anchor_Type.mid_center || Anchoring_Point == Anchor_Type.lower_center)
                {
                    Final_Object_Position.x = Horizontal_Position;
                }
                else if (Anchoring_Point == Anchor_Type.upper_right || Anchoring_Point == Anchor_Type.mid_right || Anchoring_Point == Anchor_Type.lower_right)
                {
                    Final_Object_Position.x = Horizontal_Position - (Actual_Object_Dimension.x / 2); //aligned within boundary?

                }
            }
            else if (Horizontal_Boundary == Boundary.nearby_object) //if horizontal boundary is nearby object
            {
                Horizontal_Nearby_Object_Position = new Vector2(Horizontal_Nearby_Object.transform.position.x, Horizontal_Nearby_Object.transform.position.y); //fetch the position of the nearby object
                Horizontal_Nearby_Object_Dimension = new Vector2(Horizontal_Nearby_Object.transform.localScale.x, Horizontal_Nearby_Object.transform.localScale.y); //fetch the dimension of the nearby object
                // Uses the neighbour's right edge. The offset then pushes this object further
                // right.
                Horizontal_Far_Edge = Horizontal_Nearby_Object_Position.x + (Horizontal_Nearby_Object_Dimension.x / 2); //find the far edge by object position add half of the width
                Horizontal_Position = Horizontal_Far_Edge + (Actual_Screen_Dimension.x * Horizontal_Offset);  //object position is far edge plus screen width scaled by the set offset
                //align anchor on object scaled object to the far edge plus offset, and half of width or height : Unity anchor/pivot = center 
                if (Anchoring_Point == Anchor_Type.upper_left || Anchoring_Point == Anchor_Type.mid_left || Anchoring_Point == Anchor_Type.lower_left)
                {
                    Final_Object_Position.x = Horizontal_Position + (Actual_Object_Dimension.x / 2);
                }
                else if (Anchoring_Point == Anchor_Type.upper_center || Anchoring_Point == Anchor_Type.mid_center || Anchoring_Point == Anchor_Type.lower_center)
                {
                    Final_Object_Position.x = Horizontal_Position;
                }
                else if (Anchoring_Point == Anchor_Type.upper_right || Anchoring_Point == Anchor_Type.mid_right || Anchoring_Point == Anchor_Type.lower_right)
                {
                    Final_Object_Position.x = Horizontal_Position - (Actual_Object_Dimension.x / 2); //aligned within boundary?
                }
            }
        }

        //emphasis vertical boundaries based on GUI RC alignment indicator
        if (Alignment_From == Alignment_Side.upper_left || Alignment_From == Alignment_Side.upper_right) //vertical alignment from upper side
        {
            if (Vertical_Boundary == Boundary.screen) //if vertical boundary is screen
            {
                Vertical_Far_Edge = Original_Screen_Background.transform.position.y + (Actual_Screen_Dimension.y / 2); //find far edge by background center add half of the height
                Vertical_Position = Vertical_Far_Edge - (Actual_Screen_Dimension.y * Vertical_Offset); //object position is far edge minus screen height scaled by the set offset
                //align anchor on object scaled object to the far edge plus offset, and half of width or height : Unity anchor/pivot = center
                if (Anchoring_Point == Anchor_Type.upper_left || Anchoring_Point == Anchor_Type.upper_center || Anchoring_Point == Anchor_Type.upper_right)
                {
                    // An upper anchor puts the object's top edge on the position, so the centre
                    // sits half a height below it.
                    Final_Object_Position.y = Vertical_Position - (Actual_Object_Dimension.y / 2);
                }
                else if (Anchoring_Point == Anchor_Type.mid_left || Anchoring_Point == Anchor_Type.mid_center || Anchoring_Point == Anchor_Type.mid_right)
                {
                    Final_Object_Position.y = Vertical_Position;
                }
                else if (Anchoring_Point == Anchor_Type.lower_left || Anchoring_Point == Anchor_Type.lower_center || Anchoring_Point == Anchor_Type.lower_right)
                {
                    // A lower anchor puts the object's bottom edge on the position, so the centre
                    // sits half a height above it.
                    Final_Object_Position.y = Vertical_Position + (Actual_Object_Dimension.y / 2);
                }
            }
            else if (Vertical_Boundary == Boundary.nearby_object) //if vertical boundary is nearby object
            {
                Vertical_Nearby_Object_Position = new Vector2(Vertical_Nearby_Object.transform.position.x, Vertical_Nearby_Object.transform.position.y); //fetch the position of the nearby object
                Vertical_Nearby_Object_Dimension = new Vector2(Vertical_Nearby_Object.transform.localScale.x, Vertical_Nearby_Object.transform.localScale.y); //fetch the dimension of the nearby object
                // The upper edge of the reference object is used. The offset then moves this
                // object further up.
                Vertical_Far_Edge = Vertical_Nearby_Object_Position.y + (Vertical_Nearby_Object_Dimension.y / 2); //find the far edge by object position add half of the height
                Vertical_Position = Vertical_Far_Edge + (Actual_Screen_Dimension.y * Vertical_Offset);  //object position is far edge plus screen height scaled by the set offset
                //align anchor on object scaled object to the far edge plus offset, and half of width or height : Unity anchor/pivot = center 
                if (Anchoring_Point == Anchor_Type.upper_left || Anchoring_Point == Anchor_Type.upper_center || Anchoring_Point == Anchor_Type.upper_right)
                {
                    Final_Object_Position.y = Vertical_Position - (Actual_Object_Dimension.y / 2);
                }
                else if (Anchoring_Point == Anchor_Type.mid_left || Anchoring_Point == Anchor_Type.mid_center || Anchoring_Point == Anchor_Type.mid_right)
                {
                    Final_Object_Position.y = Vertical_Position;
                }
                else if (Anchoring_Point == Anchor_Type.lower_left || Anchoring_Point == Anchor_Type.lower_center || Anchoring_Point == Anchor_Type.lower_right)
                {
                    Final_Object_Position.y = Vertical_Position + (Actual_Object_Dimension.y / 2);
                }
            }
        }
        else if (Alignment_From == Alignment_Side.lower_left || Alignment_From == Alignment_Side.lower_right) //vertical alignment from lower side
        {
            // From the bottom, the far edge is the centre minus half the height. The offset moves
            // the object upward.
            if (Vertical_Boundary == Boundary.screen) //if vertical boundary is screen
            {
                Vertical_Far_Edge = Original_Screen_Background.transform.position.y - (Actual_Screen_Dimension.y / 2); //find far edge by background center subtract half of the height
                Vertical_Position = Vertical_Far_Edge + (Actual_Screen_Dimension.y * Vertical_Offset); //object position is far edge plus screen height scaled by the set offset
                //align anchor on object scaled object to the far edge plus offset, and half of width or height : Unity anchor/pivot = center
                if (Anchoring_Point == Anchor_Type.upper_left || Anchoring_Point == Anchor_Type.upper_center || Anchoring_Point == Anchor_Type.upper_right)
                {
                    Final_Object_Position.y = Vertical_Position - (Actual_Object_Dimension.y / 2);
                }
                else if (Anchoring_Point == Anchor_Type.mid_left || Anchoring_Point == Anchor_Type.mid_center || Anchoring_Point == Anchor_Type.mid_right)
                {
                    Final_Object_Position.y = Vertical_Position;
                }
                else if (Anchoring_Point == Anchor_Type.lower_left || Anchoring_Point == Anchor_Type.lower_center || Anchoring_Point == Anchor_Type.lower_right)
                {
                    Final_Object_Position.y = Vertical_Position + (Actual_Object_Dimension.y / 2);
                }
            }
            else if (Vertical_Boundary == Boundary.nearby_object) //if vertical boundary is nearby object
            {
                Vertical_Nearby_Object_Position = new Vector2(Vertical_Nearby_Object.transform.position.x, Vertical_Nearby_Object.transform.position.y); //fetch the position of the nearby object
                Vertical_Nearby_Object_Dimension = new Vector2(Vertical_Nearby_Object.transform.localScale.x, Vertical_Nearby_Object.transform.localScale.y); //fetch the dimension of the nearby object
                // The lower edge of the reference object is used. The offset then moves this
                // object further down.
                Vertical_Far_Edge = Vertical_Nearby_Object_Position.y - (Vertical_Nearby_Object_Dimension.y / 2); //find the far edge by object position subtract half of the height
                Vertical_Position = Vertical_Far_Edge - (Actual_Screen_Dimension.y * Vertical_Offset);  //object position is far edge minus screen height scaled by the set offset
                //align anchor on object scaled object to the far edge plus offset, and half of width or height : Unity anchor/pivot = center 
                if (Anchoring_Point == Anchor_Type.upper_left || Anchoring_Point == Anchor_Type.upper_center || Anchoring_Point == Anchor_Type.upper_right)
                {
                    Final_Object_Position.y = Vertical_Position - (Actual_Object_Dimension.y / 2);
                }
                else if (Anchoring_Point == Anchor_Type.mid_left || Anchoring_Point == Anchor_Type.mid_center || Anchoring_Point == Anchor_Type.mid_right)
                {
                    Final_Object_Position.y = Vertical_Position;
                }
                else if (Anchoring_Point == Anchor_Type.lower_left || Anchoring_Point == Anchor_Type.lower_center || Anchoring_Point == Anchor_Type.lower_right)
                {
                    Final_Object_Position.y = Vertical_Position + (Actual_Object_Dimension.y / 2);

                }
            }
        }

        // Only x and y are written, so the object's z depth is kept. If an alignment or boundary
        // matches no branch, the position left from the previous frame is reused.
        transform.position = new Vector3(Final_Object_Position.x, transform.position.y, transform.position.z); 	//final draw of the horizontal position	under alignment constraints		
        transform.position = new Vector3(transform.position.x, Final_Object_Position.y, transform.position.z); 	//final draw of the vertical position	under alignment constraints

    }
}
