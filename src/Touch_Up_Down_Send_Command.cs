/*
 * Forwards touch events to a list of GameObjects through SendMessage. Each of the three public
 * entry methods sends a configured function name to every SendTo object. It sends at most one
 * payload, chosen by the first enabled send flag in a fixed order, and it logs what it sends.
 * Nothing in this class calls these methods itself. The per-event Enable flags gate each method.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class Touch_Up_Down_Send_Command : MonoBehaviour
{
	public GameObject[] SendTo;

	/// <summary>
	/// A shared loop counter that every entry method reuses. It holds no state that matters between
	/// calls.
	/// </summary>
	private int SendToIndex;

	public string Touch_Start_FunctionName;

	public string Touch_Start_StringMessage;

	public int Touch_Start_Integer;

	public float Touch_Start_Float;

	/// <summary>
	/// When this is false, TouchBegan does nothing at all, including its logging. Enable_Touch_End
	/// and Enable_Touch_Same gate the other two methods the same way.
	/// </summary>
	public bool Enable_Touch_Begin;

	public bool Send_Touch_Start_String;

	public bool Send_Touch_Start_Integer;

	public bool Send_Touch_Start_Float;

	public bool Touch_Began_Object;

	public string Touch_End_FunctionName;

	public string Touch_End_StringMessage;

	public int Touch_End_Integer;

	public float Touch_End_Float;

	public bool Enable_Touch_End;

	public bool Send_Touch_End_String;

	public bool Send_Touch_End_Integer;

	public bool Send_Touch_End_Float;

	public string Touch_Same_FunctionName;

	public string Touch_Same_StringMessage;

	public int Touch_Same_Integer;

	public float Touch_Same_Float;

	public Vector2 Touch_Same_Vector2;

	public bool Touch_Same_Boolean;

	public bool Enable_Touch_Same;

	public bool Send_Touch_Same_String;

	public bool Send_Touch_Same_Integer;

	public bool Send_Touch_Same_Float;

	public bool Send_Touch_Same_Vector2;

	public bool Send_Touch_Same_Boolean;

	public virtual void TouchBegan()
	{
		if (Enable_Touch_Begin)
		{
			print("TouchBegan");
			// Priority order is string, then integer, then float. If several flags are set, only
			// the first one's value is sent, for example string over integer.
			if (Send_Touch_Start_String)
			{
				print("Touch_Start_StringMessage != null");
				for (SendToIndex = 0; SendToIndex < Extensions.get_length(SendTo); SendToIndex++)
				{
					// SendMessage looks up the method by name on every component of the target. A
					// null entry in SendTo throws here, and the remaining targets are skipped.
					SendTo[SendToIndex].SendMessage(Touch_Start_FunctionName, Touch_Start_StringMessage);
				}
				// Unlike the other branches, this log is printed once after the loop rather than
				// once per target.
				print(RuntimeServices.op_Addition("message = ", Touch_Start_StringMessage));
			}
			else
			{
				if (Send_Touch_Start_Integer)
				{
					print("Touch_Start_Integer >= 0");
					for (SendToIndex = 0; SendToIndex < Extensions.get_length(SendTo); SendToIndex++)
					{
						SendTo[SendToIndex].SendMessage(Touch_Start_FunctionName, Touch_Start_Integer);
						print(RuntimeServices.op_Addition("int = ", Touch_Start_Integer));
					}
				}
				else
				{
					if (Send_Touch_Start_Float)
					{
						print("Touch_Start_Float >= 0");
						for (SendToIndex = 0; SendToIndex < Extensions.get_length(SendTo); SendToIndex++)
						{
							SendTo[SendToIndex].SendMessage(Touch_Start_FunctionName, Touch_Start_Float);
							print(RuntimeServices.op_Addition("Float = ", Touch_Start_Float));
						}
					}
					else
					{
						// This branch is reached only when all three flags are already false, so
						// the check always passes. The function is then called with no argument.
						if (!(Send_Touch_Start_String) && !(Send_Touch_Start_Integer) && !(Send_Touch_Start_Float))
						{
							print("only function");
							for (SendToIndex = 0; SendToIndex < Extensions.get_length(SendTo); SendToIndex++)
							{
								SendTo[SendToIndex].SendMessage(Touch_Start_FunctionName);
							}
						}
					}
				}
			}
		}
	}

	public virtual void TouchEnd()
	{
		if (Enable_Touch_End)
		{
			print("TouchEnd");
			// Uses the same string, integer, float priority as TouchBegan, but with the Touch_End
			// settings.
			if (Send_Touch_End_String)
			{
				print("Touch_End_StringMessage != null");
				for (SendToIndex = 0; SendToIndex < Extensions.get_length(SendTo); SendToIndex++)
				{
					SendTo[SendToIndex].SendMessage(Touch_End_FunctionName, Touch_End_StringMessage);
					print(RuntimeServices.op_Addition("message = ", Touch_End_StringMessage));
				}
			}
			else
			{
				if (Send_Touch_End_Integer)
				{
					print("Touch_End_Integer >= 0");
					for (SendToIndex = 0; SendToIndex < Extensions.get_length(SendTo); SendToIndex++)
					{
						SendTo[SendToIndex].SendMessage(Touch_End_FunctionName, Touch_End_Integer);
						print(RuntimeServices.op_Addition("int = ", Touch_End_Integer));
					}
				}
				else
				{
					if (Send_Touch_End_Float)
					{
						print("Touch_End_Float >= 0");
						for (SendToIndex = 0; SendToIndex < Extensions.get_length(SendTo); SendToIndex++)
						{
							SendTo[SendToIndex].SendMessage(Touch_End_FunctionName, Touch_End_Float);
							print(RuntimeServices.op_Addition("Float = ", Touch_End_Float));
						}
					}
					else
					{
						if (!(Send_Touch_End_String) && !(Send_Touch_End_Integer) && !(Send_Touch_End_Float))
						{
							print("only function");
							for (SendToIndex = 0; SendToIndex < Extensions.get_length(SendTo); SendToIndex++)
							{
								SendTo[SendToIndex].SendMessage(Touch_End_FunctionName);
							}
						}
					}
				}
			}
		}
	}

	public virtual void TouchSameObject()
	{
		if (Enable_Touch_Same)
		{
			print("TouchSameObject");
			// Extends the same chain with Vector2 and then Boolean payloads after float. For
			// example, a call with both the Float and Boolean flags set sends only
			// Touch_Same_Float.
			if (Send_Touch_Same_String)
			{
				print("Touch_Same_StringMessage != null");
				for (SendToIndex = 0; SendToIndex < Extensions.get_length(SendTo); SendToIndex++)
				{
					SendTo[SendToIndex].SendMessage(Touch_Same_FunctionName, Touch_Same_StringMessage);
					print(RuntimeServices.op_Addition("message = ", Touch_Same_StringMessage));
				}
			}
			else
			{
				if (Send_Touch_Same_Integer)
				{
					print("Touch_Same_Integer >= 0");
					for (SendToIndex = 0; SendToIndex < Extensions.get_length(SendTo); SendToIndex++)
					{
						SendTo[SendToIndex].SendMessage(Touch_Same_FunctionName, Touch_Same_Integer);
						print(RuntimeServices.op_Addition("int = ", Touch_Same_Integer));
					}
				}
				else
				{
					if (Send_Touch_Same_Float)
					{
						print("Touch_Same_Float >= 0");
						for (SendToIndex = 0; SendToIndex < Extensions.get_length(SendTo); SendToIndex++)
						{
							SendTo[SendToIndex].SendMessage(Touch_Same_FunctionName, Touch_Same_Float);
							print(RuntimeServices.op_Addition("Float = ", Touch_Same_Float));
						}
					}
					else
					{
						if (Send_Touch_Same_Vector2)
						{
							print("Send_Touch_Same_Vector2");
							for (SendToIndex = 0; SendToIndex < Extensions.get_length(SendTo); SendToIndex++)
							{
								SendTo[SendToIndex].SendMessage(Touch_Same_FunctionName, Touch_Same_Vector2);
								print(RuntimeServices.op_Addition("Vector2 = ", Touch_Same_Vector2));
							}
						}
						else
						{
							if (Send_Touch_Same_Boolean)
							{
								print("Send_Touch_Same_Boolean");
								for (SendToIndex = 0; SendToIndex < Extensions.get_length(SendTo); SendToIndex++)
								{
									SendTo[SendToIndex].SendMessage(Touch_Same_FunctionName, Touch_Same_Boolean);
									print(RuntimeServices.op_Addition("Boolean = ", Touch_Same_Boolean));
								}
							}
							else
							{
								// Reached only when all five flags are false, so the method is
								// invoked without a parameter.
								if (!(Send_Touch_Same_String) && !(Send_Touch_Same_Integer) && !(Send_Touch_Same_Float) && !(Send_Touch_Same_Vector2) && !(Send_Touch_Same_Boolean))
								{
									print("only function");
									for (SendToIndex = 0; SendToIndex < Extensions.get_length(SendTo); SendToIndex++)
									{
										SendTo[SendToIndex].SendMessage(Touch_Same_FunctionName);
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
