using System.Text;
using UnityEngine;
using Prime31;

/// <summary>
/// Two-player matches over a Play Games room. Matchmaking opens a room for the category and theme
/// and waits for an opponent; when none joins in time the player gets a training match against a
/// training opponent instead, and when no room could be opened at all matchmaking times out. Both
/// players build the puzzle from the host's seed and send their scores as messages. The match state
/// moves on whenever it is read.
/// </summary>
public static class QuizScriptNetworking
{
	public enum multiplayerState
	{
		INIT,
		MATCHMAKING,
		MATCHMAKING_TIMEOUT,
		MATCH_FOUND,
		PLAYING
	}

	public enum multiDifficulty
	{
		EASY,
		MED,
		HARD
	}

	public class PlayerInRoom
	{
		public string playerId;
		public int seed;
		public int difficulty;
		public int maxEasy;
		public int maxMed;
		public int maxHard;
	}

	public class MultiRoundScore
	{
		public int scoreP1;
		public int scoreP2;
		public int finishtimeLeftP1;
		public int finishtimeLeftP2;
		public int totalPoints;
		public float multitime;
	}

	private const float MATCHMAKING_WAIT_TIME = 10f;
	// A timed challenge counts a finish with 50 s left as "within 10s".
	private const float ROUND_TIME = 60f;
	private const float TRAINING_ANSWER_TIME = 12f;
	private const string TRAINING_PLAYER_ID = "training_opponent";

	private static multiplayerState currentState = multiplayerState.INIT;
	private static multiDifficulty difficultySelected = multiDifficulty.EASY;
	private static bool doingTrainingMatch;
	private static bool doingTestSeed;
	private static bool roomConnected;
	private static bool playerHasDisconnected;
	private static bool opponentHasDisconnected;
	private static bool myRoundFinished;
	private static bool opponentRoundFinished;
	private static float matchmakingStartTime;
	private static float roundStartTime;
	private static PlayerInRoom me = new PlayerInRoom();
	private static PlayerInRoom opponent = new PlayerInRoom();
	private static MultiRoundScore roundScore = new MultiRoundScore();

	#region Matchmaking

	/// <summary>
	/// Picks this player's seed for the current category and theme and opens a room; only players
	/// of the same category and theme meet in it.
	/// </summary>
	public static void NetworkingFindMeAMatch()
	{
		NetworkingClearTheMatch(false);

		me.playerId = GPGMultiplayer.getLocalParticipantId();
		me.seed = Random.Range(0, QuizScript.PuzzleSeeds[(int)QuizLanguage.languageUsed, (int)QuizScript.currentCategory, (int)QuizScript.currentTheme].Length);
		me.difficulty = (int)difficultySelected;

		currentState = multiplayerState.MATCHMAKING;
		matchmakingStartTime = Time.realtimeSinceStartup;

		// Puts the player on the category's level board.
		QuizLeaderboards.WriteMultiLevelLeaderboardScore(QuizScript.currentCategory, NetworkingGetCurrentLevel(QuizScript.currentCategory));

		int variant = (int)QuizScript.currentCategory * QuizLanguage.numTiers + (int)QuizScript.currentTheme + 1;
		GPGMultiplayer.createQuickMatch(1, 1, variant);
	}

	public static void RoomConnected(bool success)
	{
		roomConnected = success;
	}

	public static void PlayerJoinedRoom(string playerId)
	{
		if (currentState == multiplayerState.MATCHMAKING && opponent.playerId == null)
		{
			opponent.playerId = playerId;
			SendMessage("P|" + me.seed + "|" + me.difficulty);
		}
	}

	public static void PlayerLeftRoom(string playerId)
	{
		if (playerId == opponent.playerId && !doingTrainingMatch)
		{
			opponentHasDisconnected = true;
		}
	}

	public static void MessageReceived(string senderId, byte[] data)
	{
		if (senderId != opponent.playerId)
		{
			return;
		}
		string[] parts = Encoding.UTF8.GetString(data).Split('|');
		switch (parts[0])
		{
		case "P":
			opponent.seed = int.Parse(parts[1]);
			opponent.difficulty = int.Parse(parts[2]);
			if (currentState == multiplayerState.MATCHMAKING)
			{
				currentState = multiplayerState.MATCH_FOUND;
			}
			break;
		case "M":
			opponent.maxEasy = int.Parse(parts[1]);
			opponent.maxMed = int.Parse(parts[2]);
			opponent.maxHard = int.Parse(parts[3]);
			break;
		case "S":
			roundScore.scoreP2 += int.Parse(parts[1]);
			break;
		case "F":
			roundScore.finishtimeLeftP2 = int.Parse(parts[1]);
			roundScore.scoreP2 = int.Parse(parts[2]);
			opponentRoundFinished = true;
			break;
		case "D":
			opponentHasDisconnected = true;
			break;
		}
	}

