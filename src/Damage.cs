using UnityEngine;

/// <summary>
/// The aircraft's damage state; Finish sets PlayerisDeadBool so the plane stops responding.
/// </summary>
public class Damage : MonoBehaviour
{
    public bool PlayerisDeadBool;
}
