/// <summary>
/// Gambling tiers and reward kinds; their names build gambling design event ids.
/// </summary>
[System.Serializable]
public class GamblingTierData {

    public enum Tier { Low, Medium, High, Jackpot }

    public enum RewardType { Coins, Tokens, TemporaryBoost }
}
