/// <summary>
/// The game's own analytics enums, converted to GameAnalytics ones by AnalyticsTypesGAExtension.
/// </summary>
public static class AnalyticsTypes
{
    public enum FlowType { Source, Sink }

    public enum ProgressionStatus { Start, Fail, Complete }

    public enum ErrorSeverity { Debug, Info, Warning, Error, Critical }

    public enum ModificationContext { Upgrade, Reward, Gambling, Purchase }

    public enum ResourceItemID { Room, PrestigeRoom, Character, TemporaryBoost, Project, TokenDelivery, Achievement }
}
