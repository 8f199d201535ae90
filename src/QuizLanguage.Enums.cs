/*
 * Nested enums of the QuizLanguage component for font styles, sizes, languages and question text
 * ids; most end in a MAX entry.
 */
using UnityEngine;


public partial class QuizLanguage : MonoBehaviour
{
    public enum FontStylesUsed : int
    {
        Comic,

        Japan,

        Korea,

        China,

        RestOfWorld,
        Arial,
        MAX,
    }

    public enum FontSizes : int
    {
        Small,
        Med,
        Large,
        MAX,
    }

    public enum Language : int
    {
        English = 0,
        Espanol,
        Deutsche,
        _4_PORTUGUESE,
        _5_ITALIAN,
        _6_FRENCH,
        _3_ARABIC,
        MAX,
        /// <summary>
        /// Shares the value 6 with _3_ARABIC, one below MAX.
        /// </summary>
        MAX_TEMP = _3_ARABIC,
    }

    public enum normalQuestiontextId : int
    {
        GEOGRAPHY_TIER_1_P1_Q1 = 0,
        /// <summary>
        /// The jump to 20000 makes MAX 20001.
        /// </summary>
        TEXTID_QA_MAX = 20000,
        MAX
    }

    public enum dailyQuestiontextId : int
    {
        TEXTID_DAILY_PUZZLE_QUESTION_START = 0,

        /// <summary>
        /// MAX therefore becomes 4021.
        /// </summary>
        TEXTID_DAILY_PUZZLE_MAX = 4020,

        MAX
    }
};
