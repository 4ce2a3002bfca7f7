/*
 * Each frame, activates every object in ToggleObject that lies closer than CutOffDistance to the
 * reference object, and deactivates the rest.
 */
using UnityEngine;

[System.Serializable]
public class Toggle_Visibility_With_Distance : MonoBehaviour
{

    public GameObject[] ToggleObject;
    public GameObject CompareDistanceAgainst;

    public float CutOffDistance;

    public float[] Distance;

    public void Start()
    {
        Distance = new float[ToggleObject.Length];
    }

    public void Update()
    {
        for (int i = 0; i < ToggleObject.Length; i++)
        {
            Distance[i] = Vector3.Distance(ToggleObject[i].transform.position, CompareDistanceAgainst.transform.position);
            // The test is strict, so an object exactly at CutOffDistance is hidden.
            if (Distance[i] < CutOffDistance)
            {
                ToggleObject[i].SetActive(true);
            }
            else
            {
                ToggleObject[i].SetActive(false);
            }
        }
    }
}
