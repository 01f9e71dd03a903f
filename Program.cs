// The Unity host's part: creates both scripts, wakes them and presses the buttons named on the command line.
using System.Linq;
using UnityEngine;

public class Program {
	public static void Main(string[] args) {
		MonoBehaviour[] scripts = { new Facebookmanager(), new GooglePlayLeaderBoard() };
		foreach (var script in scripts) script.Call("Awake");
		foreach (var script in scripts) script.Call("Start");
		foreach (var button in args) {
			scripts.First(s => s.GetType().GetMethod(button) != null).Call(button);
			MonoBehaviour.Pass(1f);
		}
	}
}
