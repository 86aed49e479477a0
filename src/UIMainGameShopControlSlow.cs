using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Component with no behaviour; Start and Update run no code.
/// </summary>
public class UIMainGameShopControlSlow : MonoBehaviour 
{
    // Use this for initialization
    void Start () 
	{
    }
    
    // Update is called once per frame
    void Update () 
	{
    }
   
}
