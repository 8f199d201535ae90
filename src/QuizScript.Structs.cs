/*
 * Declares the plain data shapes that QuizScript's other parts pass around: one large record of
 * the local player's saved progress, a per-friend summary, a challenge entry, a particle spawn
 * description and an enum of badge selections. Each struct has public mutable fields and a
 * constructor that copies its arguments into them, so nothing here validates, computes or shares
 * state. Because these are value types, assigning one to a variable or passing it by value
 * produces an independent copy, and edits to that copy never reach the original unless it is
 * written back.
 */
using UnityEngine;
using UI;

public partial class QuizScript : MonoBehaviour
{
    /// <summary>
    /// Holds the player's whole profile in one value: identity and rank, currency, purchase flags,
    /// social reward flags, dates of daily events, per-slot multiplayer stats, lifetime counters,
    /// news counters and the current challenge. With this many fields every assignment duplicates
    /// all of them, and a field changed through a copy returned by a List indexer or a property is
    /// lost unless the modified struct is stored back. default(PlayerDataStruct) leaves every
    /// number at zero, every bool false, every enum at its zero member and name null.
    /// </summary>
    public struct PlayerDataStruct
    {
        public string name;
        public QuizData.Titles title;
        public int level;
        public int XP;
        public Badges badge;
        public int coins;
        public int badgeTokens;
        /// <summary>
        /// The eleven tiers are separate flags rather than an array, so code that picks a tier by
        /// number needs its own mapping from number to field, and another tier means a new field, a
        /// constructor parameter and an assignment.
        /// </summary>
        public bool tier1Bought;
        public bool tier2Bought;
        public bool tier3Bought;
        public bool tier4Bought;
        public bool tier5Bought;
        public bool tier6Bought;
        public bool tier7Bought;
        public bool tier8Bought;
        public bool tier9Bought;
        public bool tier10Bought;
        public bool tier11Bought;
        public bool dailysAllUnlocked;
        public bool xpBoostUnlocked;

        /// <summary>
        /// Each social reward has its own independent flag; setting one has no effect on the
        /// others.
        /// </summary>
        public bool freeCoinGamecenter;
        public bool freeCoinFacebook;
        public bool freeCoinTwitter;
        public bool freeAchievementBrag;
        public bool freefriendInvite;

        public ColourScheme colourSchemeUsed;
        public float timeSincePay;
        public int languageUsed;
        public bool authenticateInit;
        public bool authenticateSuccess;
        public QuizData.Theme lastThemeReleased; //last theme to have a new tier released
        public int lastDailyPuzzle;

        /// <summary>
        /// The last daily reward date is split into three integers, so any check against today has
        /// to compare day, month and year together; matching on the day alone would treat the same
        /// day number in another month as already claimed.
        /// </summary>
        public int lastDailyRewardDay;
        public int lastDailyRewardMonth;
        public int lastDailyRewardYear;

        /// <summary>
        /// Unlike the reward date just above, this date is held in a single int rather than split
        /// into parts.
        /// </summary>
        public int lastDateLeaderboardWrite;

        /// <summary>
        /// The two most recent actions are kept as data and type pairs, the same shape
        /// FriendsStruct uses for its lastaction fields, so a pair can be copied across field by
        /// field.
        /// </summary>
        public int lastAction1Data;
        public LastActionType lastAction1Type;
        public int lastAction2Data;
        public LastActionType lastAction2Type;
        public QuizData.Category lastPlayedCategory;
        public QuizData.Theme lastPlayedTheme;

        /// <summary>
        /// These timestamps are doubles, while FriendsStruct holds lastlogintime as a long, so
        /// moving a value between the two needs an explicit conversion.
        /// </summary>
        public double myNewsTimeStamp;
        public double friendsNewsTimeStamp;
        public double otherNewsTimeStamp;

        public int numBoots;
        public int numPurchase;
        public int numVideoviews;
        public int numPuzzlesCompleted;
        public int numDailyPuzzlesCompleted;
        public int numHintsUsed;

