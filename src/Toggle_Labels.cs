/*
 * Show and Hide switch every object in ToggleLabels on or off together. Start and Update do
 * nothing.
 */
using UnityEngine;

[System.Serializable]
public class Toggle_Labels : MonoBehaviour
{

    public GameObject[] ToggleLabels;

    public void Start()
    {
	
    }
	
    public void Update()
    {
		
    }

    public void Show()
    {
        for (int i = 0; i < ToggleLabels.Length; i++)
	        {
            ToggleLabels[i].SetActive(true);
	        }
    }

    public void Hide()
    {
		 for (int i = 0; i < ToggleLabels.Length; i++)
	        {
            ToggleLabels[i].SetActive(false);
	        }
    }
}