	/// <summary>
	/// Moves matchmaking and the round on by the time passed.
	/// </summary>
	private static void UpdateMatch()
	{
		if (currentState == multiplayerState.MATCHMAKING && opponent.playerId == null && Time.realtimeSinceStartup - matchmakingStartTime >= MATCHMAKING_WAIT_TIME)
		{
			GPGMultiplayer.leaveRoom();
			if (roomConnected)
			{
				// Nobody joined the room: a training opponent plays the same puzzle instead.
				doingTrainingMatch = true;
				opponent.playerId = TRAINING_PLAYER_ID;
				opponent.seed = me.seed;
				opponent.difficulty = me.difficulty;
				currentState = multiplayerState.MATCH_FOUND;
			}
			else
			{
				currentState = multiplayerState.MATCHMAKING_TIMEOUT;
			}
		}

		if (currentState == multiplayerState.PLAYING)
		{
			roundScore.multitime = Mathf.Max(0f, ROUND_TIME - (Time.realtimeSinceStartup - roundStartTime));
			if (doingTrainingMatch)
			{
				UpdateTrainingOpponent();
			}
		}
	}

	/// <summary>
	/// The training opponent answers the puzzle's answers in order, one every TRAINING_ANSWER_TIME
	/// seconds, as many as its difficulty opens.
	/// </summary>
	private static void UpdateTrainingOpponent()
	{
		int answers = GetAnswersForDifficulty(opponent.difficulty);
		int answered = Mathf.Min(answers, (int)((ROUND_TIME - roundScore.multitime) / TRAINING_ANSWER_TIME));
		int score = 0;
		for (int i = 0; i < answered; i++)
		{
			string answer = QuizEditor.RemoveSpacesFromWord(QuizScript.immediatePuzzleAnswerSorted[i]);
			if (answer != null)
			{
				score += answer.Length;
			}
		}
		roundScore.scoreP2 = score;
		if (answered == answers && !opponentRoundFinished)
		{
			opponentRoundFinished = true;
			roundScore.finishtimeLeftP2 = (int)(ROUND_TIME - answers * TRAINING_ANSWER_TIME);
		}
	}

	private static int GetAnswersForDifficulty(int difficulty)
	{
		if (difficulty == (int)multiDifficulty.MED)
		{
			return 5;
		}
		if (difficulty == (int)multiDifficulty.HARD)
		{
			return 7;
		}
		return 3;
	}

	public static multiplayerState GetCurrentMultiplayerState()
	{
		UpdateMatch();
		return currentState;
	}

	public static bool HasMatchmakingTimedOut()
	{
		return GetCurrentMultiplayerState() == multiplayerState.MATCHMAKING_TIMEOUT;
	}

	public static void SetMultiplayerToInitialState()
	{
		GPGMultiplayer.leaveRoom();
		currentState = multiplayerState.INIT;
	}

	public static bool isDoingTrainingMatch()
	{
		return doingTrainingMatch;
	}

	public static bool DoingMultiplayerMatch()
	{
		return currentState == multiplayerState.MATCH_FOUND || currentState == multiplayerState.PLAYING || doingTestSeed;
	}

	/// <summary>
	/// The player whose participant id sorts first hosts the match; the training opponent never
	/// does.
	/// </summary>
	public static bool AmITheClient()
	{
		return !doingTrainingMatch && opponent.playerId != null && string.CompareOrdinal(me.playerId, opponent.playerId) > 0;
	}

	/// <summary>
	/// Room order: 0 is the host, 1 the client.
	/// </summary>
	public static PlayerInRoom GetPlayerInRoom(int i)
	{
		if ((i == 0) == AmITheClient())
		{
			return opponent;
		}
		return me;
	}

	/// <summary>
	/// Seen from this player: 0 is this player, 1 the opponent.
	/// </summary>
	public static PlayerInRoom GetTempPlayerInRoom(int i)
	{
		if (i == 0)
		{
			return me;
		}
		return opponent;
	}

	/// <summary>
	/// Leaving is allowed while matchmaking or in a match.
	/// </summary>
	public static bool CanMatchBeLeftLegally()
	{
		return currentState != multiplayerState.INIT;
	}

	/// <summary>
	/// Ends the match, whether the player left it (leftByPlayer) or it is cleared for the next one.
	/// </summary>
	public static void NetworkingClearTheMatch(bool leftByPlayer = false)
	{
		GPGMultiplayer.leaveRoom();
		currentState = multiplayerState.INIT;
		doingTrainingMatch = false;
		roomConnected = false;
		playerHasDisconnected = false;
		opponentHasDisconnected = false;
		myRoundFinished = false;
		opponentRoundFinished = false;
		opponent = new PlayerInRoom();
		roundScore = new MultiRoundScore();
		ResetMultiPuzzleGenVars();
	}

	public static void NetworkingPlayerHasDisconected(bool disconnected)
	{
		playerHasDisconnected = disconnected;
	}

	public static bool HasPlayerDisconnected()
	{
		return playerHasDisconnected;
	}

	public static bool HasOpponentDisconnected()
	{
		return opponentHasDisconnected;
	}

	#endregion

	#region Round

	public static multiDifficulty GetMultiDifficultySelected()
	{
		// The AutoBot checks every answer of a seed's puzzle.
		if (doingTestSeed)
		{
			return multiDifficulty.HARD;
		}
		return difficultySelected;
	}

