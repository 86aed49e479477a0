using UnityEngine;

/// <summary>
/// Made on first use, kept across scene loads.
/// </summary>
public class PersistentSingleton<T> : MonoBehaviour where T : MonoBehaviour, new()
{
    static T instance;

    public static T Instance {
        get {
            if (instance == null) {
                var go = new GameObject();
                instance = go.AddComponent<T>();
                DontDestroyOnLoad(go);
            }
            return instance;
        }
    }
}