        /// <summary>
        /// Ten multiplayer slots, each a Level, Points and Games triple named by its slot number.
        /// Since they are flat fields, code addressing a slot by number must branch over them, and
        /// the newsMulti1Gained to newsMulti10Gained counters further down follow the same 1 to 10
        /// numbering.
        /// </summary>
        public int multi1Level;
        public int multi1Points;
        public int multi1Games;
        public int multi2Level;
        public int multi2Points;
        public int multi2Games;
        public int multi3Level;
        public int multi3Points;
        public int multi3Games;
        public int multi4Level;
        public int multi4Points;
        public int multi4Games;
        public int multi5Level;
        public int multi5Points;
        public int multi5Games;
        public int multi6Level;
        public int multi6Points;
        public int multi6Games;
        public int multi7Level;
        public int multi7Points;
        public int multi7Games;
        public int multi8Level;
        public int multi8Points;
        public int multi8Games;
        public int multi9Level;
        public int multi9Points;
        public int multi9Games;
        public int multi10Level;
        public int multi10Points;
        public int multi10Games;
        public int multiWinsToday;
        public int multiWinsTodayRank;
        public int multiWinsAllTime;
        public int multiWinsAllTimeRank;
        public bool loggedInWithTwitter;
        public Country country;
        public int multiHintLimit;

        public int numDailyBronze;
        public int numDailySilver;
        public int numDailyGold;

        public int newuserVersion;
        public int tutorialflags;

        public int tutorialflags2;


        /// <summary>
        /// These counters are kept apart from the num counters above, for example numHintsUsed
        /// beside achivement_Hints_Used, so updating one leaves the other unchanged.
        /// </summary>
        public int achivement_Coins_Earned;
        public int achivement_Badges_Earned;
        public int achivement_Hints_Used;
        public int achivement_Level;
        public int achivement_Puzzles_Completed;
        public int achivement_Daily_Puzzles_Completed;
        public int achivement_Multiplayer_Levels;
        public int achivement_Multiplayer_Wins;

        /// <summary>
        /// One gain counter per news category; like every other number here they start at zero in a
        /// default value and have no upper bound beyond int.
        /// </summary>
        public int newsBadgeTokensGained;
        public int newsTitlesGained;
        public int newsLevelsGained;
        public int newsMulti1Gained;
        public int newsMulti2Gained;
        public int newsMulti3Gained;
        public int newsMulti4Gained;
        public int newsMulti5Gained;
        public int newsMulti6Gained;
        public int newsMulti7Gained;
        public int newsMulti8Gained;
        public int newsMulti9Gained;
        public int newsMulti10Gained;
        public QuizData.Theme newsLastTierChecked;
        public int newsLastDailyChecked;

        public bool haveDoneVote;

        public bool notificationsOn;
        public bool notificationsAsk;
        public int gachaRoll;
        public bool doneMultiChallengeIntro;

        /// <summary>
        /// These fields mirror ChallengeItem's type, score, category, theme and randomPicked, but
        /// carry nothing for its limit, text ids or reward.
        /// </summary>
        public ChallengeType challengetype;
        public int challengescore;
        public QuizData.Category challengeCategory;
        public QuizData.Theme challengeTheme;
        public int challengeRandom;

        public int xpBoostGames;
        public int hintlimitBoostGames;
        public int supersonicPointTotal;
        public int trainingLevel;

        public int pn1;
        public int pn2;
        public int pn3;
        public int pn4;
        public int pn5;
        public int pn6;
        public int pn7;

        /// <summary>
        /// Held as floats, unlike newuserVersion, which is an int; exact equality between float
        /// versions depends on both sides rounding to the same value.
        /// </summary>
        public float voteVersion;
        public int hashtagsequence;
        public float dailyTweetVersion;
        public bool doneTwitterCheck;

