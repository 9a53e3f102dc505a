using UnityEngine;

public class EnemyAI : MonoBehaviour
{
    /// <summary>
    /// The distance at which enemies react to the player. TempGameManager sets it for each level.
    /// </summary>
    public static float ActiveRange;
}
