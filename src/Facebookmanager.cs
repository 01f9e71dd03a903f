using System;
using Facebook.Unity;
using UnityEngine;
using UnityEngine.SceneManagement;


public class Facebookmanager : MonoBehaviour {
	
	private string lastResponse = string.Empty;
	private string ApiQuery = string.Empty;
	private Texture2D lastResponseTexture;
	
	void Awake() {
		// Init runs only while the SDK is uninitialized; otherwise only an activation event is
		// logged.
		if (!FB.IsInitialized) {
			// Initialize the Facebook SDK
			FB.Init();
		}
		else {
			// Already initialized, signal an app activation App Event
			FB.ActivateApp();
		}
	}
	
	// Log in

	public void LogIn() {
		FB.LogInWithReadPermissions(null, OnLogIn);
	}
	
	/// <summary>
	/// Only FB.IsLoggedIn decides the branch; the result argument is not read.
	/// </summary>
	void OnLogIn(ILoginResult result) {
		if (FB.IsLoggedIn)
		{
			// AccessToken class will have session details
			var aToken = Facebook.Unity.AccessToken.CurrentAccessToken;
			
			Invoke("pop",1f);
		}
		else
		{
			Debug.Log("Canceled Login");
		}
	}
	
	// Pops up the share dialog after a log-in.
	void pop() {
		Share();
	}
	
	// Share
	public void ShareGameover(){

		FB.ShareLink(
			new Uri("https://www.facebook.com/rentemexgames/videos/1462467230464696/"),
			"Crazy Road - Drift to survive! Love this game!", 
			"Can you drift to survive? Try It Now! Free...",
			callback: this.OnShareGameover
		);

	}
	
	void OnShareGameover(IShareResult result) {
		// A cancelled share also takes this branch and logs with no error text.
		if (result.Cancelled || !String.IsNullOrEmpty(result.Error))
		{
			Debug.Log("ShareLinkError: " + result.Error);
		}
		else if (!String.IsNullOrEmpty(result.PostId))
		{
			// Print post identifier of the shared content
			Debug.Log(result.PostId);
		}
		else
		{
			// Share succeeded without postID
			Debug.Log("Share success");
		}
	}


	// Share

	public void Share() {
		// The dialog mode stays set, so ShareGameover also uses it once Share has run.
		FB.Mobile.ShareDialogMode = ShareDialogMode.WEB;
		FB.ShareLink(
			new Uri("https://play.google.com/store/apps/details?id=com.rentemex.circlepingpongbouncing"),
			"Circle Ping Pong Bouncing - Love this game!", 
			"Keep the ball inside the circle ? Try It Now! Free...",
			callback: this.OnShare
		);
	}
	
	



	void OnShare(IShareResult result) {
		if (result == null)
		{
			Debug.Log("Null");
			return;
		}

		if (result.Cancelled || !String.IsNullOrEmpty(result.Error))
		{
			Debug.Log("ShareLinkError: " + result.Error);
		}
		else if (String.IsNullOrEmpty(result.RawResult))
		{
			Debug.Log("Empty Call");
		}
	}
	

	
	void Callback(IGraphResult result) {
		// Cleared first so that a response without a picture never keeps an earlier texture.
		lastResponseTexture = null;
		
		// Some platforms return the empty string instead of null.
		if (!String.IsNullOrEmpty(result.Error)) {
			lastResponse = "Error Response:\n" + result.Error;
		} else if (!ApiQuery.Contains("/picture")) {
			lastResponse = "Success Response:\n" + result.ToString();
		} else {
			lastResponseTexture = result.Texture;
			lastResponse = "Success Response:\n";
		}
	}
	

	
	





}