        /// <summary>
        /// Callers must pass well over a hundred arguments in exactly this order. Many neighbours
        /// share a type, in long runs of bool and int, so two swapped arguments still compile and
        /// quietly land in the wrong fields; named arguments guard against that. A new value needs
        /// a field, a parameter here and an assignment below.
        /// </summary>
        public PlayerDataStruct(string name, QuizData.Titles title, int level, int XP, Badges badge, int coins, int badgeTokens,
            bool tier1Bought, bool tier2Bought, bool tier3Bought, bool tier4Bought, bool tier5Bought, bool tier6Bought, bool tier7Bought, bool tier8Bought, bool tier9Bought, bool tier10Bought,
            bool tier11Bought, bool cat1Subs, bool cat2Subs, bool cat3Subs, bool cat4Subs,
            bool cat5Subs, bool cat6Subs, bool cat7Subs, bool cat8Subs, bool cat9Subs, bool cat10Subs, bool dailysAllUnlocked, bool xpBoostUnlocked,
            bool freeCoinGamecenter, bool freeCoinFacebook, bool freeCoinTwitter, bool freeAchievementBrag, bool freefriendInvite,
             ColourScheme colourSchemeUsed, float timeSincePay, int languageUsed, bool authenticateInit, bool authenticateSuccess, QuizData.Theme lastThemeReleased,
            int lastDailyPuzzle, int lastDailyRewardDay, int lastDailyRewardMonth, int lastDailyRewardYear, int lastDateLeaderboardWrite,
            int lastAction1Data, LastActionType lastAction1Type, int lastAction2Data, LastActionType lastAction2Type, QuizData.Category lastPlayedCategory, QuizData.Theme lastPlayedTheme,
            double myNewsTimeStamp, double friendsNewsTimeStamp, double otherNewsTimeStamp,
            int numBoots, int numPurchase, int numVideoviews, int numPuzzlesCompleted, int numDailyPuzzlesCompleted, int numHintsUsed,
            int multi1Level, int multi1Points, int multi1Games,
            int multi2Level, int multi2Points, int multi2Games,
            int multi3Level, int multi3Points, int multi3Games,
            int multi4Level, int multi4Points, int multi4Games,
            int multi5Level, int multi5Points, int multi5Games,
            int multi6Level, int multi6Points, int multi6Games,
            int multi7Level, int multi7Points, int multi7Games,
            int multi8Level, int multi8Points, int multi8Games,
            int multi9Level, int multi9Points, int multi9Games,
            int multi10Level, int multi10Points, int multi10Games,
            int multiWinsToday, int multiWinsTodayRank,
            int multiWinsAllTime, int multiWinsAllTimeRank, bool loggedInWithTwitter, Country country, int multiHintLimit,
            int numDailyBronze, int numDailySilver, int numDailyGold, int newuserVersion, int tutorialflags, int tutorialflags2, bool tutorialCompleted,
            int achivement_Coins_Earned, int achivement_Badges_Earned, int achivement_Hints_Used,
            int achivement_Level, int achivement_Puzzles_Completed, int achivement_Daily_Puzzles_Completed,
            int achivement_Multiplayer_Levels, int achivement_Multiplayer_Wins,
            int newsBadgeTokensGained, int newsTitlesGained,
            int newsLevelsGained,
            int newsMulti1Gained,
            int newsMulti2Gained,
            int newsMulti3Gained,
            int newsMulti4Gained,
            int newsMulti5Gained,
            int newsMulti6Gained,
            int newsMulti7Gained,
            int newsMulti8Gained,
            int newsMulti9Gained,
            int newsMulti10Gained,
            QuizData.Theme newsLastTierChecked, int newsLastDailyChecked,
            bool haveDoneVote, bool notificationsOn, bool notificationsAsk, int gachaRoll, bool doneMultiChallengeIntro,
            ChallengeType challengetype, int challengescore, QuizData.Category challengeCategory, QuizData.Theme challengeTheme, int challengeRandom,
            int xpBoostGames, int hintlimitBoostGames, int supersonicPointTotal, int trainingLevel,
            int pn1, int pn2, int pn3, int pn4, int pn5, int pn6, int pn7, float voteVersion, int hashtagsequence, float dailyTweetVersion, bool doneTwitterCheck)
        {

            // Every field is assigned from the parameter of the same name. A new field needs its
            // own line in this body, or, depending on the language version, the constructor either
            // fails to compile or leaves that field at its default.
            this.name = name;
            this.title = title;
            this.level= level;
            this.XP = XP;
            this.badge= badge;
            this.coins= coins;
            this.badgeTokens= badgeTokens;
            this.tier1Bought = tier1Bought;
            this.tier2Bought= tier2Bought;
            this.tier3Bought= tier3Bought;
            this.tier4Bought= tier4Bought;
            this.tier5Bought= tier5Bought;
            this.tier6Bought= tier6Bought;
            this.tier7Bought= tier7Bought;
            this.tier8Bought= tier8Bought;
            this.tier9Bought= tier9Bought;
            this.tier10Bought= tier10Bought;
            this.tier11Bought = tier11Bought;
            this.dailysAllUnlocked= dailysAllUnlocked;
            this.xpBoostUnlocked= xpBoostUnlocked;

            this.freeCoinGamecenter = freeCoinGamecenter;
            this.freeCoinFacebook = freeCoinFacebook;
            this.freeCoinTwitter = freeCoinTwitter;
            this.freeAchievementBrag = freeAchievementBrag;
            this.freefriendInvite = freefriendInvite;

            this.colourSchemeUsed= colourSchemeUsed;
            this.timeSincePay= timeSincePay;
            this.languageUsed= languageUsed;
            this.authenticateInit= authenticateInit;
            this.authenticateSuccess= authenticateSuccess;
            this.lastThemeReleased= lastThemeReleased;
            this.lastDailyPuzzle= lastDailyPuzzle;

            this.lastDailyRewardDay = lastDailyRewardDay;
            this.lastDailyRewardMonth = lastDailyRewardMonth;
            this.lastDailyRewardYear = lastDailyRewardYear;

            this.lastDateLeaderboardWrite = lastDateLeaderboardWrite;

            this.lastAction1Data= lastAction1Data;
            this.lastAction1Type= lastAction1Type;
            this.lastAction2Data= lastAction2Data;
            this.lastAction2Type= lastAction2Type;
            this.lastPlayedCategory= lastPlayedCategory;
            this.lastPlayedTheme= lastPlayedTheme;

            this.myNewsTimeStamp=myNewsTimeStamp;
            this.friendsNewsTimeStamp=friendsNewsTimeStamp;
            this.otherNewsTimeStamp=otherNewsTimeStamp;

            this.numBoots= numBoots;
            this.numPurchase= numPurchase;
            this.numVideoviews= numVideoviews;
            this.numPuzzlesCompleted= numPuzzlesCompleted;
            this.numDailyPuzzlesCompleted= numDailyPuzzlesCompleted;
            this.numHintsUsed= numHintsUsed;

            // These thirty assignments follow the slot numbering of the field declarations one to
            // one, so a slip here shifts one slot's stats into another without any compile error.
            this.multi1Level= multi1Level;
            this.multi1Points= multi1Points;
            this.multi1Games= multi1Games;
            this.multi2Level= multi2Level;
            this.multi2Points= multi2Points;
            this.multi2Games= multi2Games;
            this.multi3Level= multi3Level;
            this.multi3Points= multi3Points;
            this.multi3Games= multi3Games;
            this.multi4Level= multi4Level;
            this.multi4Points= multi4Points;
            this.multi4Games= multi4Games;
            this.multi5Level= multi5Level;
            this.multi5Points= multi5Points;
            this.multi5Games= multi5Games;
            this.multi6Level= multi6Level;
            this.multi6Points= multi6Points;
            this.multi6Games= multi6Games;
            this.multi7Level= multi7Level;
            this.multi7Points= multi7Points;
            this.multi7Games= multi7Games;
            this.multi8Level= multi8Level;
            this.multi8Points= multi8Points;
            this.multi8Games= multi8Games;
            this.multi9Level= multi9Level;
            this.multi9Points= multi9Points;
            this.multi9Games= multi9Games;
            this.multi10Level= multi10Level;
            this.multi10Points= multi10Points;
            this.multi10Games= multi10Games;
            this.multiWinsToday= multiWinsToday;
            this.multiWinsTodayRank= multiWinsTodayRank;
            this.multiWinsAllTime= multiWinsAllTime;
            this.multiWinsAllTimeRank= multiWinsAllTimeRank;
            this.loggedInWithTwitter = loggedInWithTwitter;
            this.country = country;
            this.multiHintLimit = multiHintLimit;

            this.numDailyBronze = numDailyBronze;
            this.numDailySilver = numDailySilver;
            this.numDailyGold = numDailyGold;

            this.newuserVersion = newuserVersion;
            this.tutorialflags = tutorialflags;
            this.tutorialflags2 = tutorialflags2;

            this.achivement_Coins_Earned = achivement_Coins_Earned;
            this.achivement_Badges_Earned = achivement_Badges_Earned;
            this.achivement_Hints_Used = achivement_Hints_Used;
            this.achivement_Level = achivement_Level;
            this.achivement_Puzzles_Completed = achivement_Puzzles_Completed;
            this.achivement_Daily_Puzzles_Completed = achivement_Daily_Puzzles_Completed;
            this.achivement_Multiplayer_Levels = achivement_Multiplayer_Levels;
            this.achivement_Multiplayer_Wins = achivement_Multiplayer_Wins;


            this.newsBadgeTokensGained = newsBadgeTokensGained;
            this.newsTitlesGained = newsTitlesGained;
            this.newsLevelsGained = newsLevelsGained;
            this.newsMulti1Gained = newsMulti1Gained;
            this.newsMulti2Gained = newsMulti2Gained;
            this.newsMulti3Gained = newsMulti3Gained;
            this.newsMulti4Gained = newsMulti4Gained;
            this.newsMulti5Gained = newsMulti5Gained;
            this.newsMulti6Gained = newsMulti6Gained;
            this.newsMulti7Gained = newsMulti7Gained;
            this.newsMulti8Gained = newsMulti8Gained;
            this.newsMulti9Gained = newsMulti9Gained;
            this.newsMulti10Gained = newsMulti10Gained;
            this.newsLastTierChecked = newsLastTierChecked;
            this.newsLastDailyChecked = newsLastDailyChecked;

            this.haveDoneVote = haveDoneVote;

            this.notificationsOn = notificationsOn;
            this.notificationsAsk = notificationsAsk;
            this.gachaRoll = gachaRoll;
            this.doneMultiChallengeIntro = doneMultiChallengeIntro;

            this.challengetype = challengetype;
            this.challengescore = challengescore;
            this.challengeCategory = challengeCategory;
            this.challengeTheme = challengeTheme;
            this.challengeRandom = challengeRandom;

            this.xpBoostGames = xpBoostGames;
            this.hintlimitBoostGames = hintlimitBoostGames;
            this.supersonicPointTotal = supersonicPointTotal;
            this.trainingLevel = trainingLevel;

            this.pn1 = pn1;
            this.pn2 = pn2;
            this.pn3 = pn3;
            this.pn4 = pn4;
            this.pn5 = pn5;
            this.pn6 = pn6;
            this.pn7 = pn7;

            this.voteVersion = voteVersion;
            this.hashtagsequence = hashtagsequence;
            this.dailyTweetVersion = dailyTweetVersion;
            this.doneTwitterCheck = doneTwitterCheck;
        }
    }

