/*
 * Each test starts from an empty object list, builds a new scene and runs one frame, so every
 * script's Start has already run. The tests then check camera movement, switching between camera
 * copies, the audio source, the rampwalk models, the characters and a canvas button.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class JobTests
{
    Scene scene;

    public JobTests()
    {
        GameObject.all.Clear();
        scene = new Scene();
        GameObject.RunFrame(0.1f);
    }

    /// <summary>
    /// Single throws unless exactly one of the three copies is active. It can see inactive copies
    /// only because the stub's Find returns them.
    /// </summary>
    static int ActiveView() => Enumerable.Range(0, 3).Single(i => Scene.View(i).activeSelf);

    [Fact]
    public void CameraMovesFastToInitialThenSlowToFinalAndRepeatsWhenTurnedOn()
    {
        // The first copy's targets are at z 6 and z 8. This test checks that z is 3, then 6.5,
        // then 7 over three frames. After the copy is switched off and on again, it checks 6.5,
        // both from z 7 and from z 6.
        var z = () => Scene.View(0).transform.position.z;
        GameObject.RunFrame(0.1f);
        Assert.Equal(3, z(), 3);
        GameObject.RunFrame(0.1f);
        Assert.Equal(6.5f, z(), 3);
        GameObject.RunFrame(0.1f);
        Assert.Equal(7, z(), 3);
        Scene.View(0).SetActive(false);
        Scene.View(0).SetActive(true);
        GameObject.RunFrame(0.1f);
        Assert.Equal(6.5f, z(), 3);
        Scene.View(0).transform.position = new Vector3(0, 0, 6);
        Scene.View(0).SetActive(false);
        Scene.View(0).SetActive(true);
        GameObject.RunFrame(0.1f);
        Assert.Equal(6.5f, z(), 3);
    }

    [Fact]
    public void StartTurnsAudioOnShowsViewOneAndHidesRampWalk()
    {
        Assert.True(scene.changer.asd.enabled);
        Assert.Equal(0, ActiveView());
        Assert.All(Enumerable.Range(0, 4), i => Assert.False(scene.rampWalk.transform.GetChild(i).gameObject.activeSelf));
    }

    [Fact]
    public void EachCameraPressShowsTheNextView()
    {
        // Presses move the active view 0→1→2 and then wrap back to 0, with one frame run between
        // presses.
        foreach (var expected in new[] { 1, 2, 0, 1 })
        {
            scene.changer.OncameraChange();
            Assert.Equal(expected, ActiveView());
            GameObject.RunFrame(0.1f);
        }
    }

    [Fact]
    public void ChangeCamOffDestroysTheCameraCopies()
    {
        new GameObject("CameraOff").AddComponent<changecamoff>();
        // The frame gives the new component's Start and Update a chance to run before the test
        // checks that the copies are gone.
        GameObject.RunFrame(0.1f);
        Assert.All(Enumerable.Range(0, 3), i => Assert.Null(Scene.View(i)));
    }

    [Fact]
    public void CharactersStayOffAndCanvasChildIsHiddenEachFrame()
    {
        Assert.All(scene.characters, c => Assert.False(c.activeSelf));
        // The button is switched on before the frame, so the test checks that a frame switches it
        // off again.
        scene.hidden.SetActive(true);
        GameObject.RunFrame(0.1f);
        Assert.False(scene.hidden.activeSelf);
    }
}
