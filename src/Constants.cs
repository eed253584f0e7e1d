/// <summary>
/// The App42 keys and the name of the game's leaderboard, read by UnitySaveScore and UnityViewScore.
/// </summary>
public class Constants {

	public string apiKey = "YOUR_API_KEY";
	public string secretKey = "YOUR_SECRET_KEY";
	public string gameName = "WordWheel";

}
