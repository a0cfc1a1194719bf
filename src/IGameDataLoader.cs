using System.Collections.Generic;

/// <summary>
/// Interface for a loader that returns the data defining the game's content.
/// </summary>
public interface IGameDataLoader
{
    /// <summary>
    /// Returns a <see cref="GeneralData"/> instance representing the loader's main construct.
    /// </summary>
    GeneralData LoadGeneralData();
    /// <summary>
    /// Returns a list of loaded <see cref="RoomData"/>.
    /// </summary>
    List<RoomData> LoadRoomDatas();
    /// <summary>
    /// Returns a list of loaded <see cref="TemporaryBoostData"/>.
    /// </summary>
    List<TemporaryBoostData> LoadTemporaryBoostDatas();
    /// <summary>
    /// Returns a list of loaded <see cref="ProjectData"/>.
    /// </summary>
    List<ProjectData> LoadProjectDatas();
    /// <summary>
    /// Returns an array of lists representing the <see cref="GamblingTierData"/> within <see cref="GamblingTierData.maxTiers"/> array.
    /// </summary>
    List<GamblingTierData>[] LoadGamblingTierDatas();
    /// <summary>
    /// Returns a list of loaded <see cref="PrestigeRoomData"/>.
    /// </summary>
    List<PrestigeRoomData> LoadPrestigeRoomDatas();
    /// <summary>
    /// Returns a list of loaded <see cref="TokenDeliveryData"/>.
    /// </summary>
    List<TokenDeliveryData> LoadTokenDeliveryDatas();
    /// <summary>
    /// Returns a list of loaded <see cref="CharacterData"/>.
    /// </summary>
    List<CharacterData> LoadCharacterDatas();
    /// <summary>
    /// Returns a list of loaded <see cref="AchievementData"/>s.
    /// </summary>
    List<AchievementData> LoadAchievementDatas();
}
