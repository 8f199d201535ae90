/*
 * The profile pages and the badge machine screens of the quiz, each drawn by a Do...Page method
 * that takes a drawUpdate flag and is called once to draw and once to take input. Every page first
 * calls DrawHeadingAndBackButton with the state its back button returns to, then lays out labels
 * and buttons in screen fractions, and moves on through SetWantedQuizState. Choices made here go
 * into the shared playerdata and are saved one key at a time through
 * QuizLoadSave.SaveIndividualUnityPlayerPrefs. A spin starts when the roll bar sets
 * badgemachinestate to ROLLING, which sends DoBadgeMachinePage on to the roll page, where
 * BadgeMachineRollUpdate runs the timers until the state becomes REWARD and rewardbadge is given
 * once.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class QuizScript : MonoBehaviour {

	// Seconds the badge machine spins before the badge won is shown.
	private const float BADGE_ROLL_TIME = 2f;

	/// <summary>
	/// Name, title, badge and country, the pages that change them, the achievements, the levels
	/// and signing out.
	/// </summary>
	private void DoProfilePage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_PROFILE), NewQuizState.FRONT_PAGE, drawUpdate);

		DoPageLabel(0.5f, 0.13f, 2, playerdata.name, drawUpdate);
		DoPageLabel(0.5f, 0.18f, 2, GetText(QuizLanguage.textId.TEXTID_TITLE) + " " + GetTitleText(playerdata.title), drawUpdate);
		DoPageLabel(0.5f, 0.23f, 2, GetText(QuizLanguage.textId.TEXTID_CURRENTBADGE) + " " + playerdata.badge, drawUpdate);
		DoPageLabel(0.5f, 0.28f, 2, GetText(QuizLanguage.textId.TEXTID_COUNTRY) + " " + playerdata.country, drawUpdate);

		// The else-if chain lets at most one of these six buttons act in a pass; if two report a
		// tap, the higher one on the screen wins.
		if (DoPageButton(0.5f, 0.36f, Screen.width * 0.8f, Screen.height * 0.05f, fontSize4_smallest, 1, GetText(QuizLanguage.textId.TEXTID_LEVEL) + " " + playerdata.level, drawUpdate))
		{
			SetWantedQuizState(NewQuizState.PROFILE_LEVEL);
		}
		else if (DoPageButton(0.5f, 0.445f, Screen.width * 0.8f, Screen.height * 0.05f, fontSize4_smallest, 2, GetText(QuizLanguage.textId.TEXTID_TITLE), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.PROFILE_TITLE);
		}
		else if (DoPageButton(0.5f, 0.53f, Screen.width * 0.8f, Screen.height * 0.05f, fontSize4_smallest, 3, GetText(QuizLanguage.textId.TEXTID_BADGE), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.PROFILE_AVATAR);
		}
		else if (DoPageButton(0.5f, 0.615f, Screen.width * 0.8f, Screen.height * 0.05f, fontSize4_smallest, 4, GetText(QuizLanguage.textId.TEXTID_COUNTRY), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.PROFILE_COUNTRY);
		}
		else if (DoPageButton(0.5f, 0.70f, Screen.width * 0.8f, Screen.height * 0.05f, fontSize4_smallest, 5, GetText(QuizLanguage.textId.TEXTID_ACHIEVEMENTS), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.PROFILE_ACHIEVEMENTS);
		}
		else if (DoPageButton(0.5f, 0.785f, Screen.width * 0.8f, Screen.height * 0.05f, fontSize4_smallest, 6, GetText(QuizLanguage.textId.TEXTID_MULTIPLAYERLEVELS), drawUpdate))
		{
			SetWantedQuizState(NewQuizState.PROFILE_MULTILEVEL);
		}

		// The markers share the y positions and ids of the Title (0.445, id 2) and Achievements
		// (0.70, id 5) buttons, so each sits at the right end of its row.
		DoNewsMarker(0.88f, 0.445f, 2, GetNewsTitleCount(), drawUpdate);
		DoNewsMarker(0.88f, 0.70f, 5, QuizAchivements.GetAchievementNewsTotal(), drawUpdate);

		// The row at 0.87 is a logout button only while signed in; otherwise the same place holds
		// a plain label.
		if (QuizProfile.UserSignedIn)
		{
			if (DoPageButton(0.5f, 0.87f, Screen.width * 0.8f, Screen.height * 0.05f, fontSize4_smallest, 7, GetText(QuizLanguage.textId.TEXTID_LOGOUT), drawUpdate))
			{
				QuizProfile.SignTheUserOut();
			}
		}
		else
		{
			DoPageLabel(0.5f, 0.87f, 7, GetText(QuizLanguage.textId.TEXTID_NOTSIGNEDIN), drawUpdate);
		}
	}

	private void DoProfileLevelPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_LEVELCAPS), NewQuizState.PROFILE_PAGE, drawUpdate);

		DoPageLabel(0.5f, 0.2f, 1, GetText(QuizLanguage.textId.TEXTID_LEVEL) + " " + playerdata.level, drawUpdate);
		DoPageLabel(0.5f, 0.26f, 2, "XP " + playerdata.XP + " / " + GetLevelUpXp(), drawUpdate);
	}

	/// <summary>
	/// Each category's multiplayer level; tapping one asks for its level leaderboard.
	/// </summary>
	private void DoProfileMultiLevelPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_MULTIPLAYERLEVELS), NewQuizState.PROFILE_PAGE, drawUpdate);

		// Rows step down 0.055 of the screen height from 0.15, so category index 3 sits at 0.15 +
		// 3 * 0.055 = 0.315; its button id is i + 1.
		for (int i = 0; i < (int)QuizData.Category.MAX; i++)
		{
			QuizData.Category category = (QuizData.Category)i;
			string text = GetCategoryName(category) + "  " + GetText(QuizLanguage.textId.TEXTID_LEVEL) + " " + QuizScriptNetworking.NetworkingGetCurrentLevel(category);
			if (DoPageButton(0.5f, 0.15f + i * 0.055f, Screen.width * 0.8f, Screen.height * 0.05f, fontSize4_smallest, i + 1, text, drawUpdate))
			{
				GetMultiplayerLevelUpdate(i, 0f);
			}
		}
		// The leaderboard is drawn from 55% of the screen height down, once QuizLeaderboards
		// reports that it has arrived.
		if (QuizLeaderboards.gotLevelLeaderboards)
		{
			DisplayMultiplayerLevelLeaderboards(drawUpdate, Screen.height * 0.55f, 2);
		}
	}

	/// <summary>
	/// The titles the player holds; the one tapped becomes the player's title.
	/// </summary>
	private void DoProfileTitlePage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_SELECTYOURTITLECAPS), NewQuizState.PROFILE_PAGE, drawUpdate);

		// At most 13 titles are listed, 0.06 apart from 0.17, so the thirteenth (i = 12) sits at
		// 0.89; titles unlocked past that are not shown.
		for (int i = 0; i < TitlesUnlocked.Count && i < 13; i++)
		{
			if (DoPageButton(0.5f, 0.17f + i * 0.06f, Screen.width * 0.8f, Screen.height * 0.05f, fontSize4_smallest, i + 1, GetTitleText(TitlesUnlocked[i]), drawUpdate))
			{
				playerdata.title = TitlesUnlocked[i];
				// Only the title key is saved, and the title news is cleared before going back to
				// the profile.
				QuizLoadSave.SaveIndividualUnityPlayerPrefs("title");
				ResetNewsTitleGained();
				SetWantedQuizState(NewQuizState.PROFILE_PAGE);
			}
			// The marker shows a count of 1 while this title is still among the news, else 0.
			DoNewsMarker(0.88f, 0.17f + i * 0.06f, i + 1, IsThisTitleInNews(TitlesUnlocked[i]) ? 1 : 0, drawUpdate);
		}
	}

	/// <summary>
	/// The badges the player holds, one tier at a time; the one tapped becomes the player's badge.
	/// </summary>
	private void DoProfileAvatarPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_SELECTABADGE), NewQuizState.PROFILE_PAGE, drawUpdate);

		// Tier tabs are 0.24 wide apart from 0.14: tab 0 at 0.14, tab 1 at 0.38, tab 2 at 0.62;
		// their markers sit 0.09 to the right of each.
		for (int i = 0; i < (int)BadgeSelected.MAX; i++)
		{
			if (DoPageButton(0.14f + i * 0.24f, 0.15f, Screen.width * 0.22f, Screen.height * 0.05f, fontSize4_smallest, 1, ((BadgeSelected)i).ToString(), drawUpdate))
			{
				// The tier left has been seen.
				ClearBadgeNewsType(badgeviewer);
				badgeviewer = (BadgeSelected)i;
				SortOutDisplayBadges();
			}
			DoNewsMarker(0.23f + i * 0.24f, 0.15f, 1, GetNewsBadgeCountByType((BadgeSelected)i), drawUpdate);
		}

		// With no list built yet, only the tier tabs are drawn.
		if (badgesGainedShow == null)
		{
			return;
		}
		// Up to 20 badges in two columns: i % 2 picks the column (0.27 or 0.73) and i / 2 the row,
		// so i = 5 lands at x 0.73, y 0.24 + 2 * 0.07 = 0.38. Ids start at 2 because the tabs use
		// 1.
		for (int i = 0; i < badgesGainedShow.Count && i < 20; i++)
		{
			Badges badge = badgesGainedShow[i];
			if (DoPageButton(0.27f + (i % 2) * 0.46f, 0.24f + (i / 2) * 0.07f, Screen.width * 0.44f, Screen.height * 0.05f, fontSize4_smallest, i + 2, badge.ToString(), drawUpdate))
			{
				UsePlayerBadge(badge);
				ResetNewsBadges(true);
				SetWantedQuizState(NewQuizState.PROFILE_PAGE);
			}
			DoNewsMarker(0.47f + (i % 2) * 0.46f, 0.24f + (i / 2) * 0.07f, i + 2, IsThisBagdeInNews(badge) ? 1 : 0, drawUpdate);
		}
	}

	private void DoProfileCountryPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_SELECTACOUNTRY), NewQuizState.PROFILE_PAGE, drawUpdate);

		// The same two-column layout with rows 0.065 apart; no cap here, so every value below
		// Country.MAX gets a button.
		for (int i = 0; i < (int)Country.MAX; i++)
		{
			if (DoPageButton(0.27f + (i % 2) * 0.46f, 0.15f + (i / 2) * 0.065f, Screen.width * 0.44f, Screen.height * 0.05f, fontSize4_smallest, i + 1, ((Country)i).ToString(), drawUpdate))
			{
				SetPlayerCounty((Country)i);
				QuizLoadSave.SaveIndividualUnityPlayerPrefs("country");
				SetWantedQuizState(NewQuizState.PROFILE_PAGE);
			}
		}
	}

	/// <summary>
	/// Each achievement's progress towards its next tier, with a claim button while a reached tier
	/// is unclaimed.
	/// </summary>
	private void DoProfileAchievementsPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_ACHIEVEMENTSCAPS), NewQuizState.PROFILE_PAGE, drawUpdate);

		for (int i = 0; i < (int)QuizAchivements.achivementType.MAX; i++)
		{
			// Rows are 0.09 apart from 0.17, so achievement 4 is at 0.53.
			float posY = 0.17f + i * 0.09f;
			int done = QuizAchivements.GetAchievementLevelsDone(i);
			string progress = QuizAchivements.GetAchievementName(i) + " " + QuizAchivements.GetAchivementPoints(i);
			// Once every level is done there is no next target, so only the points are shown.
			if (done < QuizAchivements.ACHIEVEMENTLEVELMAX)
			{
				progress += " / " + QuizAchivements.GetAchievementPointsNeeded(i, done);
			}
			DoPageLabel(0.35f, posY, Screen.width * 0.6f, Screen.height * 0.05f, i + 1, progress, drawUpdate);

			// The right-hand column holds a claim button while a reward waits, else levels done
			// out of ACHIEVEMENTLEVELMAX.
			if (QuizAchivements.CanRewardBeClaimed(i))
			{
				if (DoPageButton(0.83f, posY, Screen.width * 0.3f, Screen.height * 0.05f, fontSize4_smallest, i + 1, GetText(QuizLanguage.textId.TEXTID_CLAIMREWARD), drawUpdate))
				{
					QuizAchivements.ClaimAchievementReward((QuizAchivements.achivementType)i);
					PlayClaimAchievementSound();
				}
			}
			else
			{
				DoPageLabel(0.83f, posY, Screen.width * 0.3f, Screen.height * 0.05f, i + 1, done + " / " + QuizAchivements.ACHIEVEMENTLEVELMAX, drawUpdate);
			}
			// Per-achievement news comes from the QuizAchivements component on
			// quizAchievementsObject, looked up for each row on both passes.
			DoNewsMarker(0.96f, posY, i + 1, quizAchievementsObject.GetComponent<QuizAchivements>().GetAchievementNewsIndividual(i) ? 1 : 0, drawUpdate);
		}
	}

	/// <summary>
	/// The tokens and the spin bar; a spin goes on to the roll page.
	/// </summary>
	private void DoBadgeMachinePage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_BADGEMACHINE), NewQuizState.FRONT_PAGE, drawUpdate);

		DoPageLabel(0.5f, 0.2f, 1, GetText(QuizLanguage.textId.TEXTID_THISISTHEBADGEMACHINE), drawUpdate);
		DoPageLabel(0.5f, 0.26f, 2, GetText(QuizLanguage.textId.TEXTID_1TOKENPERROLL), drawUpdate);
		// Only whether any token is left is shown, not how many.
		if (playerdata.badgeTokens > 0)
		{
			DoPageLabel(0.5f, 0.32f, 3, GetText(QuizLanguage.textId.TEXTID_ROLLSAVAILABLE), drawUpdate);
		}
		else
		{
			DoPageLabel(0.5f, 0.32f, 3, GetText(QuizLanguage.textId.TEXTID_NOROLLSAVAILABLE), drawUpdate);
		}
		if (badgesGained != null)
		{
			DoPageLabel(0.5f, 0.4f, 4, GetText(QuizLanguage.textId.TEXTID_BADGESCAPS) + " " + badgesGained.Count, drawUpdate);
		}

		// The bar draws and takes its spin tap in one call.
		if (drawUpdate)
		{
			DoBadgeMachineRollBar();
		}
		// Checked on both passes, so the page changes as soon as the roll bar has started a spin.
		if (badgemachinestate == badgeMachineSubState.ROLLING)
		{
			SetWantedQuizState(NewQuizState.BADGE_MACHINE_ROLL);
		}
	}

	/// <summary>
	/// Spins for BADGE_ROLL_TIME, then gives the badge rolled when the spin started and shows it.
	/// </summary>
	private void DoBadgeMachineRollPage(bool drawUpdate)
	{
		DrawHeadingAndBackButton(GetText(QuizLanguage.textId.TEXTID_BADGEMACHINE), NewQuizState.BADGE_MACHINE, drawUpdate);

		// The roll timers advance only on the draw pass, so once per frame.
		if (drawUpdate)
		{
			BadgeMachineRollUpdate();
		}

		// Until the spin is over, the page shows only its heading and back button.
		if (badgemachinestate != badgeMachineSubState.REWARD)
		{
			return;
		}
		DoPageLabel(0.5f, 0.3f, 1, GetText(QuizLanguage.textId.TEXTID_EARNEDNEWBADGE), drawUpdate);
		DoPageLabel(0.5f, 0.36f, 2, rewardbadge.ToString(), drawUpdate);
		if (DoPageButton(0.5f, 0.55f, 3, GetText(QuizLanguage.textId.TEXTID_USETHISBADGE), drawUpdate))
		{
			UsePlayerBadge(rewardbadge);
		}
		else if (rewardbadge != Badges.BADGE_INITITAL && DoPageButton(0.5f, 0.68f, 4, GetText(QuizLanguage.textId.TEXTID_SHARE), drawUpdate))
		{
			// The screenshot is saved in a coroutine; ShareBadgeUnlocked gets the file path once
			// it is written.
			StartCoroutine(saveScreenshotToSDCard(path => {
				ShareBadgeUnlocked(path);
			}));
		}
	}

	/// <summary>
	/// Sets, saves and logs the badge, with the badge name as the event's one parameter.
	/// </summary>
	private static void UsePlayerBadge(Badges badge)
	{
		playerdata.badge = badge;
		QuizLoadSave.SaveIndividualUnityPlayerPrefs("badge");

		Dictionary<string, string> tmpDict = new Dictionary<string, string>();
		tmpDict.Add("Badge", playerdata.badge.ToString());
		FlurryEvents.FlurryLogEvents(FlurryEvents.flurryEventId.PLAY_Changed_Badge.ToString(), tmpDict);
	}

	private void BadgeMachineRollUpdate()
	{
		// Once the state is REWARD this returns at once, so the rest runs only while spinning.
		if (badgemachinestate != badgeMachineSubState.ROLLING)
		{
			return;
		}
		// badgeRollTimer measures the whole spin; badgeMachineTimer measures the gap since the
		// last ratchet tick.
		badgeRollTimer += Time.deltaTime;
		badgeMachineTimer += Time.deltaTime;
		// The ratchet ticks slow down as the spin runs.
		if (badgeMachineTimer > badgeMachineTimerLimit)
		{
			// Each tick resets the gap timer to 0, dropping any overshoot, and lengthens the next
			// gap by 0.02 s: with a gap of L, the following ones are L + 0.02, L + 0.04, and so
			// on.
			badgeMachineTimer = 0;
			badgeMachineTimerLimit += 0.02f;
			PlayBadgeMachineRatchetSound();
		}
		if (badgeRollTimer < BADGE_ROLL_TIME)
		{
			return;
		}

		// The state moves to REWARD before the reward work, so later frames stop at the early
		// return above.
		badgemachinestate = badgeMachineSubState.REWARD;
		if (!doneGiveBadge)
		{
			doneGiveBadge = true;
			// RollOnBadges gives BADGE_INITITAL once the machine is empty; nothing is won then.
			if (rewardbadge != Badges.BADGE_INITITAL)
			{
				// The badge is given first, then the lists of gained badges and badges in the
				// machine are rebuilt from the new state, and only then are the achievement and
				// event counted.
				GivePlayerBadge(rewardbadge);
				GenerateBadgesGained();
				GenerateBadgesInMachine();
				QuizAchivements.IncrementAchivements(QuizAchivements.achivementType.Badges_Earned, 1);
				FlagNumBadgesEarnedEvent();
			}
		}
		if (!doneBadgeBing)
		{
			doneBadgeBing = true;
			PlayBadgeRevealSound();
		}
	}

	private static string GetTitleText(QuizData.Titles title)
	{
		// The title's enum value indexes TitleTextIds, so every title needs an entry at its own
		// position.
		return GetText(QuizLanguage.TitleTextIds[(int)title]);
	}
}
