using UnityEngine;

public partial class CoughKey : MonoBehaviour {
    public AudioSource sound;

    // Start is called before the first frame update
    void Start() {
    }

    // Update is called once per frame
    void Update() {
        if (Input.GetKeyDown(KeyCode.C)) {
            // Fires once per press, on the frame C goes down.
            sound.Play();
        }
    }
}
