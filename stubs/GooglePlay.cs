// Stand-in for the Google Play games plugin: the members GooglePlayLeaderBoard calls, scores kept in memory.
using System.Collections.Generic;
using UnityEngine;

public class GooglePlayConnection {
	public static readonly GooglePlayConnection Instance = new GooglePlayConnection();

	public void Connect() {
		Debug.Log("Google Play connected");
	}
}

public class GooglePlayManager {
	public static readonly GooglePlayManager Instance = new GooglePlayManager();
	Dictionary<string, long> best = new Dictionary<string, long>();

	public void SubmitScore(string leaderboardName, long score, string scoreTag) {
		long old;
		if (!best.TryGetValue(leaderboardName, out old) || score > old) best[leaderboardName] = score;
	}

	public void ShowLeaderBoardsUI() {
		Debug.Log("Leaderboards:");
		foreach (var board in best) Debug.Log(board.Key + ": " + board.Value);
	}
}
