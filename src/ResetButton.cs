using UnityEngine;
using UnityEngine.SceneManagement;

public class ResetButton : MonoBehaviour {
    // Start is called before the first frame update
    void Start() {
    }

    // Update is called once per frame
    void Update() {
        if (Input.GetKeyDown(KeyCode.R)) {
            // Loads by scene name, so renaming the scene breaks this.
            SceneManager.LoadScene("AllOver");
        }
    }
}
