/*
 * Turns an orbit pivot with a held direction (Rotation) set by the button methods, or with
 * one-finger drags, and copies its override flag into every linked AutoSpinCamera each frame. A
 * drag sets ManualOverride, which stops the button or spin turn. Lifting every finger clears it,
 * unless the Horizontal axis is held past ±0.1. After each turn, roll is forced to zero and pitch
 * is folded and clamped.
 */
using UnityEngine;

[System.Serializable]
public class Orbit_Camera_Controller : MonoBehaviour
{
    public float RotateSpeedMultiplier = 45;

    public Transform OrbitCentre;
    float moveFactor = 0.05f;
    public Vector3 Rotation;
    public Vector3 Resting;
    public Vector3 Spin;

    //allow touch input to rotate the camera manually
    public bool EnableManualOverride = true;
    public bool ManualOverride;

    public AutoSpinCamera[] AutoSpinCamera_Script;

    public void Start()
    {
        // Replaces each entry with the AutoSpinCamera component found on it, so every slot must
        // already reference an object.
        for (int i = 0; i < AutoSpinCamera_Script.Length; i++)
        { AutoSpinCamera_Script[i] = (AutoSpinCamera)AutoSpinCamera_Script[i].GetComponent("AutoSpinCamera"); };
    }

    public void Update()
    {
        // Copied every frame, so linked scripts see the value a drag or a lifted touch set on the
        // previous frame.
        int n = 0;
        while (n < AutoSpinCamera_Script.Length)
        {
            AutoSpinCamera_Script[n].ManualOverride = ManualOverride;
            n++;
        }

        if (ManualOverride == false)
        {
            // Button turns use twice the multiplier. For example, Rotation (0,1,0), multiplier 45
            // and 60 fps give 1/60 × 90 = 1.5 degrees of yaw per frame.
            OrbitCentre.Rotate(Rotation * Time.deltaTime * RotateSpeedMultiplier*2);
            // A clamp to the range 0–0 always gives 0, which removes any roll the rotation added.
            var Z = Mathf.Clamp(OrbitCentre.localEulerAngles.z, 0, 0);
            OrbitCentre.localEulerAngles = new Vector3(OrbitCentre.localEulerAngles.x, OrbitCentre.localEulerAngles.y, Z);

            // A held tilt button keeps turning, so the tilt is kept within 320–400 as in the drag.
            float TiltBump = 0;
            // Angles below 180 are shifted up by 360 so pitch runs on without a break around 0.
            // For example, 10 becomes 370 and is kept, 300 is raised to 320, and 90 becomes 450,
            // which is cut to 400 (that is, 40).
            if (OrbitCentre.localEulerAngles.x >= 180) { } else { TiltBump += 360; };
            TiltBump += OrbitCentre.localEulerAngles.x;
            var TiltX = Mathf.Clamp(TiltBump, 320, 400);
            OrbitCentre.localEulerAngles = new Vector3(TiltX, OrbitCentre.localEulerAngles.y, OrbitCentre.localEulerAngles.z);
        }

        if (EnableManualOverride == true)
        {
            // Code here to rotate the camera manually when the touch screen is dragged
            if (Input.touchCount == 1)
            {
                if (Input.GetTouch(0).phase == TouchPhase.Moved)
                {

                    //code here to disable auto spin while manually override is enabled
                    ManualOverride = true;
                    // Vertical drag pitches, with its sign flipped, and horizontal drag yaws. Here
                    // the multiplier is not doubled.
                    OrbitCentre.Rotate(new Vector3(-Input.GetTouch(0).deltaPosition.y, Input.GetTouch(0).deltaPosition.x, 0) * Time.deltaTime * RotateSpeedMultiplier*1);

                    var Z = Mathf.Clamp(OrbitCentre.localEulerAngles.z, 0, 0);
                    OrbitCentre.localEulerAngles = new Vector3(OrbitCentre.localEulerAngles.x, OrbitCentre.localEulerAngles.y, Z);

                    float TiltBump = 0;
                    if (OrbitCentre.localEulerAngles.x >= 180) { } else { TiltBump += 360; };
                    TiltBump += OrbitCentre.localEulerAngles.x;
                    var TiltX = Mathf.Clamp(TiltBump, 320, 400);
                    OrbitCentre.localEulerAngles = new Vector3(TiltX, OrbitCentre.localEulerAngles.y, OrbitCentre.localEulerAngles.z);
                }

            }
        }

        //Code here to resume auto spin after manual override was done
        if (Input.GetAxis("Horizontal") <= -0.1 || Input.GetAxis("Horizontal") >= 0.1) { } //stay extended using slider yaw
        else if (Input.touchCount == 0) { ManualOverride = false; } //no current touch engaged due to lift of touch

    }
    //controller functions
    public void ToggleSpin() { print("ToggleSpin"); if (Resting == Vector3.zero) { Resting = Spin; Rotation = Resting; } else { Resting = Vector3.zero; Rotation = Resting; } }

    public void RotateLeft() { print("RotateLeft"); Rotation = new Vector3(0, -1, 0); }
    public void RotateRight() { print("RotateRight"); Rotation = new Vector3(0, 1, 0); }
    /// <summary>
    /// Sets the direction and clamps pitch at once. Update goes on turning the pivot while the
    /// override is off.
    /// </summary>
    public void RotateUp() { print("RotateUp"); Rotation = new Vector3(1, 0, 0); //for yaw force object to be within cut off boundaries
           
        float TiltBump = 0; 
        if (OrbitCentre.localEulerAngles.x >= 180) { } else { TiltBump += 360; }; 
        TiltBump += OrbitCentre.localEulerAngles.x;
        var TiltX = Mathf.Clamp(TiltBump, 320, 400);
        OrbitCentre.localEulerAngles = new Vector3(TiltX , OrbitCentre.localEulerAngles.y, OrbitCentre.localEulerAngles.z);

    }
    public void RotateDown() { print("RotateDown"); Rotation = new Vector3(-1, 0, 0);
        float TiltBump = 0;
        if (OrbitCentre.localEulerAngles.x >= 180) { } else { TiltBump += 360; };
        TiltBump += OrbitCentre.localEulerAngles.x;
        var TiltX = Mathf.Clamp(TiltBump, 320, 400);
        OrbitCentre.localEulerAngles = new Vector3(TiltX, OrbitCentre.localEulerAngles.y, OrbitCentre.localEulerAngles.z);
    }
    /// <summary>
    /// Returns to Resting, so releasing a button resumes the spin if it is on, and stops the pivot
    /// otherwise.
    /// </summary>
    public void Release() { print("Release"); Rotation = Resting; }

    public void StopSpinning() { print("StopSpinning"); Resting = Vector3.zero; Rotation = Resting; }
    public void SpinCamera() { print("SpinCamera"); Resting = Spin; Rotation = Resting; }

    /// <summary>
    /// Writes the angles unclamped. The next Update with the override off zeroes roll and clamps
    /// pitch.
    /// </summary>
    public void SetAngle(Vector3 angles) { OrbitCentre.localEulerAngles = angles; }

    public void AllowManualOverride() { EnableManualOverride = true; }

    /// <summary>
    /// With this off, drags are ignored. ManualOverride can still clear once no touch is down and
    /// the axis is idle.
    /// </summary>
    public void DisableManualOverride() { EnableManualOverride = false; }

}
