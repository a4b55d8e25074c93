// Stand-in for the ad manager (an ad service): it prints what it is asked; no ad is ever there,
// so a rewarded video grants nothing.
using UnityEngine;

public enum ReachedPage { Menu, InGame, LevelComplete, LevelFail }

public enum RewardType { Coins, doublecoins, WatchToResume }

public class AdsManager {
	static AdsManager instance;
	public static AdsManager Instance { get { return instance ?? (instance = new AdsManager()); } }

	public float levelCompleteAdDelay = 1;
	public float levelFailAdDelay = 1;

	public void SetStatus(ReachedPage page, int value) { Debug.Log("[ads] status " + page + " " + value); }
	public void SetStatusWithDelay(ReachedPage page, float delay) { Debug.Log("[ads] status " + page + " after " + delay + " s"); }
	public void ShowMoreGames() { Debug.Log("[ads] more games"); }
	public void ShowRewardedVideo(RewardType reward) { Debug.Log("[ads] rewarded video for " + reward + ": no ad available, no reward"); }
}
