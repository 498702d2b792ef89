using UnityEngine;

public partial class MenuAppearScript : MonoBehaviour {
    public GameObject menu;
    bool isShowing;

    // Update is called once per frame
    void Update() {
        if (Input.GetKeyDown("m")) {
            // The flag, not the menu's state, decides visibility, so both must agree.
            isShowing = !isShowing;
            menu.SetActive(isShowing);
        }
    }
}
