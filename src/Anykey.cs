using UnityEngine;
using UnityEngine.SceneManagement;

public class Anykey : MonoBehaviour {
    // Start is called before the first frame update
    void Start() {
    }

    // Update is called once per frame
    void Update() {
        if (Input.anyKeyDown) {
            // Any key, including mouse buttons, loads the scene at build index 1.
            SceneManager.LoadScene(1);
        }
    }
}
