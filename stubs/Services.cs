// Stand-ins for the Facebook analytics wrapper, the ad service (shows no ad, grants nothing) and the
// in-app purchase controller (reaches no store): each only logs what it is asked.
using UnityEngine;

public class FBManager : MonoBehaviour
{
    public void FollowWatchVideo(string eventName) => Debug.Log("FBManager: " + eventName);
}

public class AdsManager : PersistentSingleton<AdsManager>
{
    public void _ShowReward(RewardType type) => Debug.Log("AdsManager: " + type);
}

public class UIIAPController : MonoBehaviour
{
    public static UIIAPController instance;

    void Awake() => instance = this;

    public void setonStart() => Debug.Log("UIIAPController: shop set up");
}
