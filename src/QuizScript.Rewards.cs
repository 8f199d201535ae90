using System;
using UnityEngine;

public partial class QuizScript : MonoBehaviour {

	/// <summary>
	/// XP needed to go from level n to level n + 1 is XP_PER_LEVEL * n; playerdata.XP holds the
	/// XP gained within the current level.
	/// </summary>
	private const int XP_PER_LEVEL = 100;

	// Seconds an award popup stays over the page.
	private const float REWARD_POPUP_TIME = 3f;

	// Coins of the daily login bonus: the reward chest's COINS_10.
	private const int DAILY_REWARD_COINS = 10;

	private static int GetLevelUpXp()
	{
		return XP_PER_LEVEL * Math.Max(playerdata.level, 1);
	}

	public static void GiveXpReward(float amount)
	{
		xpGivenOut = amount;
		playerdata.XP += (int)amount;

		int levelsGained = 0;
		while (playerdata.XP >= GetLevelUpXp())
		{
			playerdata.XP -= GetLevelUpXp();
			playerdata.level++;
			playerdata.newsLevelsGained++;
			levelsGained++;
			AddLastActionPlayer(LastActionType.Levelled_Up, playerdata.level, GetCurrentTimeAsTimeStamp(), true, false);
		}
		QuizLoadSave.SaveAllUnityPlayerPrefs(0, false);

		PlayXpTickSound();
		if (levelsGained > 0)
		{
			PlayLeveUpSound();
			QuizAchivements.IncrementAchivements(QuizAchivements.achivementType.Level, levelsGained);
			DoFlurryLevelGainedEvent();
		}
	}

	public static void RewardBadgeToken(int amount)
	{
		badgeTokens = amount;
		playerdata.badgeTokens += amount;
		playerdata.newsBadgeTokensGained += amount;
		QuizLoadSave.SaveIndividualUnityPlayerPrefs("badgetokens");
	}

	/// <summary>
	/// Pays an achievement's coins and raises the achievement banner; the badge itself is given by
	/// the caller.
	/// </summary>
	public static void RewardAchievementAmount(int amount, string rewardString, Badges badge)
	{
		GivePlayerCoins(amount);
		doAchievementReward = true;
		doAchievementRewardAmount = amount;
		doAchievementRewardString = rewardString;
		doAchiveementBadge = badge;
		achievementRewardTimer = 0.0f;
	}

	/// <summary>
	/// Raises the coins banner; the coins have already been added by GivePlayerCoins.
	/// </summary>
	private static void ShowCoinsAward(int amount, string rewardString)
	{
		doCoinsReward = true;
		doCoinsRewardAmount = amount;
		doCoinsRewardString = rewardString;
		coinsRewardTimer = 0.0f;
	}

	/// <summary>
	/// Draws the coins and achievement popups over the current page while their timers run.
	/// </summary>
	private void DoRewardPopups()
	{
		if (doCoinsReward)
		{
			coinsRewardTimer += Time.deltaTime;
			doCoinsReward = coinsRewardTimer < REWARD_POPUP_TIME;
			DoRewardPopup(0.4f, doCoinsRewardString, doCoinsRewardAmount);
		}
		if (doAchievementReward)
		{
			achievementRewardTimer += Time.deltaTime;
			doAchievementReward = achievementRewardTimer < REWARD_POPUP_TIME;
			DoRewardPopup(0.6f, doAchievementRewardString, doAchievementRewardAmount);
			float size = Screen.width * 0.15f;
			SetBadgeColour(doAchiveementBadge);
			GUI.DrawTexture(new Rect(Screen.width * 0.85f - size / 2f, Screen.height * 0.6f - size / 2f, size, size), badgePicsUsed[badgesToBadgePic[(int)doAchiveementBadge]]);
		}
	}

	// A bar with the reward string and the coins it gave.
	private void DoRewardPopup(float posY, string rewardString, int amount)
	{
		GUI.color = colourLevel4;
		GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * (posY - 0.08f), Screen.width * 0.9f, Screen.height * 0.16f), string.Empty, menuQuestionbar11Style);
		DoPageLabel(0.5f, posY - 0.03f, 0, rewardString, true);
		DoPageLabel(0.5f, posY + 0.04f, 0, amount + " " + GetText(QuizLanguage.textId.TEXTID_COINS), true);
	}

	/// <summary>
	/// Grants a bought extra or tier. doflurryevents is false on a restore, which grants quietly.
	/// </summary>
	public static void SetExtraUnlocked(QuizGeneralIAP.purchaseType type, bool doflurryevents)
	{
		switch (type)
		{
		case QuizGeneralIAP.purchaseType.XP_BOOST:
			playerdata.xpBoostUnlocked = true;
			break;
		case QuizGeneralIAP.purchaseType.DAILY_UNLOCK:
			playerdata.dailysAllUnlocked = true;
			break;
		case QuizGeneralIAP.purchaseType.MULTI_HINT_INCREASE_2:
			playerdata.multiHintLimit = 2;
			break;
		case QuizGeneralIAP.purchaseType.MULTI_HINT_INCREASE_3:
			playerdata.multiHintLimit = 3;
			break;
		case QuizGeneralIAP.purchaseType.TIER_2:
			playerdata.tier2Bought = true;
			break;
		case QuizGeneralIAP.purchaseType.TIER_3:
			playerdata.tier3Bought = true;
			break;
		case QuizGeneralIAP.purchaseType.TIER_4:
			playerdata.tier4Bought = true;
			break;
		case QuizGeneralIAP.purchaseType.TIER_5:
			playerdata.tier5Bought = true;
			break;
		case QuizGeneralIAP.purchaseType.TIER_6:
			playerdata.tier6Bought = true;
			break;
		case QuizGeneralIAP.purchaseType.TIER_7:
			playerdata.tier7Bought = true;
			break;
		case QuizGeneralIAP.purchaseType.TIER_8:
			playerdata.tier8Bought = true;
			break;
		case QuizGeneralIAP.purchaseType.TIER_9:
			playerdata.tier9Bought = true;
			break;
		case QuizGeneralIAP.purchaseType.TIER_10:
			playerdata.tier10Bought = true;
			break;
		case QuizGeneralIAP.purchaseType.TIER_11:
			playerdata.tier11Bought = true;
			break;
		}
		QuizLoadSave.SaveAllUnityPlayerPrefs(0, false);

		if (doflurryevents)
		{
			doExtrasReward = true;
			extrasRewardTimer = 0.0f;
		}
	}

	/// <summary>
	/// Queues a particle effect at the given offset; the list is played out by the particle pass.
	/// </summary>
	private static void AddParticles(ParticleType type, float xoffset, float yoffset, float zoffset)
	{
		Particlelist.Add(new ParticleObjects(type, xoffset, yoffset, zoffset, 0.0f));
	}
}
