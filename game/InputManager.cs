/*
 * Turns touches on iPhone and Android into Unity mouse messages. Each touch casts a ray from the
 * main camera, and the first collider hit receives OnMouseDown when the touch begins and
 * OnMouseEnter in any other phase. Setting allowed to false stops all of it, and on other
 * platforms nothing is done here.
 */
using UnityEngine;

public class InputManager : MonoBehaviour {

    private static InputManager instance;
    public static InputManager Instance
    {
        get { return instance; }
    }

    public bool allowed = true;

	public void Awake()
    {
        instance = this;
    }

    public bool CurrentStatus
    {
        get;
        set;
    }

    void Update()
    {
        if (!allowed)
            return;

        if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            foreach (Touch t in Input.touches)
            {
                if (t.phase == TouchPhase.Began)
                {
                    Ray ray = Camera.main.ScreenPointToRay(t.position);
                    RaycastHit hit;

                    if (Physics.Raycast(ray, out hit))
                    {
                        // DontRequireReceiver lets the message reach colliders that have no
                        // matching handler without raising an error.
                        hit.collider.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
                    }
                }
                else
                {
                    // Moved, stationary and ended phases all send OnMouseEnter, so a finger
                    // dragged across cells reaches each one it passes over.
                    Ray ray = Camera.main.ScreenPointToRay(t.position);
                    RaycastHit hit;

                    if (Physics.Raycast(ray, out hit))
                    {
                        hit.collider.SendMessage("OnMouseEnter", SendMessageOptions.DontRequireReceiver);
                    }
                }
            }
        }
    }
}
