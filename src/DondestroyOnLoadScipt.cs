/*
 * Keeps its GameObject alive across scene loads once Start runs.
 */
using UnityEngine;

public class DondestroyOnLoadScipt : MonoBehaviour {

    void Start() {
        DontDestroyOnLoad(gameObject);
    }

    void Update() {

    }
}
