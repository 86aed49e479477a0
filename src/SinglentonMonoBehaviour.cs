using UnityEngine;

/// <summary>
/// Instance is the last one awoken, until it is destroyed.
/// </summary>
public class SinglentonMonoBehaviour<T> : MonoBehaviour where T : SinglentonMonoBehaviour<T>
{
    public static T Instance { get; private set; }

    protected virtual void Awake() {
        Instance = (T)this;
    }

    protected virtual void OnDestroy() {
        if (Instance == this) Instance = null;
    }
}
