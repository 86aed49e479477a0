using UnityEngine;
using UnityEngine.UI;

public class UIShopMainGame : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Runs once per panel start; UIIAPController.instance must already be set.
        UIIAPController.instance.setonStart();
    }

    // Update is called once per frame
    void Update()
    {
    }
  
}
