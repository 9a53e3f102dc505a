/*
 * Sets up a gameplay scene from the saved level number. On Awake it reads the PlayerPrefs key
 * LevelSelected, clones one of four environment templates under its parent, and calls
 * ActivateLevel to turn on the matching Level_n object and turn off the other fifteen. It then
 * places and turns Control, picks the skybox and sets EnemyAI.ActiveRange. ActivateLevel reads the
 * same key again, so both see one value within Awake. For every level but 5, an Invoke by name
 * runs the parameterless TurnToStatic three seconds later, which flags the mesh-collider objects
 * under the environment parents as static.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Holds scene references assigned in the Inspector; the fields a chosen level's branch touches
/// must all be set, or that branch throws partway through Awake and leaves the scene half laid out.
/// </summary>
public class TempGameManager : MonoBehaviour
{

    /// <summary>
    /// Set to this component in Awake; nothing here clears it, so it keeps pointing at this object
    /// after it is destroyed until the next manager's Awake replaces it.
    /// </summary>
    public static TempGameManager Instance= null;
    /// <summary>
    /// The object Awake moves to the level's spawn point and, for every level but 1, detaches from
    /// its parent; most branches also turn it.
    /// </summary>
    public GameObject Control;
    /// <summary>
    /// Level_1 to Level_16 are toggled by ActivateLevel so that exactly one is active for
    /// LevelSelected values 1 to 16; for any other value none is touched.
    /// </summary>
    public GameObject Level_1;
    public GameObject Level_2;
    public GameObject Level_3;
    public GameObject Level_4;
    public GameObject Level_5;
    public GameObject Level_6;
    public GameObject Level_7;
    public GameObject Level_8;
    public GameObject Level_9;
    public GameObject Level_10;
    public GameObject Level_11;
    public GameObject Level_12;
    public GameObject Level_13;
    public GameObject Level_14;
    public GameObject Level_15;
    public GameObject Level_16;
    public GameObject[] PlayerControls;
    /// <summary>
    /// Spawn points, read at index level minus one for most levels; the exceptions are levels 14,
    /// 15 and 16, noted in their branches.
    /// </summary>
    public Vector3[] Player_Positions_AcordToLevel;
    /// <summary>
    /// Read only at index 0 for Env1 levels, 2 for Env3 levels and 3 for Env4 levels, so it needs
    /// at least four entries; Env2 levels set the skybox to null instead of reading this array.
    /// </summary>
    public Material[] Skybox_According_To_Level;

    /// <summary>
    /// The environment containers Awake switches on for the chosen level; Env1 is also the parent
    /// of the Env1 copy, while the Env2 to Env4 copies go under Env2Parent to Env4Parent.
    /// </summary>
    public GameObject Env1;
    public GameObject Env2;
    public GameObject Env3;
    public GameObject Env4;

    /// <summary>
    /// Templates cloned by Env1Instantiation to Env4Instantiation; one Awake makes one clone, for
    /// the environment its level maps to.
    /// </summary>
    public GameObject InstantiateEnv1;
    public GameObject InstantiateEnv2;
    public GameObject InstantiateEnv3;
    public GameObject InstantiateEnv4;
    public GameObject Env1Parent;
    /// <summary>
    /// Env2Parent to Env4Parent receive the clones and are also the roots the parameterless
    /// TurnToStatic searches.
    /// </summary>
    public GameObject Env2Parent;
    public GameObject Env3Parent;
    public GameObject Env4Parent;

    /// <summary>
    /// Static, so it outlives scene loads; Awake resets it to false so a value from an earlier
    /// scene does not carry into this one.
    /// </summary>
    public static bool CutsceneOver;
    public bool WheelDust;

    /// <summary>
    /// Collects every MeshCollider on obj and its descendants and marks each collider's GameObject
    /// static. GetComponentsInChildren is called without includeInactive, so colliders on inactive
    /// objects are skipped. Objects with only other collider types are left as they are.
    /// </summary>
    private void TurnToStatic(GameObject obj)
    {

        var colliders = obj.GetComponentsInChildren<MeshCollider>();
        for (int i = 0; i < colliders.Length; i++)
        {
            // Flags the collider's own GameObject, not obj, so children that carry no MeshCollider
            // are not flagged; an object with several MeshColliders is just set more than once.
            colliders[i].gameObject.isStatic = true;
        }
    }
    /// <summary>
    /// The form that Invoke calls: hands TurnToStatic each object that an Env*Instantiation method
    /// places the environment copy under. Inactive ones hold no colliders that it would find.
    /// </summary>
    private void TurnToStatic()
    {
        // All four roots are searched whatever the level, so the pass also flags active
        // MeshCollider objects already under the other parents, not only the new copy.
        TurnToStatic(Env1);
        TurnToStatic(Env2Parent);
        TurnToStatic(Env3Parent);
        TurnToStatic(Env4Parent);
    }
    /// <summary>
    /// Runs when the component loads, so the scene is laid out before Start runs on the objects
    /// loaded with it. Each level branch follows one order: clone the template, activate the
    /// container, schedule TurnToStatic, call ActivateLevel, then place Control and set the skybox
    /// and enemy range.
    /// </summary>
    void Awake()
    {
        Instance = this;
        CutsceneOver = false;
        // Ads run unless RemoveAds is exactly 1; GetInt returns 0 for a missing key, so ads run
        // when nothing has been saved.
        if (PlayerPrefs.GetInt("RemoveAds") != 1)
        {
            AdmobAd.Instance().ShowInterstitialAd();

            AdmobAd.Instance().LoadInterstitialAd();
        }

        // targetFrameRate is global, so the 30 frames-per-second cap applies to the whole
        // application, not just this scene.
        Application.targetFrameRate = 30;

        // AudioListener.volume is global and persists across scene loads, so this returns it to
        // full whatever an earlier scene set.
        AudioListener.volume = 1;
        // Clears another class's static instance reference, so a reference left there by an
        // earlier scene is dropped when this scene starts.
        TutorialHandling.Instance = null;
        Instance = this;
        #region Level Wise Calling
        // GetInt returns 0 for a missing key, so with no saved level, or any value outside 1 to
        // 16, no branch runs: no environment is cloned, no Level_n is toggled, and Control, the
        // skybox and EnemyAI.ActiveRange keep their previous values. Levels map to environments in
        // a cycle: 1, 2, 6, 10 and 14 use Env1; 3, 7, 11 and 15 use Env2; 4, 8, 12 and 16 use
        // Env3; 5, 9 and 13 use Env4.
        if (PlayerPrefs.GetInt("LevelSelected") == 1)
        {

            // Cloning before activating the container means that, if Env1 starts inactive, the
            // copy becomes active in the hierarchy together with it.
            Env1Instantiation();
            Env1.gameObject.SetActive(true);
            // Invoke finds the method by its string name at run time and can pass no arguments, so
            // it reaches only the parameterless overload; renaming TurnToStatic without changing
            // this string stops the call.
            Invoke("TurnToStatic", 3f);
            ActivateLevel();
            // Level 1 keeps Control under its current parent: these Euler angles are relative to
            // that parent, and the position is set in world space through position rather than
            // localPosition.
            Control.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
            Control.transform.position = Player_Positions_AcordToLevel[0];
            RenderSettings.skybox = Skybox_According_To_Level[0];
            EnemyAI.ActiveRange = 80f;

        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 2)
        {
            Env1Instantiation();
            Env1.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);
            ActivateLevel();
            // Once Control has no parent, localPosition is its world position, so the spawn point
            // is read as a world coordinate. Assigning Transform.parent keeps the world pose, so
            // Control does not jump when detached.
            Control.transform.parent = null;
            // Level 2 sets no rotation, so Control keeps the world rotation it had under its
            // former parent.
            Control.transform.localPosition = Player_Positions_AcordToLevel[1];
            RenderSettings.skybox = Skybox_According_To_Level[0];
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 3)
        {
            // The copy goes under Env2Parent while Env2 is the object switched on; TurnToStatic
            // later searches Env2Parent, not Env2.
            Env2Instantiation();
            Env2.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f); 
            ActivateLevel();
            // Set while Control is still under its parent, so it is relative to that parent; the
            // detach on the next line keeps the resulting world rotation.
            Control.transform.localRotation = new Quaternion(0f, 180f, 0f, 1f);
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[2];
            RenderSettings.skybox = null;
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 4)
        {
            // All Env3 levels (4, 8, 12 and 16) use skybox index 2.
            Env3Instantiation();
            Env3.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);
            ActivateLevel();
            Control.transform.localRotation = new Quaternion(0f, 180f, 0f, 1f);
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[3];
            RenderSettings.skybox = Skybox_According_To_Level[2];
            EnemyAI.ActiveRange = 80f;
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 5)
        {
            Env4Instantiation();
            Env4.gameObject.SetActive(true);
            // Unlike every other branch, level 5 schedules no TurnToStatic, so the MeshCollider
            // objects under the environment parents keep whatever static flag they already had.
            ActivateLevel();
            Control.transform.localEulerAngles = new Vector3(0f, 204.766f, 0f);
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[4];
            RenderSettings.skybox = Skybox_According_To_Level[3];
            // Env4 levels (5, 9 and 13) use 50 where every other level uses 80.
            EnemyAI.ActiveRange = 50f;

        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 6)
        {
            Env1Instantiation();
            Env1.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);
            ActivateLevel();
            // Here detaching comes first, so the 63.345 degrees about Y is a world rotation,
            // unlike the branches that set rotation before detaching.
            Control.transform.parent = null;
            Control.transform.localEulerAngles = new Vector3(0f, 63.345f, 0f);
            // Index 5 is also the spawn point level 14 reads.
            Control.transform.localPosition = Player_Positions_AcordToLevel[5];
            RenderSettings.skybox = Skybox_According_To_Level[0];
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 7)
        {
            Env2Instantiation();
            Env2.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);
            ActivateLevel();

            Control.transform.parent = null;
            // Level 7 sets no rotation, so Control keeps its former world orientation.
            Control.transform.localPosition = Player_Positions_AcordToLevel[6];
            RenderSettings.skybox = null;
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 8)
        {
            Env3Instantiation();
            Env3.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);
            ActivateLevel();

            Control.transform.localEulerAngles = new Vector3(0f, -90f, 0f);
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[7];
            RenderSettings.skybox = Skybox_According_To_Level[2];
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 9)
        {
            Env4Instantiation();
            Env4.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);
            ActivateLevel();

            // As with level 3, rotation is set before detaching, so the angle applies in the old
            // parent's frame and the detach carries the resulting world rotation over.
            Control.transform.localEulerAngles = new Vector3(0f, 132.125f, 0f);
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[8];
            RenderSettings.skybox = Skybox_According_To_Level[3];
            EnemyAI.ActiveRange = 50f;

        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 10)
        {
            Env1Instantiation();
            Env1.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);
            ActivateLevel();

            Control.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[9];
            RenderSettings.skybox = Skybox_According_To_Level[0];
            EnemyAI.ActiveRange = 80f;
            AudioListener.volume = 1;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 11)
        {
            Env2Instantiation();
            Env2.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);
            ActivateLevel();

            // A yaw of -220.97 degrees is the same orientation as 139.03 degrees (-220.97 + 360);
            // rotation is stored as a quaternion, so either form gives one result.
            Control.transform.localEulerAngles = new Vector3(0f, -220.97f, 0f);
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[10];
            RenderSettings.skybox = null;
            EnemyAI.ActiveRange = 80f;

        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 12)
        {
            Env3Instantiation();
            Env3.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);
            ActivateLevel();

            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[11];
            RenderSettings.skybox = Skybox_According_To_Level[2];
            EnemyAI.ActiveRange = 80f;
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 13)
        {
            Env4Instantiation();
            Env4.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);
            ActivateLevel();

            Control.transform.parent = null;
            // Levels 12 and 13 set no rotation either, so Control keeps its former world
            // orientation.
            Control.transform.localPosition = Player_Positions_AcordToLevel[12];
            RenderSettings.skybox = Skybox_According_To_Level[3];
            EnemyAI.ActiveRange = 50f;

        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 14)
        {
            Env1Instantiation();
            Env1.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);
            ActivateLevel();

            Control.transform.parent = null;
            // Level 14 reuses index 5, so Control spawns where level 6 spawns, but without level
            // 6's 63.345-degree turn.
            Control.transform.localPosition = Player_Positions_AcordToLevel[5];
            RenderSettings.skybox = Skybox_According_To_Level[0];
            EnemyAI.ActiveRange = 80f;
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 15)
        {
            Env2Instantiation();
            Env2.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);
            ActivateLevel();
            Control.transform.localRotation = new Quaternion(0f, 180f, 0f, 1f);
            Control.transform.parent = null;
            // Level 15 reuses index 2 and the same rotation as level 3, so it starts where level 3
            // starts and faces the same way.
            Control.transform.localPosition = Player_Positions_AcordToLevel[2];
            RenderSettings.skybox = null;
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 16)
        {
            Env3Instantiation();
            Env3.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);
            ActivateLevel();
            Control.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
            Control.transform.parent = null;
            // Level 16 reads index 14, the highest index any branch reads, so
            // Player_Positions_AcordToLevel needs at least 15 entries or this branch throws
            // IndexOutOfRangeException.
            Control.transform.localPosition = Player_Positions_AcordToLevel[14];
            RenderSettings.skybox = Skybox_According_To_Level[2];
            EnemyAI.ActiveRange = 80f;

        }
        #endregion

    }

    /// <summary>
    /// Creates the clone at the origin with this manager's rotation, then parents it to Env1 and
    /// overwrites its local position, rotation and scale. That way the rotation passed to
    /// Instantiate leaves no trace, and the copy ends on Env1's origin, aligned with Env1 and
    /// scaled by Env1's scale. Each call adds another copy; nothing here removes an earlier one.
    /// </summary>
    void Env1Instantiation()
    {
        GameObject clone = Instantiate(
                 InstantiateEnv1,
                 Vector3.zero,
                transform.rotation);
        // Parenting keeps the world pose, so the three local resets that follow are needed;
        // without them the copy would keep world position zero and the manager's rotation instead
        // of lining up with Env1.
        clone.transform.parent = Env1.transform;
        clone.transform.localPosition = Vector3.zero;
        clone.transform.localEulerAngles = Vector3.zero;
        clone.transform.localScale = Vector3.one;

    }
    /// <summary>
    /// Same steps as Env1Instantiation, but the copy goes under Env2Parent, so it ends on
    /// Env2Parent's origin and takes its orientation and scale.
    /// </summary>
    void Env2Instantiation()
    {
        GameObject clone = Instantiate(
                 InstantiateEnv2,
                 Vector3.zero,
                transform.rotation);
        clone.transform.parent = Env2Parent.transform;
        clone.transform.localPosition = Vector3.zero;
        clone.transform.localEulerAngles = Vector3.zero;
        clone.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Same steps again, placing the copy on Env3Parent's origin.
    /// </summary>
    void Env3Instantiation()
    {
        GameObject clone = Instantiate(
                 InstantiateEnv3,
                 Vector3.zero,
                transform.rotation);
        clone.transform.parent = Env3Parent.transform;
        clone.transform.localPosition = Vector3.zero;
        clone.transform.localEulerAngles = Vector3.zero;
        clone.transform.localScale = Vector3.one;
    }
    /// <summary>
    /// Same steps again, placing the copy on Env4Parent's origin.
    /// </summary>
    void Env4Instantiation()
    {
        GameObject clone = Instantiate(
                 InstantiateEnv4,
                 Vector3.zero,
                transform.rotation);
        clone.transform.parent = Env4Parent.transform;
        clone.transform.localPosition = Vector3.zero;
        clone.transform.localEulerAngles = Vector3.zero;
        clone.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Reads LevelSelected itself instead of taking it from Awake. It shows the Level_n object for
    /// the saved value and hides the other fifteen; for a value outside 1 to 16, each Level_n keeps
    /// its scene state. The chosen object is activated first, so its OnEnable runs while the others
    /// may still be active.
    /// </summary>
    void ActivateLevel()
    {
        // Each branch names all sixteen objects exactly once, so the result does not depend on
        // which Level_n was active beforehand.
        if (PlayerPrefs.GetInt("LevelSelected") == 1)
        {
            Level_1.gameObject.SetActive(true);

            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 2)
        {
            Level_2.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 3)
        {
            Level_3.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 4)
        {
            // From here on the false calls are not in numeric order, but each list is still every
            // level except the chosen one.
            Level_4.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 5)
        {
            Level_5.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 6)
        {
            Level_6.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 7)
        {

            Level_7.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 8)
        {

            Level_8.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 9)
        {

            Level_9.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 10)
        {

            Level_10.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 11)
        {

            Level_11.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 12)
        {

            Level_12.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 13)
        {

            Level_13.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 14)
        {

            Level_14.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 15)
        {

            Level_15.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }


        else if (PlayerPrefs.GetInt("LevelSelected") == 16)
        {

            // Last branch; a value of 17 or more fails every test and leaves all sixteen objects
            // as they are.
            Level_16.gameObject.SetActive(true);
            Level_1.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
        }
    }

}