    /// <summary>
    /// Lists the four badge levels a player can select, plus a final sentinel member.
    /// </summary>
    public enum BadgeSelected
    {
        NORMAL,
        BRONZE,
        SILVER,
        GOLD,
        /// <summary>
        /// With default numbering NORMAL is 0 and GOLD is 3, so MAX is 4, one past the last real
        /// selection. Inserting or reordering members shifts these values, which matters wherever
        /// the enum is stored or compared as an integer.
        /// </summary>
        MAX
    }

    /// <summary>
    /// A smaller per-friend snapshot: name, last login, badge, title, level and the two latest
    /// actions, with none of the player's currency or counters. Its names are lower-case forms of
    /// PlayerDataStruct's, such as lastaction1data against lastAction1Data, so copying between the
    /// two has to map names by hand.
    /// </summary>
    public struct FriendsStruct
    {
        public string name;
        public long lastlogintime;
        /// <summary>
        /// Same Badges type as PlayerDataStruct.badge, though the field is named badgeId here.
        /// </summary>
        public Badges badgeId;
        public QuizData.Titles title;
        public int level;
        public int lastaction1data;
        public QuizScript.LastActionType lastaction1type;
        public int lastaction2data;
        public QuizScript.LastActionType lastaction2type;

        /// <summary>
        /// Copies each argument into the field of the same name. The four action arguments are all
        /// int or LastActionType, so swapping the first and second pair still compiles.
        /// </summary>
        public FriendsStruct(string name, long lastlogintime, Badges badgeId, QuizData.Titles title, int level, int lastaction1data, LastActionType lastaction1type, int lastaction2data, LastActionType lastaction2type)
        {
            this.name = name;
            this.lastlogintime = lastlogintime;
            this.badgeId = badgeId;
            this.title = title;
            this.level = level;
            this.lastaction1data = lastaction1data;
            this.lastaction1type = lastaction1type;
            this.lastaction2data = lastaction2data;
            this.lastaction2type = lastaction2type;
        }
    }

