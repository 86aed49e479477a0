/*
 * On click, sends a video tag to FollowWatchVideo (Reward_Level in the SelectMap scene,
 * Reward_GamePlay elsewhere), then shows a coin reward ad.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UIBtnWatchvideo : MonoBehaviour
{
    string namelevel = "SelectMap";
    public void BtnWatchVideo_Click()//khi click nút xem vid
    {
        // The scene name match is exact and case-sensitive.
        if (namelevel == SceneManager.GetActiveScene().name)//cấp bậc = nameLevel
        {
            PersistentSingleton<FBManager>.Instance.FollowWatchVideo("Video.Reward_Level");
        }
        else
        {
            PersistentSingleton<FBManager>.Instance.FollowWatchVideo("Video.Reward_GamePlay");
        }
        AdsManager.Instance._ShowReward(RewardType.ForCoin);
    }

}
