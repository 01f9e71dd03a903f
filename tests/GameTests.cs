/*
 * Tests drive Program.Main as a player would: Run feeds console answers and button names, then
 * returns everything logged. All runs share one process, so static state in the stubs, such as
 * FB's initialization, the post counter and the stored scores, carries over from run to run.
 */
using System;
using System.IO;
using Xunit;

public class GameTests {
	// Before any test: the process's first wake.
	static readonly string First;
	static GameTests() {
		// Kept from the very first run, since later runs find the SDK state already set.
		First = Run("");
	}

	static string Run(string answers, params string[] buttons) {
		var output = new StringWriter();
		Console.SetIn(new StringReader(answers));
		Console.SetOut(output);
		Program.Main(buttons);
		return output.ToString();
	}

	[Fact]
	public void WakeStartsTheSdkThenActivates() {
		Assert.Contains("initialized", First);
		Assert.Equal("FB app activated\n", Run(""));
	}

	[Fact]
	public void LogInPopsTheShareDialog() {
		Assert.Contains("WEB dialog", Run("y\nn\n", "LogIn"));
		var declined = Run("n\n", "LogIn");
		Assert.Contains("Canceled Login", declined);
		Assert.DoesNotContain("Share", declined);
	}

	[Fact]
	public void ShareGameover() {
		// (?m) lets ^ and $ match at each line, so the post id must stand alone on its own line.
		Assert.Matches("(?m)^post\\d+$", Run("y\n", "ShareGameover"));
		Assert.Contains("ShareLinkError", Run("n\n", "ShareGameover"));
	}

	[Fact]
	public void ShareUsesTheWebDialog() {
		Assert.Contains("WEB dialog", Run("y\n", "Share"));
	}

	[Fact]
	public void SubmitScoreConnectsFirst() {
		Environment.SetEnvironmentVariable("belranixstudio.circlepong.bestscore", "42");
		Assert.DoesNotContain("Leaderboards", Run("", "SubmitScore", "SubmitScore"));
		Assert.Contains("leaderboard_highscore: 42", Run("y\n", "SubmitScore", "SubmitScore"));
	}

	[Fact]
	public void ShowLeader() {
		Assert.Contains("[y/n]\nLeaderboards", Run("y\n", "showLeader", "showLeader"));
	}
}
