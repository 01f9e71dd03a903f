// Stand-in for the Facebook SDK for Unity: the members Facebookmanager calls; its dialogs ask at the console.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity {
	public enum ShareDialogMode { AUTOMATIC, WEB }

	public interface ILoginResult { }

	public interface IShareResult {
		bool Cancelled { get; }
		string Error { get; }
		string PostId { get; }
		string RawResult { get; }
	}

	public interface IGraphResult {
		string Error { get; }
		Texture2D Texture { get; }
	}

	class Result : ILoginResult, IShareResult {
		public bool Cancelled { get; set; }
		public string Error { get; set; }
		public string PostId { get; set; }
		public string RawResult { get; set; }
	}

	public class AccessToken {
		public static AccessToken CurrentAccessToken { get; set; }
	}

	public static class FB {
		static int posts;

		public static bool IsInitialized { get; private set; }

		public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }

		public static class Mobile {
			public static ShareDialogMode ShareDialogMode { get; set; }
		}

		/// <summary>
		/// Initializes at once and takes no callbacks, unlike the real SDK, whose Init completes
		/// asynchronously.
		/// </summary>
		public static void Init() {
			IsInitialized = true;
			Debug.Log("FB initialized");
		}

		public static void ActivateApp() {
			Debug.Log("FB app activated");
		}

		public static void LogInWithReadPermissions(IEnumerable<string> permissions, Action<ILoginResult> callback) {
			AccessToken.CurrentAccessToken = Ask("Log in?") ? new AccessToken() : null;
			callback(new Result());
		}

		/// <summary>
		/// Title and description are ignored; a yes at the console gives a numbered post id.
		/// </summary>
		public static void ShareLink(Uri contentURL, string contentTitle, string contentDescription, Action<IShareResult> callback) {
			var result = new Result();
			if (Ask("Share " + contentURL + " in the " + Mobile.ShareDialogMode + " dialog?")) {
				result.PostId = result.RawResult = "post" + ++posts;
			} else {
				result.Cancelled = true;
			}
			callback(result);
		}

		static bool Ask(string question) {
			Debug.Log(question + " [y/n]");
			return Console.ReadLine() == "y";
		}
	}
}
