/*
 * Loads scenes by name. Each launchscene method calls its doscene method, which loads the scene
 * named in the matching field. launchfadedlevel loads fadedlevel after a one-second wait. With
 * testautoload on, scene1 loads once the countdown runs out.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class StartPage : MonoBehaviour
{
    float screenratio;   //camera viewport ratio to ui screen

    float screenScale = 0.63f;   //scale final image to this

    public string fadedlevel; //fade to black

    public string scene1; //start page texture
    public string scene2;
    public string scene3;
    public string scene4;
    public string scene5;
    public string scene6;
    public string scene7;
    public string scene8;
    public string scene9;

    public bool testautoload; 	//toggle on and off
    public float countdown; 	//countdown until load start page

    public void Awake()
    {
    }

    public void Update()
    {
        if (testautoload) {
            // Counts down by frame time. For example, a countdown of 3 at 60 fps reaches 0 after
            // about 180 frames.
            countdown -= Time.deltaTime;
            if (countdown <= 0) {
                doscene1 ();
            }
        };
    }

    public void launchfadedlevel() {
        // The iterator must run through StartCoroutine, because calling dofadedlevel directly runs
        // none of its body.
        StartCoroutine (dofadedlevel());
    }
    public void launchscene1() {
        doscene1 ();
    }
    public void launchscene2() {
        doscene2 ();
    }
    public void launchscene3() {
        doscene3 ();
    }
    public void launchscene4() {
        doscene4 ();
    }
    public void launchscene5() {
        doscene5 ();
    }
    public void launchscene6() {
        doscene6 ();
    }
    public void launchscene7() {
        doscene7 ();
    }
    public void launchscene8() {
        doscene8 ();
    }
    public void launchscene9() {
        doscene9 ();
    }

    public IEnumerator dofadedlevel() {
        // The wait is measured in scaled time, so it changes with Time.timeScale.
        yield return new WaitForSeconds(1);
        Application.LoadLevel (fadedlevel);
    }

    public void  doscene1() {
        Application.LoadLevel (scene1);
    }
    public void  doscene2() {
        Application.LoadLevel (scene2);
    }
    public void  doscene3() {
        Application.LoadLevel (scene3);
    }
    public void  doscene4() {
        Application.LoadLevel (scene4);
    }
    public void  doscene5() {
        Application.LoadLevel (scene5);
    }
    public void  doscene6() {
        Application.LoadLevel (scene6);
    }
    public void  doscene7() {
        Application.LoadLevel (scene7);
    }
    public void  doscene8() {
        Application.LoadLevel (scene8);
    }
    public void  doscene9() {
        Application.LoadLevel (scene9);
    }

}
