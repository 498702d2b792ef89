/*
 * Loads the "Intro" scene whenever any collider enters this object's trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ResetTrigger : MonoBehaviour {
    /// <summary>
    /// Fires only if one collider is a trigger and one object has a Rigidbody.
    /// </summary>
    void OnTriggerEnter(Collider c) {
        SceneManager.LoadScene("Intro");
    }
}
