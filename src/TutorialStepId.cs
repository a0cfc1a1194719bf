/// <summary>
/// The tutorial step IDs fo the tutorials.
/// </summary>
public enum TutorialStepId
{
    /// <summary>
    /// Leading zeros are plain decimal in C#, so 00050 equals 50, and each value matches the number
    /// in its name.
    /// </summary>
    T00000_Start = 00000,
    T00050_Welcome = 00050,
    T00100_BasicRoomMechanics = 00100,
    T00200_RoomOvercharge = 00200,
    T00300_PrestigeLevelUp = 00300,
    T00400_RoomUpgrade = 00400,
    T00500_Project = 00500,
    T00600_TokenDelivery = 00600,
    T00700_Gambling = 00700,
    T00800_Booster = 00800,
    T00900_CharacterUpgrade = 00900,
    T01000_RoomZoom = 01000,
    T02000_AfterTutorial = 02000,
    /// <summary>
    /// Values rise in listing order, so this largest value sorts after every other step.
    /// </summary>
    T99999_Finished = 99999
}