	public static void SetMultiDifficultySelected(multiDifficulty difficulty)
	{
		difficultySelected = difficulty;
	}

	/// <summary>
	/// The puzzle is laid out: this player's maximum scores go to the opponent, who starts with the
	/// same ones until its own arrive, and the round clock starts.
	/// </summary>
	public static void StartRound(int maxEasy, int maxMed, int maxHard)
	{
		me.maxEasy = maxEasy;
		me.maxMed = maxMed;
		me.maxHard = maxHard;
		if (opponent.maxEasy == 0)
		{
			opponent.maxEasy = maxEasy;
			opponent.maxMed = maxMed;
			opponent.maxHard = maxHard;
		}
		SendMessage("M|" + maxEasy + "|" + maxMed + "|" + maxHard);

		currentState = multiplayerState.PLAYING;
		roundStartTime = Time.realtimeSinceStartup;
		roundScore.multitime = ROUND_TIME;
	}

	/// <summary>
	/// The round ends when both players finished or the time ran out.
	/// </summary>
	public static bool IsRoundOver()
	{
		UpdateMatch();
		return currentState == multiplayerState.PLAYING && ((myRoundFinished && opponentRoundFinished) || roundScore.multitime <= 0f);
	}

	public static MultiRoundScore GetMultiRoundScore()
	{
		UpdateMatch();
		return roundScore;
	}

	public static void AddP1MultiRoundScore(int score)
	{
		roundScore.scoreP1 += score;
	}

	public static void SetP1MultiRoundScore(int score)
	{
		roundScore.scoreP1 = score;
	}

	public static void SetMultiRoundScoreTotalPoints(int points)
	{
		roundScore.totalPoints = points;
	}

	public static void ConstructScoreMessage(int score)
	{
		SendMessage("S|" + score);
	}

	/// <summary>
	/// This player finished the puzzle with timeLeft seconds to go.
	/// </summary>
	public static void ConstructFinishEarlyMessage(int timeLeft)
	{
		myRoundFinished = true;
		roundScore.finishtimeLeftP1 = timeLeft;
		SendMessage("F|" + timeLeft + "|" + roundScore.scoreP1);
	}

	public static void ConstructDisconnectMessage()
	{
		SendMessage("D");
	}

	/// <summary>
	/// Messages go to the opponent in the room; outside a match, and to the training opponent,
	/// nothing is sent.
	/// </summary>
	private static void SendMessage(string message)
	{
		if (currentState != multiplayerState.INIT && !doingTrainingMatch && opponent.playerId != null)
		{
			GPGMultiplayer.sendReliableRealTimeMessageToAll(Encoding.UTF8.GetBytes(message));
		}
	}

	#endregion

	#region Levels

	public static int NetworkingGetCurrentLevel(QuizData.Category category)
	{
		QuizScript.PlayerDataStruct data = QuizScript.PlayerData;
		switch ((int)category)
		{
		case 0: return data.multi1Level;
		case 1: return data.multi2Level;
		case 2: return data.multi3Level;
		case 3: return data.multi4Level;
		case 4: return data.multi5Level;
		case 5: return data.multi6Level;
		case 6: return data.multi7Level;
		case 7: return data.multi8Level;
		case 8: return data.multi9Level;
		default: return data.multi10Level;
		}
	}

	public static int NetworkingGetCurrentPoints(QuizData.Category category)
	{
		QuizScript.PlayerDataStruct data = QuizScript.PlayerData;
		switch ((int)category)
		{
		case 0: return data.multi1Points;
		case 1: return data.multi2Points;
		case 2: return data.multi3Points;
		case 3: return data.multi4Points;
		case 4: return data.multi5Points;
		case 5: return data.multi6Points;
		case 6: return data.multi7Points;
		case 7: return data.multi8Points;
		case 8: return data.multi9Points;
		default: return data.multi10Points;
		}
	}

	/// <summary>
	/// limitType 0: the points needed to leave this level; limitType 1: the rounds allowed at this
	/// level, -1 for no limit.
	/// </summary>
	public static int GetMultiRoundLimit(int level, int limitType)
	{
		if (limitType == 1)
		{
			return -1;
		}
		return 10 + level * 5;
	}

	#endregion

	#region Seeds

	public static void ResetMultiPuzzleGenVars()
	{
		QuizScript.genmultipuzzlestate = QuizScript.GenerateMultiPuzzleState.INIT;
		QuizScript.multistartgeneratingpuzzle = false;
		QuizScript.multigeneratedpuzzle = false;
		QuizScript.multisetuppuzzle = false;
		QuizScript.puzzleGenCounter = 0;
	}

	/// <summary>
	/// Lays out one seed's puzzle outside a match, as the AutoBot checks it: until the puzzle is set
	/// up, the game treats it as a match puzzle with both players on that seed.
	/// </summary>
	public static void SetTestSeed(int seed)
	{
		me.seed = seed;
		opponent.seed = seed;
		opponent.playerId = null;
		doingTestSeed = true;
	}

	public static bool IsTestSeed()
	{
		return doingTestSeed;
	}

	public static void TestSeedPuzzleDone()
	{
		doingTestSeed = false;
	}

	#endregion
}
