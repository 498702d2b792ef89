/*
 * Each test feeds lines to a Host as frames and checks substrings of the state string it returns.
 * xUnit builds a new ScriptTests for every test, so each test gets its own Host.
 */
using Xunit;

public class ScriptTests {
    Host host = new Host();

    [Fact]
    public void LabelShowsOnlyWhileHovered() {
        Assert.Contains("label False", host.Run(""));
        Assert.Contains("label True", host.Run("hover"));
        Assert.Contains("label False", host.Run("leave"));
    }

    [Fact]
    public void NoteIsDestroyedAfterFiveSeconds() {
        Assert.Contains("note destroyed False", host.Run("4"));
        // Time is cumulative: 4 then 1 reaches five seconds on the second line.
        Assert.Contains("note destroyed True", host.Run("1"));
    }

    [Fact]
    public void EHidesThenShowsBothRenderers() {
        Assert.Contains("renderers False/False", host.Run("e"));
        Assert.Contains("renderers True/True", host.Run("e"));
    }

    [Fact]
    public void KeysAndTriggerLoadScenes() {
        // With nothing loaded, loaded is null and interpolates as an empty string.
        Assert.StartsWith("scene ,", host.Run(""));
        Assert.StartsWith("scene 1,", host.Run("q"));
        Assert.StartsWith("scene AllOver,", host.Run("r"));
        Assert.StartsWith("scene Intro,", host.Run("touch"));
    }

    [Fact]
    public void COnlyPlaysTheCough() {
        // x is a key press other than c, so the sound stays off.
        Assert.Contains("sound False", host.Run("x"));
        Assert.Contains("sound True", host.Run("c"));
    }

    [Fact]
    public void CursorIsHiddenAndMovieLoopsOnScreen() {
        string state = host.Run("");
        Assert.Contains("cursor False/Locked", state);
        Assert.EndsWith("screen True, movie True/True", state);
    }

    [Fact]
    public void MShowsMenuAndHidesCanvasThenBack() {
        Assert.Contains("menu True, canvas False", host.Run("m"));
        Assert.Contains("menu False, canvas True", host.Run("m"));
    }
}
