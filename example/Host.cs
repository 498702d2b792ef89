// Plays the Unity engine's part: builds one scene of the scripts, then runs a frame for each line read.
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Holds one scene object carrying every script, plus separate label, menu and note objects whose
/// state the scripts change. Run treats each input line as one frame.
/// </summary>
public class Host {
    GameObject scene = new GameObject(), label = new GameObject(), menu = new GameObject(), note = new GameObject();
    GameObject child;
    IEnumerator noteTimer;
    float seconds;

    public Host() {
        // SceneManager.loaded is static, so it is cleared here; otherwise a scene loaded under an
        // earlier Host would show in this one's output.
        SceneManager.loaded = null;
        scene.AddComponent<Renderer>();
        child = new GameObject(scene);
        child.AddComponent<Renderer>();
        scene.AddComponent<Toggle>();
        scene.AddComponent<EvvoLinText>().Obj = label;
        scene.AddComponent<Anykey>();
        scene.AddComponent<CoughKey>().sound = scene.AddComponent<AudioSource>();
        scene.AddComponent<CursorDelete>();
        menu.SetActive(false);
        scene.AddComponent<MenuAppearScript>().menu = menu;
        scene.AddComponent<Canvas>();
        scene.AddComponent<MenuToggle>();
        scene.AddComponent<RawImage>();
        scene.AddComponent<PlayVideo>().movie = new MovieTexture();
        scene.AddComponent<ResetButton>();
        scene.AddComponent<ResetTrigger>();
        // Start reaches the scene components in the order they were added, and only after all the
        // fields above are set.
        scene.SendMessage("Start");
        // TextTime's Start is called directly, not by message, so that its enumerator can be kept.
        // The first MoveNext runs it up to its first yield.
        noteTimer = note.AddComponent<TextTime>().Start();
        noteTimer.MoveNext();
    }

    public string Run(string line) {
        // Keys last one frame: every line clears them, and only a line that matches no other case
        // sets them.
        Input.keys = "";
        if (line == "hover") {
            scene.SendMessage("OnMouseEnter");
        } else if (line == "leave") {
            scene.SendMessage("OnMouseExit");
        } else if (line == "touch") {
            scene.SendMessage("OnTriggerEnter", new Collider());
        } else if (int.TryParse(line, out int passed)) {
            seconds += passed;
            if (noteTimer.Current is WaitForSeconds wait && seconds >= wait.seconds) {
                noteTimer.MoveNext();
            }
        } else {
            Input.keys = line;
        }
        scene.SendMessage("Update");
        MovieTexture movie = scene.GetComponent<PlayVideo>().movie;
        // screen is True only when the RawImage holds the same MovieTexture object as PlayVideo.
        return $"scene {SceneManager.loaded}, label {label.activeSelf}, note destroyed {note.destroyed}, "
            + $"renderers {scene.GetComponent<Renderer>().enabled}/{child.GetComponent<Renderer>().enabled}, "
            + $"sound {scene.GetComponent<AudioSource>().isPlaying}, cursor {Cursor.visible}/{Cursor.lockState}, "
            + $"menu {menu.activeSelf}, canvas {scene.GetComponent<Canvas>().enabled}, "
            + $"screen {scene.GetComponent<RawImage>().texture == movie}, movie {movie.isPlaying}/{movie.loop}";
    }

    static void Main() {
        Host host = new Host();
        for (string line; (line = Console.ReadLine()) != null;) {
            Console.WriteLine(host.Run(line));
        }
    }
}
