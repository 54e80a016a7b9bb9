/*
 * At start, makes Google Play Games the provider behind Unity's Social API and signs in the local
 * user. Only after a successful sign-in does it create leaderboard objects and set their ids to
 * the six identifier strings held in the fields.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
public class LeaderboardsInitialize : MonoBehaviour
{
	/// <summary>
	/// Each of these identifier strings is assigned as a created leaderboard's id.
	/// </summary>
	private string leaderboardID = 
		"dashysquarecharactersunlocked";
	
	private string level7leaderboards = 
		"level7problematic";
	
	private string level8leaderboards = 
		"level8doublejump";
	
	private string level9leaderboards = 
		"level9windows";
		
		
	private string level10leaderboards = 
		"level10ninecircles";
		
		
		private string level15leaderboards = 
		"level15ludicrousspeed";
	
	

	// Use this for initialization
	
	private void Start()
	{
	    PlayGamesPlatform.Activate();
	    // The sign-in result comes back through this callback, not as a return value.
	    Social.localUser.Authenticate((bool success) =>
	    {
				ProcessAuthentication(success); });
	}
	/// <summary>
	/// When sign-in fails, nothing more happens.
	/// </summary>
	void ProcessAuthentication(bool success) {
		if (success) {
	
			Social.CreateLeaderboard ();
			Social.CreateLeaderboard ().id = leaderboardID;
			Social.CreateLeaderboard ();
			Social.CreateLeaderboard ().id = level7leaderboards;
			Social.CreateLeaderboard ();
			Social.CreateLeaderboard ().id = level8leaderboards;
			Social.CreateLeaderboard ();
			Social.CreateLeaderboard ().id = level9leaderboards;
			Social.CreateLeaderboard ();
			Social.CreateLeaderboard ().id = level10leaderboards;
			Social.CreateLeaderboard ();
			Social.CreateLeaderboard ().id = level15leaderboards;
			
		
		} 
}
}
