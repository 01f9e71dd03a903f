// Stand-in for the Google Play games plugin: the members GooglePlayLeaderBoard calls, scores kept in memory.
using System.Collections.Generic;
using UnityEngine;

public class GooglePlayConnection {
	public static readonly GooglePlayConnection Instance = new GooglePlayConnection();

	public bool IsConnected;

	public void Connect() {
		Debug.Log("Google Play sign-in? [y/n]");
		IsConnected = System.Console.ReadLine() == "y";
	}
}

public class GooglePlayManager {
	public static readonly GooglePlayManager Instance = new GooglePlayManager();
	Dictionary<string, long> scores = new Dictionary<string, long>();

	public void SubmitScore(string leaderboardName, long score, string scoreTag) {
		// A later, lower score overwrites a higher one here, unlike Google Play, which keeps a
		// player's best.
		scores[leaderboardName] = score;
	}

	public void ShowLeaderBoardsUI() {
		Debug.Log("Leaderboards:");
		foreach (var board in scores) Debug.Log(board.Key + ": " + board.Value);
	}
}
