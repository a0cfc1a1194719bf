/// <summary>
/// Holds Google Play Games identifier strings as compile-time constants: the achievement IDs, one
/// leaderboard ID and the package name. Because these are const, each value is copied into the code
/// that reads it, so callers in other assemblies keep the old string until they are rebuilt.
/// </summary>
public static class GooglePlayGamesIds {
	public const string achievement_tap_count = "ACHIEVEMENT_TAP_COUNT_ID";
	public const string achievement_complete_projects = "ACHIEVEMENT_COMPLETE_PROJECTS_ID";
	public const string achievement_catch_flamingo = "ACHIEVEMENT_CATCH_FLAMINGO_ID";
	public const string achievement_upgrade_rooms = "ACHIEVEMENT_UPGRADE_ROOMS_ID";
	/// <summary>
	/// Unlike its neighbours, this holds the app's package name rather than an achievement or
	/// leaderboard ID.
	/// </summary>
	public const string package_name = "com.zaldatix.brokers";
	public const string achievement_build_casino = "ACHIEVEMENT_BUILD_CASINO_ID";
	public const string achievement_catch_postman = "ACHIEVEMENT_CATCH_POSTMAN_ID";
	public const string achievement_jackpot = "ACHIEVEMENT_JACKPOT_ID";
	public const string leaderboard_leaderboard = "LEADERBOARD_LEADERBOARD_ID";
	public const string achievement_upgrade_characters = "ACHIEVEMENT_UPGRADE_CHARACTERS_ID";
	public const string achievement_use_boosts = "ACHIEVEMENT_USE_BOOSTS_ID";
	public const string achievement_hire_characters = "ACHIEVEMENT_HIRE_CHARACTERS_ID";
	public const string achievement_gamble = "ACHIEVEMENT_GAMBLE_ID";
	public const string achievement_overcharge_rooms = "ACHIEVEMENT_OVERCHARGE_ROOMS_ID";
}
