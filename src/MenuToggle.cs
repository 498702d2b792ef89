using UnityEngine;

public partial class MenuToggle : MonoBehaviour {
    Canvas CanvasObject;

    // Start is called before the first frame update
    void Start() {
        CanvasObject = GetComponent<Canvas>();
    }

    // Update is called once per frame
    void Update() {
        if (Input.GetKeyUp(KeyCode.M)) {
            // Fires on release, and disabling the Canvas keeps its GameObject and scripts running.
            CanvasObject.enabled = !CanvasObject.enabled;
        }
    }
}