    /// <summary>
    /// Describes one challenge: its type, a limit, two text keys for its title and description, the
    /// reward, and the category, theme and random pick it applies to, plus the score reached.
    /// </summary>
    public struct ChallengeItem
    {
        public QuizScript.ChallengeType type;
        /// <summary>
        /// limit, reward and score are stored without any range check, so zero or negative values
        /// pass through unchanged.
        /// </summary>
        public int limit;
        public QuizLanguage.textId textId;
        public QuizLanguage.textId descId;
        public int reward;
        public QuizData.Category category;
        public QuizData.Theme theme;
        /// <summary>
        /// Corresponds to challengeRandom in PlayerDataStruct, just as score corresponds to
        /// challengescore.
        /// </summary>
        public int randomPicked;
        public int score;

        /// <summary>
        /// Positional constructor; textId and descId share a type, so swapping them still compiles
        /// and shows the description where the title belongs.
        /// </summary>
        public ChallengeItem(QuizScript.ChallengeType type, int limit, QuizLanguage.textId textId, QuizLanguage.textId descId, int reward, QuizData.Category category, QuizData.Theme theme, int randomPicked, int score)
        {
            this.type = type;
            this.limit = limit;
            this.textId = textId;
            this.descId = descId;
            this.reward = reward;
            this.category = category;
            this.theme = theme;
            this.randomPicked = randomPicked;
            this.score = score;
        }
    }

    /// <summary>
    /// Describes one particle effect to spawn: which type, where relative to some origin, and after
    /// what delay.
    /// </summary>
    public struct ParticleObjects
    {
        public QuizScript.ParticleType type;   // Type
        public float xoffset;   // x offset
        public float yoffset;
        public float zoffset;
        /// <summary>
        /// The offsets and this delay are raw floats; no unit or range is enforced here, so
        /// negative values are stored as given.
        /// </summary>
        public float delay;

        /// <summary>
        /// Copies each argument into the field of the same name. The four float arguments come in a
        /// row, so passing them out of order still compiles.
        /// </summary>
        public ParticleObjects(QuizScript.ParticleType type, float xoffset, float yoffset, float zoffset, float delay)
        {
            this.type = type;
            this.xoffset = xoffset;
            this.yoffset = yoffset;
            this.zoffset = zoffset;
            this.delay = delay;
        }
    }
}
