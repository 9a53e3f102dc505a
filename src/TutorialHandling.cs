using UnityEngine;

public class TutorialHandling : MonoBehaviour
{
    /// <summary>
    /// The tutorial of the running scene, if it has one. TempGameManager clears it when a level starts.
    /// </summary>
    public static TutorialHandling Instance;
}
