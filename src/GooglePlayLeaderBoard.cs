/*
 * Submits the saved best score to a Google Play leaderboard, then shows the leaderboard after half
 * a second; when not connected, either call only tries to connect.
 */
using UnityEngine;
using UnityEngine.UI;

public class GooglePlayLeaderBoard : MonoBehaviour {

	bool GameCenterInit;
	string LEADERBOARD_NAME = "leaderboard_highscore";

	


	// Use this for initialization
	void Start () {
		
	}
public 	void SubmitScore(){

		if (GameCenterInit) {
			GooglePlayManager.Instance.SubmitScore (LEADERBOARD_NAME, PlayerPrefs.GetInt ("belranixstudio.circlepong.bestscore"), string.Empty);
			Invoke("showLeader",0.5f);
		} else {
			LBConnect ();
		}
		
	}
	public void showLeader(){
		if (GameCenterInit) {
			GooglePlayManager.Instance.ShowLeaderBoardsUI ();
		} else {
			LBConnect ();
		}
	}
	public void LBConnect(){
		GooglePlayConnection.Instance.Connect ();
		// Read right after Connect returns; if it is still false, later calls retry connecting
		// instead of submitting.
		GameCenterInit = GooglePlayConnection.Instance.IsConnected;
	}

}
