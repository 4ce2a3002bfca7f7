/*
 * Tracks first-finger taps on objects tagged Clicker. When a touch begins it sends TouchBegan and
 * records the hit object's instance ID. When a touch ends over a Clicker it sends TouchEnd, and
 * TouchSameObject if that is the recorded object. Rays reach 1,000,000 units.
 */
using UnityEngine;

[System.Serializable]
public class RaycastDetectHitObject : MonoBehaviour
{
    public Camera MainCamera;
    public int ObjectID;
    public void Update()
    {
        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                // Cleared first, so a touch that begins off every Clicker has no object recorded.
                ObjectID = 0;
                Ray rayBegan = MainCamera.ScreenPointToRay(Input.GetTouch(0).position);
                RaycastHit hitBegan = new RaycastHit();

                if (Physics.Raycast(rayBegan, out hitBegan, 1000000))
                {
                    //just by activating the ray to hit on the collider component
                    //SendMessage is an easy way to notify a script when a transform object is being touched.
                    if(hitBegan.collider.gameObject.tag == "Clicker") { 
                    hitBegan.collider.gameObject.SendMessage("TouchBegan", SendMessageOptions.DontRequireReceiver);
                   // Kept across frames until the touch ends, and compared there.
                   ObjectID = hitBegan.collider.gameObject.GetInstanceID();
                                  }
                }


            }
        }


        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Ended)
            {
                Ray rayEnded = MainCamera.ScreenPointToRay(Input.GetTouch(0).position);

                RaycastHit hitEnded = new RaycastHit();
                if (Physics.Raycast(rayEnded, out hitEnded, 1000000))
                {
                    // A touch that ends over nothing, or over an untagged object, leaves ObjectID
                    // set until the next touch begins.
                    if (hitEnded.collider.gameObject.tag == "Clicker")
                    {
                        hitEnded.collider.gameObject.SendMessage("TouchEnd", SendMessageOptions.DontRequireReceiver);
                        if (hitEnded.collider.gameObject.GetInstanceID() == ObjectID)
                        {
                            // Sent only when the touch both began and ended on this same Clicker.
                            hitEnded.collider.gameObject.SendMessage("TouchSameObject", SendMessageOptions.DontRequireReceiver);
                            print("same object as before");
                            // Cleared after either result, so a later end cannot match a finished
                            // tap.
                            ObjectID = 0;
                        }
                        else
                        {
                            print("not same object");
                            ObjectID = 0;
                        }
                    }
                }
            }
        }
    }          
}
