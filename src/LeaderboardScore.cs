/*
 * Holds the two text fields that one leaderboard row fills in: player name and score.
 */
using UnityEngine;
using UnityEngine.UI;

public class LeaderboardScore : MonoBehaviour {

	public Text PlayerNameText;
	public Text ScoreText;
}
