/*
 * Starts a LevelScene for a chosen LevelSelected and checks what the manager leaves in the scene
 * and in shared statics: the active environment and level, where the environment copy sits, the
 * player control, skybox, enemy range, frame rate, volume, ads, and which copy objects turn static
 * after scene time passes. Time, RenderSettings, EnemyAI and the AdmobAd instance carry over
 * between starts, so each test takes its baselines after its own starts.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so the tests run one at a time: the scene's statics are shared, as in Unity.
public class TempGameManagerTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test begins with empty PlayerPrefs and
    /// no RemoveAds flag; the other statics are not reset.
    /// </summary>
    public TempGameManagerTests() => PlayerPrefs.DeleteAll();

    /// <summary>
    /// The pref is set before the scene is built, since the manager only runs once Start activates
    /// its object.
    /// </summary>
    static LevelScene Start(int level)
    {
        PlayerPrefs.SetInt("LevelSelected", level);
        var scene = new LevelScene();
        scene.Start();
        return scene;
    }

    [Fact]
    public void LevelStartBuildsItsEnvironmentTurnsOnItsLevelAndPlacesThePlayer()
    {
        // Zeroing the volume first lets the last assert show that the start sets it back to 1.
        AudioListener.volume = 0f;
        var scene = Start(4);

        var copy = scene.EnvironmentCopy();
        // Level 4 is expected to use the third environment, with its copy under Env3Parent at that
        // holder's world position, (300, 0, 50).
        Assert.Same(scene.EnvParents[2].transform, copy.transform.parent);
        Assert.Equal(scene.EnvParents[2].transform.position, copy.transform.position);
        Assert.Equal(new[] { "Env3" }, scene.Envs.Where(e => e.activeSelf).Select(e => e.name));
        Assert.Equal(new[] { "Level_4" }, scene.Levels.Where(l => l.activeSelf).Select(l => l.name));
        Assert.Null(scene.Control.transform.parent);
        Assert.Equal(scene.PlayerPositions[3], scene.Control.transform.position);
        Assert.Equal(new Quaternion(0f, 180f, 0f, 1f), scene.Control.transform.localRotation);
        Assert.Same(scene.Skyboxes[2], RenderSettings.skybox);
        Assert.Equal(80f, EnemyAI.ActiveRange);
        Assert.Equal(30, Application.targetFrameRate);
        Assert.Equal(1f, AudioListener.volume);
    }

    [Fact]
    public void LevelBranchesDifferInParentSkyAndRange_AndAnUnknownLevelChangesNothing()
    {
        var level1 = Start(1);
        Assert.Same(level1.Envs[0].transform, level1.EnvironmentCopy().transform.parent);
        // Unlike level 4, level 1 is expected to leave Control under Player and to put the copy
        // directly under Env1.
        Assert.NotNull(level1.Control.transform.parent);
        Assert.Equal(level1.PlayerPositions[0], level1.Control.transform.position);

        Start(3);
        Assert.Null(RenderSettings.skybox);

        Start(5);
        Assert.Equal(50f, EnemyAI.ActiveRange);

        // 17 is expected to match no level, so parent, position and skybox are captured between
        // construction and Start, and ActiveRange keeps the 50 left by level 5.
        PlayerPrefs.SetInt("LevelSelected", 17);
        var unknown = new LevelScene();
        var parent = unknown.Control.transform.parent;
        var position = unknown.Control.transform.position;
        var sky = RenderSettings.skybox;
        unknown.Start();
        Assert.Null(unknown.EnvironmentCopy());
        Assert.Same(parent, unknown.Control.transform.parent);
        Assert.Equal(position, unknown.Control.transform.position);
        Assert.Same(sky, RenderSettings.skybox);
        Assert.Equal(50f, EnemyAI.ActiveRange);
    }

    [Fact]
    public void SceneStartShowsTheReadyInterstitialAndReadiesTheNext_UnlessAdsWereRemoved()
    {
        var ad = AdmobAd.Instance();
        Start(2);
        Assert.True(ad.InterstitialReady);
        // The count is read after a start, because earlier tests may already have shown ads
        // through the shared instance.
        int shown = ad.InterstitialsShown;
        Start(2);
        Assert.Equal(shown + 1, ad.InterstitialsShown);
        Assert.True(ad.InterstitialReady);

        PlayerPrefs.SetInt("RemoveAds", 1);
        Start(2);
        Assert.Equal(shown + 1, ad.InterstitialsShown);
    }

    [Fact]
    public void ThreeSecondsAfterTheStartTheCopysMeshColliderObjectsTurnStatic_ExceptOnLevel5()
    {
        var scene = Start(4);
        var copy = scene.EnvironmentCopy();
        // Time.time keeps growing across tests, but the due time is taken from the start, so 2 s
        // leaves nothing due and one more second reaches 3.
        Time.Pass(2f);
        Assert.Empty(LevelScene.StaticNames(copy));
        Time.Pass(1f);
        // Only Ground and Rock carry a MeshCollider; the prefab itself must stay untouched.
        Assert.Equal(new[] { "Ground", "Rock" }, LevelScene.StaticNames(copy));
        Assert.Empty(LevelScene.StaticNames(scene.EnvPrefabs[2]));

        var level5 = Start(5);
        Time.Pass(3f);
        Assert.Empty(LevelScene.StaticNames(level5.EnvironmentCopy()));
    }
}
