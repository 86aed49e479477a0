/// <summary>
/// Reward kinds passed to AdsManager._ShowReward; ForCoin is the only member.
/// </summary>
public enum RewardType
{
    ForCoin
}
