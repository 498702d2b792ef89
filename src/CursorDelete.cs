using UnityEngine;

public class CursorDelete : MonoBehaviour {
    // Start is called before the first frame update
    void Start() {
        Cursor.visible = false;
        // Locked keeps the cursor centred; hiding alone lets it wander.
        Cursor.lockState = CursorLockMode.Locked;
    }
}
