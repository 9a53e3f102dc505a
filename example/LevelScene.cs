// The host's part of a level scene: the objects that Unity would load from the scene file, with
// TempGameManager on them, and the start that has Unity wake it.
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds the player, levels, environments, prefabs and skyboxes, then hands them to a
/// TempGameManager by reflection while its object is inactive, so Awake runs only once Start
/// activates it.
/// </summary>
public class LevelScene
{
    public readonly GameObject Control;
    /// <summary>
    /// Levels[i] is named Level_(i+1), so index 3 is Level_4; all start active.
    /// </summary>
    public readonly GameObject[] Levels = new GameObject[16];
    public readonly GameObject[] Envs = new GameObject[4];
    public readonly GameObject[] EnvParents = new GameObject[4];
    public readonly GameObject[] EnvPrefabs = new GameObject[4];
    /// <summary>
    /// Position i is (10(i+1), 0, -10(i+1)); index 3 is (40, 0, -40).
    /// </summary>
    public readonly Vector3[] PlayerPositions = new Vector3[15];
    public readonly Material[] Skyboxes = new Material[4];
    readonly GameObject managerObject = new GameObject("GameManager");

    public LevelScene()
    {
        var player = new GameObject("Player");
        player.transform.position = new Vector3(5f, 0f, 5f);
        // Control sits under Player at (5, 0, 5); with local (0, 1, 0) its world position is (5,
        // 1, 5).
        Control = Child(player, "Control");
        Control.transform.localPosition = new Vector3(0f, 1f, 0f);
        RenderSettings.skybox = new Material("Default-Skybox");
        for (int i = 0; i < Levels.Length; i++)
            Levels[i] = new GameObject("Level_" + (i + 1));
        for (int i = 0; i < PlayerPositions.Length; i++)
            PlayerPositions[i] = new Vector3(10f * (i + 1), 0f, -10f * (i + 1));
        for (int i = 0; i < Envs.Length; i++)
        {
            string env = "Env" + (i + 1);
            Envs[i] = new GameObject(env);
            Envs[i].SetActive(false);
            // Env i lies at x = 100(i+1) and its parent 50 further along z, so Env3Parent is at
            // (300, 0, 50).
            Envs[i].transform.position = new Vector3(100f * (i + 1), 0f, 0f);
            EnvParents[i] = Child(Envs[i], env + "Parent");
            EnvParents[i].transform.localPosition = new Vector3(0f, 0f, 50f);
            EnvPrefabs[i] = new GameObject(env + "Prefab");
            // Ground and Rock get a MeshCollider; Trees and the prefab root get none.
            Child(EnvPrefabs[i], "Ground").AddComponent<MeshCollider>();
            Child(Child(EnvPrefabs[i], "Trees"), "Rock").AddComponent<MeshCollider>();
            Skyboxes[i] = new Material(env + "Sky");
        }

        // The scene file holds the manager's fields by name.
        managerObject.SetActive(false);
        // The object was deactivated just above, so AddComponent does not wake the manager before
        // the assignments below.
        var manager = managerObject.AddComponent<TempGameManager>();
        // A field name the manager lacks makes GetField return null, and the call throws.
        void Assign(string field, object value) => typeof(TempGameManager).GetField(field).SetValue(manager, value);
        Assign("Control", Control);
        for (int i = 0; i < Levels.Length; i++)
            Assign("Level_" + (i + 1), Levels[i]);
        Assign("Player_Positions_AcordToLevel", PlayerPositions);
        Assign("Skybox_According_To_Level", Skyboxes);
        for (int i = 0; i < Envs.Length; i++)
        {
            Assign("Env" + (i + 1), Envs[i]);
            Assign("Env" + (i + 1) + "Parent", EnvParents[i]);
            Assign("InstantiateEnv" + (i + 1), EnvPrefabs[i]);
        }
    }

    /// <summary>Activates the manager's GameObject, so that its Awake runs.</summary>
    public void Start() => managerObject.SetActive(true);

    /// <summary>The copy of an environment prefab under an Env or EnvParent, or null.</summary>
    public GameObject EnvironmentCopy()
    {
        // Only direct children are searched, Envs before EnvParents; the first named with the
        // suffix Instantiate appends is returned.
        foreach (var holder in Envs.Concat(EnvParents))
            foreach (Transform child in holder.transform)
                if (child.gameObject.name.EndsWith("(Clone)"))
                    return child.gameObject;
        return null;
    }

    /// <summary>
    /// Includes root; descendants under an inactive object are skipped.
    /// </summary>
    public static string[] StaticNames(GameObject root) =>
        root.GetComponentsInChildren<Transform>().Where(t => t.gameObject.isStatic).Select(t => t.gameObject.name).ToArray();

    static GameObject Child(GameObject parent, string name)
    {
        var child = new GameObject(name);
        // The parent setter keeps world position, so the child starts at minus the parent's
        // position until the caller sets localPosition.
        child.transform.parent = parent.transform;
        return child;
    }
}
