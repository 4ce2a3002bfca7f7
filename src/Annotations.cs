/*
 * Declares serializable enums naming a corner to align to, a nine-point anchor grid, a
 * screen-or-object boundary and an orientation.
 */
using UnityEngine;




	
	[System.Serializable]
	public enum Alignment_Side{upper_left, upper_right, lower_left, lower_right};


	[System.Serializable]
	public enum  Anchor_Type{upper_left, upper_center, upper_right, 
								  mid_left, mid_center, mid_right,
								  lower_left, lower_center, lower_right};
	[System.Serializable]
	public enum Boundary{screen, nearby_object};

	/// <summary>
	/// Without an access modifier this enum is internal, unlike the public ones above.
	/// </summary>
	[System.Serializable]
	enum Screen_Orientation{landscape, portrait};
