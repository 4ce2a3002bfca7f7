/*
 * Each frame, draws a line between the start point and whichever end point is nearest to it,
 * re-choosing that end point every frame.
 */
using UnityEngine;

[System.Serializable]
public class Line_Render_Controller : MonoBehaviour
{

    public Transform startPoint;
    public Transform[] endPoint;
    public LineRenderer lineRenderer;
    public float[] LineDistances;
    public float ClosestDistance;
    public int ClosestLine;
    public void Awake()
    {
        lineRenderer = (LineRenderer)gameObject.GetComponent(typeof(LineRenderer));
        LineDistances = new float[endPoint.Length];
        ClosestDistance = 999;
        ClosestLine = 0;
    }
    // Update is called once per frame
    public void Update()
    {
        // Reset each frame so the nearest point is found again. An end point 999 or more units
        // away is never chosen, and if none is closer, position 0 keeps last frame's value.
        ClosestDistance = 999;
        ClosestLine = 0;
        for (int i = 0; i < endPoint.Length; i++)
        {
            LineDistances[i] = Vector3.Distance(endPoint[i].position, startPoint.position);
            if (LineDistances[i] < ClosestDistance)
            {
                // Position 0 is overwritten each time a closer point turns up, so after the loop
                // it holds the nearest one.
                lineRenderer.SetPosition(0, endPoint[i].position);
                ClosestDistance = LineDistances[i];
                ClosestLine = i;
            }
        }
        lineRenderer.SetPosition(1, startPoint.position);
    }
}
