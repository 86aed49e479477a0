using UnityEngine;
using UnityEngine.UI;
using IScriptableObject;

/// <summary>
/// Component with no behaviour; Start and Update run no code.
/// </summary>
public class UIShopIAP : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
