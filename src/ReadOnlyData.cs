/*
 * Declares shared fixed data: achievement ID constants in GPGSIds, the block color names, and
 * delegate types for login, leaderboard and parameterless callbacks.
 */
using System.Collections.Generic;
using UnityEngine;

public static class GPGSIds
{
	public const string achievement_5000_club = "CgkIovGI_MMZEAIQAQ";
	public const string achievement_10000_club = "CgkIovGI_MMZEAIQAg";
	public const string achievement_keep_going = "CgkIovGI_MMZEAIQCQ";
	public const string achievement_20000_club = "CgkIovGI_MMZEAIQAw";
	public const string achievement_share_the_love = "CgkIovGI_MMZEAIQBw";
	public const string achievement_first_timer = "CgkIovGI_MMZEAIQAA";
	public const string achievement_50s = "CgkIovGI_MMZEAIQBg";
	public const string achievement_you_complete_me = "CgkIovGI_MMZEAIQCA";
	public const string achievement_20s = "CgkIovGI_MMZEAIQBQ";
	public const string achievement_10s = "CgkIovGI_MMZEAIQBA";

}

/// <summary>
/// Members take the values 0 to 6 in declaration order, so reordering them changes any stored or
/// cast values.
/// </summary>
public enum BlockColorName
{
    BLUE,
    GREEN,
    ORANGE,
    PURPLE,
    RED,
    TEAL,
    YELLOW
}

/// <summary>
/// Optional parameters let an invoker pass just the success flag, leaving the others at their
/// defaults.
/// </summary>
public delegate void AmazeballsFacebookLoginDelegate(bool success, string name = "", Texture2D profilePic = null, List<FBScore> scores = null);

public delegate void LeaderBoardDelegate(bool success, List<Attempt> Scores);

public delegate void AmazeballsDelegate();
