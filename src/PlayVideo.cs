using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;


public partial class PlayVideo : MonoBehaviour {
    public MovieTexture movie;

    // Start is called before the first frame update
    void Start() {
        GetComponent<RawImage>().texture = movie;
        movie.Play();
        movie.loop = true;
    }

    // Update is called once per frame
    void Update() {
    }
}
