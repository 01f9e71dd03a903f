// Stand-in for the Unity engine: the members the scripts call, and the engine's part that Program.cs plays.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		static float now;
		static List<Tuple<float, Action>> invokes = new List<Tuple<float, Action>>();

		public void Invoke(string methodName, float time) {
			invokes.Add(Tuple.Create(now + time, (Action)(() => Call(methodName))));
		}

		// As the engine calls Awake: public or not, if the script has one.
		public void Call(string methodName) {
			var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) method.Invoke(this, null);
		}

		public static void Pass(float seconds) {
			now += seconds;
			foreach (var due in invokes.Where(i => i.Item1 <= now).OrderBy(i => i.Item1).ToList()) {
				invokes.Remove(due);
				due.Item2();
			}
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public class Texture2D {
	}

	public static class PlayerPrefs {
		// Set by the rest of the game; here the environment's.
		public static int GetInt(string key) {
			int value;
			int.TryParse(Environment.GetEnvironmentVariable(key), out value);
			return value;
		}
	}
}

namespace UnityEngine.SceneManagement { }
namespace UnityEngine.UI { }
