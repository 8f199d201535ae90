/*
 * Defines small value types that pair a label or action with a time, a number or a chance, and
 * fills two static hashtag lookup tables. It also holds three helpers that send a screenshot path
 * and message text to the Android native share sheet through Prime31's EtceteraAndroid.
 * InitDailyPuzzleHashtags fills a one-dimensional table indexed by daily puzzle number.
 * InitPuzzleHashtags fills a two-dimensional table indexed by the integer values of a category and
 * a theme enum. Both methods contain nothing but assignments, so they must run after the static
 * arrays are allocated and before any code reads a tag. ShareAskForHelp reads shared static state
 * (daily-puzzle flag, active puzzle, current category and theme, chosen language) to pick a
 * localized puzzle name for its message.
 */
using UnityEngine;
using Prime31;

public partial class QuizScript : MonoBehaviour 
{
	/// <summary>
	/// Value type pairing a label with a float time. As a struct it is copied on assignment, so
	/// editing a copy held in a list or local does not change the original.
	/// </summary>
	public struct TimedItem
	{
		public string name;
		public float time;
		
		/// <summary>
		/// Assigns both fields. In C# versions before 11, a struct constructor has to assign every
		/// field before it returns, so a new field must be set here too.
		/// </summary>
		public TimedItem(string name, float time) 
		{
	        this.name = name;
	        this.time = time;
		}
	}
	/// <summary>
	/// Value type for one news entry, holding its label, a double timestamp, the last action with
	/// its integer payload, a second action-type value, a description, a badge and an integer icon
	/// number. Being a struct, each copy is independent.
	/// </summary>
	public struct NewsStruct
	{
		public string name;
		public double timestamp;

		/// <summary>
		/// Paired with lastActionData: the meaning of the integer depends on which LastActionType
		/// value is stored here.
		/// </summary>
		public LastActionType lastAction;
		public int lastActionData;
		
		/// <summary>
		/// Separate from lastAction above: this field uses the lastActionType type, while
		/// lastAction uses LastActionType, and the constructor fills the two from separate
		/// arguments.
		/// </summary>
		public lastActionType lastactionType;
		public string desc;
		public Badges badge;
		/// <summary>
		/// Plain integer icon number; nothing in this struct checks its range.
		/// </summary>
		public int systemIcon;

		/// <summary>
		/// Copies each stored argument into the field of the same name, in declaration order. The
		/// type has no other constructor, so every field is set here from the caller's values, with
		/// no defaults or checks.
		/// </summary>
		public NewsStruct(string name, double timestamp, LastActionType lastAction, int lastActionData, lastActionType lastactionType, string desc, bool usedInNewsticker, Badges badge, int systemIcon) 
		{
	        this.name = name;
	        this.timestamp = timestamp;
			this.lastAction = lastAction;
			this.lastActionData = lastActionData;
			this.lastactionType = lastactionType;
	        this.desc = desc;
			this.badge = badge;
			this.systemIcon = systemIcon;
		}
	}
	/// <summary>
	/// Value type recording one action: its type, an integer payload, a text description and a
	/// double timestamp. It covers the action fields of NewsStruct plus a description, without a
	/// label, badge or icon.
	/// </summary>
	public struct LastActionStruct
	{
		public LastActionType lastAction;
		public int lastActionData;
		public string lastActionDesc;
		public double timeStamp;
		
		/// <summary>
		/// Assigns all four fields straight from the arguments, with no validation of the payload
		/// or timestamp.
		/// </summary>
		public LastActionStruct(LastActionType lastAction, int lastActionData, string lastActionDesc, double timeStamp) 
		{
			this.lastAction = lastAction;
			this.lastActionData = lastActionData;
			this.lastActionDesc = lastActionDesc;
			this.timeStamp = timeStamp;
		}
	}
	/// <summary>
	/// Value type pairing a BonusType with an integer chance. The constructor stores the chance
	/// exactly as given, so any range such as 0–100 has to be enforced by whoever builds or reads
	/// these values.
	/// </summary>
	public struct bonusPercentage
	{
		public BonusType bonusType;
		public int chance;

		/// <summary>
		/// Copies both arguments into the fields; a negative or very large chance is kept
		/// unchanged.
		/// </summary>
		public bonusPercentage(BonusType bonusType, int chance) 
		{
			this.bonusType = bonusType;
			this.chance = chance;
		}
	}
	/// <summary>
	/// Fills DailyPuzzleTwitterHashtag at indices 0 through 200, so the array must already exist
	/// with at least 201 slots. A null array raises NullReferenceException on the first assignment,
	/// and a shorter one raises IndexOutOfRangeException at the first index past its end. Entries
	/// written earlier stay in place until that point. The method can be called again, and it
	/// simply overwrites the same 201 slots.
	/// </summary>
	public static void InitDailyPuzzleHashtags()
	{
		// Built by appending the index to a fixed prefix, so slot 0 gets the prefix followed by
		// "0". Indices 182 through 200 below use the same pattern with their own numbers.
		DailyPuzzleTwitterHashtag[0] = "#ashbgahsdsah" + 0;
		// From here through index 181, each slot gets a literal tag string. Some slots share the
		// same text, and a lookup simply returns whatever string sits at that index.
		DailyPuzzleTwitterHashtag[1] = "#animals";
		DailyPuzzleTwitterHashtag[2] = "#avatar";
		DailyPuzzleTwitterHashtag[3] = "#katyperry";
		DailyPuzzleTwitterHashtag[4] = "#charlesdickens";
		DailyPuzzleTwitterHashtag[5] = "#tetris";
		DailyPuzzleTwitterHashtag[6] = "#20thcentury";
		DailyPuzzleTwitterHashtag[7] = "#ronaldo";
		DailyPuzzleTwitterHashtag[8] = "#ncis";
		DailyPuzzleTwitterHashtag[9] = "#avengers";
		DailyPuzzleTwitterHashtag[10] = "#justinbieber";
		DailyPuzzleTwitterHashtag[11] = "#littleprince";
		DailyPuzzleTwitterHashtag[12] = "#wiisports";
		DailyPuzzleTwitterHashtag[13] = "#health";
		DailyPuzzleTwitterHashtag[14] = "#lebron";
		DailyPuzzleTwitterHashtag[15] = "#ladygaga";
		DailyPuzzleTwitterHashtag[16] = "#harrypotter";
		DailyPuzzleTwitterHashtag[17] = "#taylorswift";
		DailyPuzzleTwitterHashtag[18] = "#rugby";
		DailyPuzzleTwitterHashtag[19] = "#minecraft";
		DailyPuzzleTwitterHashtag[20] = "#agathachristie";
		DailyPuzzleTwitterHashtag[21] = "#castle";
		DailyPuzzleTwitterHashtag[22] = "#frozen";
		DailyPuzzleTwitterHashtag[23] = "#modernfamily";
		DailyPuzzleTwitterHashtag[24] = "#blacklist";
		DailyPuzzleTwitterHashtag[25] = "#hobbit";
		DailyPuzzleTwitterHashtag[26] = "#supermario";
		DailyPuzzleTwitterHashtag[27] = "#neymar";
		DailyPuzzleTwitterHashtag[28] = "#explorers";
		DailyPuzzleTwitterHashtag[29] = "#astrology";
		DailyPuzzleTwitterHashtag[30] = "#criminalminds";
		DailyPuzzleTwitterHashtag[31] = "#britneyspears";
		DailyPuzzleTwitterHashtag[32] = "#welovenarnia";
		DailyPuzzleTwitterHashtag[33] = "#barcelona";
		DailyPuzzleTwitterHashtag[34] = "#thegoodwife";
		DailyPuzzleTwitterHashtag[35] = "#realmadrid";
		DailyPuzzleTwitterHashtag[36] = "#bluebloods";
		DailyPuzzleTwitterHashtag[37] = "#titanic";
		DailyPuzzleTwitterHashtag[38] = "#rihanna";
		DailyPuzzleTwitterHashtag[39] = "#davincicode";
		// A slot may hold more than one tag in a single string, separated by a space, as here.
		// Callers get that whole string back and nothing splits it.
		DailyPuzzleTwitterHashtag[40] = "#gtav #gta5";
		DailyPuzzleTwitterHashtag[41] = "#ecology";
		DailyPuzzleTwitterHashtag[42] = "#justintimberlake";
		DailyPuzzleTwitterHashtag[43] = "#thevoice";
		DailyPuzzleTwitterHashtag[44] = "#ironman";
		DailyPuzzleTwitterHashtag[45] = "#thewalkingdead";
		DailyPuzzleTwitterHashtag[46] = "#catcherintherye";
		DailyPuzzleTwitterHashtag[47] = "#warcraft";
		DailyPuzzleTwitterHashtag[48] = "#zoology";
		DailyPuzzleTwitterHashtag[49] = "#waynerooney";
		DailyPuzzleTwitterHashtag[50] = "#alchemist";
		DailyPuzzleTwitterHashtag[51] = "#transformers";
		DailyPuzzleTwitterHashtag[52] = "#jenniferlopez";
		DailyPuzzleTwitterHashtag[53] = "#assassinscreed";
		DailyPuzzleTwitterHashtag[54] = "#geologyrocks";
		DailyPuzzleTwitterHashtag[55] = "#slang";
		DailyPuzzleTwitterHashtag[56] = "#shaq";
		DailyPuzzleTwitterHashtag[57] = "#halo";
		DailyPuzzleTwitterHashtag[58] = "#ashtonkucher";
		DailyPuzzleTwitterHashtag[59] = "#shakira";
		DailyPuzzleTwitterHashtag[60] = "#100years";
		DailyPuzzleTwitterHashtag[61] = "#halloween";
		DailyPuzzleTwitterHashtag[62] = "#personofinterest";
		DailyPuzzleTwitterHashtag[63] = "#fitness";
		DailyPuzzleTwitterHashtag[64] = "#pink";
		DailyPuzzleTwitterHashtag[65] = "#thedarkknight";
		DailyPuzzleTwitterHashtag[66] = "#bonfirenight";
		DailyPuzzleTwitterHashtag[67] = "#cod #callofduty";
		DailyPuzzleTwitterHashtag[68] = "#lolita";
		DailyPuzzleTwitterHashtag[69] = "#planets";
		DailyPuzzleTwitterHashtag[70] = "#aguero";
		DailyPuzzleTwitterHashtag[71] = "#fallout4";
		DailyPuzzleTwitterHashtag[72] = "#piratesofthecarribbean";
		DailyPuzzleTwitterHashtag[73] = "#demilovato";
		DailyPuzzleTwitterHashtag[74] = "#blackbeauty";
		DailyPuzzleTwitterHashtag[75] = "#oprah";
		DailyPuzzleTwitterHashtag[76] = "#archaeology";
		DailyPuzzleTwitterHashtag[77] = "#johncena";
		DailyPuzzleTwitterHashtag[78] = "#starwarsbattlefront";
		DailyPuzzleTwitterHashtag[79] = "#clothes";
		DailyPuzzleTwitterHashtag[80] = "#onedirection";
		DailyPuzzleTwitterHashtag[81] = "#hungergames";
		DailyPuzzleTwitterHashtag[82] = "#csi";
		DailyPuzzleTwitterHashtag[83] = "#seismology";
		DailyPuzzleTwitterHashtag[84] = "#premierleague";
		DailyPuzzleTwitterHashtag[85] = "#ellendegeneres";
		DailyPuzzleTwitterHashtag[86] = "#emmawatson";
		DailyPuzzleTwitterHashtag[87] = "#adele";
		DailyPuzzleTwitterHashtag[88] = "#theeaglehaslanded";
		DailyPuzzleTwitterHashtag[89] = "#thesims";
		DailyPuzzleTwitterHashtag[90] = "#gardening";
		DailyPuzzleTwitterHashtag[91] = "#ipl #cricket";
		DailyPuzzleTwitterHashtag[92] = "#elementary";
		DailyPuzzleTwitterHashtag[93] = "#thehobbit";
		DailyPuzzleTwitterHashtag[94] = "#aliciakeys";
		DailyPuzzleTwitterHashtag[95] = "#watershipdown";
		DailyPuzzleTwitterHashtag[96] = "#diablo3";
		DailyPuzzleTwitterHashtag[97] = "#manutd";
		DailyPuzzleTwitterHashtag[98] = "#metallurgy";
		DailyPuzzleTwitterHashtag[99] = "#selenagomez";
		DailyPuzzleTwitterHashtag[100] = "#nameoftherose";
		DailyPuzzleTwitterHashtag[101] = "#brunomars";
		DailyPuzzleTwitterHashtag[102] = "#minions";
		DailyPuzzleTwitterHashtag[103] = "#pokemon";
		DailyPuzzleTwitterHashtag[104] = "#healthfood";
		DailyPuzzleTwitterHashtag[105] = "#bridgesofmadisoncounty";
		DailyPuzzleTwitterHashtag[106] = "#downtonabbey";
		DailyPuzzleTwitterHashtag[107] = "#boxing";
		DailyPuzzleTwitterHashtag[108] = "#eminem";
		DailyPuzzleTwitterHashtag[109] = "#starwars";
		DailyPuzzleTwitterHashtag[110] = "#supemario";
		DailyPuzzleTwitterHashtag[111] = "#mushroom";
		DailyPuzzleTwitterHashtag[112] = "#beatrixpotter";
		DailyPuzzleTwitterHashtag[113] = "#jimmyfallon";
		DailyPuzzleTwitterHashtag[114] = "#metalgearsolid";
		DailyPuzzleTwitterHashtag[115] = "#nickiminaj";
		DailyPuzzleTwitterHashtag[116] = "#christmas";
		DailyPuzzleTwitterHashtag[117] = "#aliceinwonderland";
		DailyPuzzleTwitterHashtag[118] = "#colours";
		DailyPuzzleTwitterHashtag[119] = "#scandal";
		DailyPuzzleTwitterHashtag[120] = "#tennis";
		DailyPuzzleTwitterHashtag[121] = "#starwarsthephantommenace";
		DailyPuzzleTwitterHashtag[122] = "#newyearseve";
		DailyPuzzleTwitterHashtag[123] = "#formula1";
		DailyPuzzleTwitterHashtag[124] = "#supersmashbrosmelee";
		DailyPuzzleTwitterHashtag[125] = "#pitbull";
		DailyPuzzleTwitterHashtag[126] = "#supernatural";
		DailyPuzzleTwitterHashtag[127] = "#gameofthrones";
		DailyPuzzleTwitterHashtag[128] = "#thelegendofzelda";
		DailyPuzzleTwitterHashtag[129] = "#lilwayne";
		DailyPuzzleTwitterHashtag[130] = "#flowersintheattic";
		DailyPuzzleTwitterHashtag[131] = "#baseball";
		DailyPuzzleTwitterHashtag[132] = "#jurassicpark";
		DailyPuzzleTwitterHashtag[133] = "#italianfood";
		DailyPuzzleTwitterHashtag[134] = "#hawaiifiveo";
		DailyPuzzleTwitterHashtag[135] = "#clashofclans";
		DailyPuzzleTwitterHashtag[136] = "#arianagrande";
		DailyPuzzleTwitterHashtag[137] = "#charlottesweb";
		DailyPuzzleTwitterHashtag[138] = "#skyfall";
		DailyPuzzleTwitterHashtag[139] = "#weather";
		DailyPuzzleTwitterHashtag[140] = "#economics";
		DailyPuzzleTwitterHashtag[141] = "#greysanatomy";
		DailyPuzzleTwitterHashtag[142] = "#streetfighter2";
		DailyPuzzleTwitterHashtag[143] = "#avrillavigne";
		DailyPuzzleTwitterHashtag[144] = "#tokillamockingbird";
		DailyPuzzleTwitterHashtag[145] = "#golf";
		DailyPuzzleTwitterHashtag[146] = "#aliceinwonderland";
		DailyPuzzleTwitterHashtag[147] = "#SuperBowl";
		DailyPuzzleTwitterHashtag[148] = "#thementalist";
		DailyPuzzleTwitterHashtag[149] = "#shrek2";
		DailyPuzzleTwitterHashtag[150] = "#drake";
		DailyPuzzleTwitterHashtag[151] = "#gonewiththewind";
		DailyPuzzleTwitterHashtag[152] = "#mortalkombat";
		DailyPuzzleTwitterHashtag[153] = "#nationalfood";
		DailyPuzzleTwitterHashtag[154] = "#ornithology";
		DailyPuzzleTwitterHashtag[155] = "#americanidol";
		DailyPuzzleTwitterHashtag[156] = "#skyrim";
		DailyPuzzleTwitterHashtag[157] = "#80smusicmovies";
		DailyPuzzleTwitterHashtag[158] = "#thegirlwiththedragontattoo";
		DailyPuzzleTwitterHashtag[159] = "#lionking";
		DailyPuzzleTwitterHashtag[160] = "#baking";
		DailyPuzzleTwitterHashtag[161] = "#wwe";
		DailyPuzzleTwitterHashtag[162] = "#sleepyhollow";
		DailyPuzzleTwitterHashtag[163] = "#masseffect";
		DailyPuzzleTwitterHashtag[164] = "#90smusic";
		DailyPuzzleTwitterHashtag[165] = "#sophiesworld";
		DailyPuzzleTwitterHashtag[166] = "#despicableme";
		DailyPuzzleTwitterHashtag[167] = "#valentinesday";
		DailyPuzzleTwitterHashtag[168] = "#psychology";
		DailyPuzzleTwitterHashtag[169] = "#survivor";
		DailyPuzzleTwitterHashtag[170] = "#mariokart";
		DailyPuzzleTwitterHashtag[171] = "#countrymusic";
		DailyPuzzleTwitterHashtag[172] = "#windinthewillows";
		DailyPuzzleTwitterHashtag[173] = "#findingnemo";
		DailyPuzzleTwitterHashtag[174] = "#cycling";
		DailyPuzzleTwitterHashtag[175] = "#fishing";
		DailyPuzzleTwitterHashtag[176] = "#theoffice";
		DailyPuzzleTwitterHashtag[177] = "#supermario";
		DailyPuzzleTwitterHashtag[178] = "#boyband";
		DailyPuzzleTwitterHashtag[179] = "#greatgatsby";
		DailyPuzzleTwitterHashtag[180] = "#spiderman";
		DailyPuzzleTwitterHashtag[181] = "#herbs #spices";
		// Same prefix-plus-index pattern as slot 0. For example, index 182 gets the prefix with
		// "182" appended, so every one of these tail entries is distinct even though the prefix is
		// shared.
		DailyPuzzleTwitterHashtag[182] = "#ashbgahsdsah" + 182;
		DailyPuzzleTwitterHashtag[183] = "#ashbgahsdsah" + 183;
		DailyPuzzleTwitterHashtag[184] = "#ashbgahsdsah" + 184;
		DailyPuzzleTwitterHashtag[185] = "#ashbgahsdsah" + 185;
		DailyPuzzleTwitterHashtag[186] = "#ashbgahsdsah" + 186;
		DailyPuzzleTwitterHashtag[187] = "#ashbgahsdsah" + 187;
		DailyPuzzleTwitterHashtag[188] = "#ashbgahsdsah" + 188;
		DailyPuzzleTwitterHashtag[189] = "#ashbgahsdsah" + 189;
		DailyPuzzleTwitterHashtag[190] = "#ashbgahsdsah" + 190;
		DailyPuzzleTwitterHashtag[191] = "#ashbgahsdsah" + 191;
		DailyPuzzleTwitterHashtag[192] = "#ashbgahsdsah" + 192;
		DailyPuzzleTwitterHashtag[193] = "#ashbgahsdsah" + 193;
		DailyPuzzleTwitterHashtag[194] = "#ashbgahsdsah" + 194;
		DailyPuzzleTwitterHashtag[195] = "#ashbgahsdsah" + 195;
		DailyPuzzleTwitterHashtag[196] = "#ashbgahsdsah" + 196;
		DailyPuzzleTwitterHashtag[197] = "#ashbgahsdsah" + 197;
		DailyPuzzleTwitterHashtag[198] = "#ashbgahsdsah" + 198;
		DailyPuzzleTwitterHashtag[199] = "#ashbgahsdsah" + 199;
		// Index 200 is the highest slot written. A daily puzzle number above 200 finds no entry
		// from this method.
		DailyPuzzleTwitterHashtag[200] = "#ashbgahsdsah" + 200;
	}
	/// <summary>
	/// Fills NormalPuzzleTwitterHashtag, a two-dimensional array indexed first by the integer value
	/// of a QuizData.Category and then by that of a QuizData.Theme. The array must be allocated
	/// with each dimension larger than the biggest enum value used here, or the assignment throws
	/// IndexOutOfRangeException. Pairs not listed keep whatever the array already held (null for a
	/// freshly allocated string array), so a lookup for an unlisted pair needs a null check.
	/// </summary>
	public static void InitPuzzleHashtags()
	{
		// Each category block assigns eleven theme slots. The theme enum value alone picks the
		// column, so two categories that use the same theme value would write to different rows
		// and never clash.
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GEOGRAPHY_1, (int)QuizData.Theme.Geography] = "#usa";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GEOGRAPHY_1, (int)QuizData.Theme.Cities] = "#city";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GEOGRAPHY_1, (int)QuizData.Theme.Countries] = "#city";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GEOGRAPHY_1, (int)QuizData.Theme.Nations] = "#country";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GEOGRAPHY_1, (int)QuizData.Theme.NaturalWorld] = "#geography";
		// Multi-tag values are stored as one space-separated string, the same format used by the
		// daily table.
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GEOGRAPHY_1, (int)QuizData.Theme.WorldWonders] = "#iconiclandmarks #landmarks";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GEOGRAPHY_1, (int)QuizData.Theme.Europe] = "#europe";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GEOGRAPHY_1, (int)QuizData.Theme.America] = "#america";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GEOGRAPHY_1, (int)QuizData.Theme.London] = "#london";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GEOGRAPHY_1, (int)QuizData.Theme.Africa] = "#africa";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GEOGRAPHY_1, (int)QuizData.Theme.Asia] = "#asia";

		// Several pairs in this block get the same text (for example both history themes). Each
		// pair still has its own slot, so changing one leaves the other as is.
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GENERAL_KNOWLEDGE_2, (int)QuizData.Theme.GenKnowledge] = "#knowledge";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GENERAL_KNOWLEDGE_2, (int)QuizData.Theme.Brands] = "#brands";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GENERAL_KNOWLEDGE_2, (int)QuizData.Theme.Year] = "#2013";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GENERAL_KNOWLEDGE_2, (int)QuizData.Theme.Historical] = "#history";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GENERAL_KNOWLEDGE_2, (int)QuizData.Theme.Myths] = "#myths";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GENERAL_KNOWLEDGE_2, (int)QuizData.Theme.Historical2] = "#history";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GENERAL_KNOWLEDGE_2, (int)QuizData.Theme.WorldWar] = "#ww2";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GENERAL_KNOWLEDGE_2, (int)QuizData.Theme.TwentiethCentury] = "#20thcentury";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GENERAL_KNOWLEDGE_2, (int)QuizData.Theme.Business] = "#business";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GENERAL_KNOWLEDGE_2, (int)QuizData.Theme.USPresidents] = "#uspresidents";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.GENERAL_KNOWLEDGE_2, (int)QuizData.Theme.MaritimeNavy] = "#arts";

		// Entries are keyed by enum value, not by theme name, so reordering or renumbering the
		// QuizData enums shifts which text each cell receives.
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LIFESTYLE_3, (int)QuizData.Theme.NutsFruit] = "#food #foodie";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LIFESTYLE_3, (int)QuizData.Theme.Dates] = "#celebrity";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LIFESTYLE_3, (int)QuizData.Theme.SweetTreats] = "#candy";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LIFESTYLE_3, (int)QuizData.Theme.Snacks] = "#snacks";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LIFESTYLE_3, (int)QuizData.Theme.Acronyms] = "#drinks";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LIFESTYLE_3, (int)QuizData.Theme.Anagrams] = "#cars";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LIFESTYLE_3, (int)QuizData.Theme.AlcoholicDrinks] = "#beer";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LIFESTYLE_3, (int)QuizData.Theme.Internal] = "#fashion";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LIFESTYLE_3, (int)QuizData.Theme.Xmas] = "#christmas";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LIFESTYLE_3, (int)QuizData.Theme.FastFood] = "#fruit #vegetables";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LIFESTYLE_3, (int)QuizData.Theme.HealthyEating] = "#health #healthy";

		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LITERATURE_4, (int)QuizData.Theme.ChildrensCharacters] = "#harrypotter";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LITERATURE_4, (int)QuizData.Theme.ForgottenVerbs] = "#words";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LITERATURE_4, (int)QuizData.Theme.BibleTrivia] = "#bible";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LITERATURE_4, (int)QuizData.Theme.BooksTrivia] = "#hungergames";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LITERATURE_4, (int)QuizData.Theme.StephenKing] = "#50shades";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LITERATURE_4, (int)QuizData.Theme.CharlesDickens] = "#childrensbook";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LITERATURE_4, (int)QuizData.Theme.Novels] = "#literature";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LITERATURE_4, (int)QuizData.Theme.Quotes] = "#comics";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LITERATURE_4, (int)QuizData.Theme.KnuckleDusters] = "#percyjackson";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LITERATURE_4, (int)QuizData.Theme.WilliamShakespeare] = "#shakespeare";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.LITERATURE_4, (int)QuizData.Theme.TheWordBooks] = "#hobbit";

		// Same layout as the blocks above: fixed category row, eleven theme columns, one string
		// per cell.
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MOVIES_5, (int)QuizData.Theme.TIER_1] = "#disney";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MOVIES_5, (int)QuizData.Theme.Heroes] = "#movie";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MOVIES_5, (int)QuizData.Theme.AROUNDTHEWORLD] = "#quotes";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MOVIES_5, (int)QuizData.Theme.SPAIN] = "#pixar";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MOVIES_5, (int)QuizData.Theme.UK] = "#comedy";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MOVIES_5, (int)QuizData.Theme.Maths] = "#movie #christmas";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MOVIES_5, (int)QuizData.Theme.PopCulture] = "#lotr #lordoftherings";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MOVIES_5, (int)QuizData.Theme.Art] = "#twilight";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MOVIES_5, (int)QuizData.Theme.Wikipedia] = "#hollywood";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MOVIES_5, (int)QuizData.Theme.GoogleSearches] = "#batman";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MOVIES_5, (int)QuizData.Theme.Espanol] = "#starwars";
		
		// Three themes in this block share one tag string; they remain separate cells.
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MUSIC_6, (int)QuizData.Theme.MusicalChairs] = "#music";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MUSIC_6, (int)QuizData.Theme.Lyrical] = "#lyrics";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MUSIC_6, (int)QuizData.Theme.BopTill2Drop] = "#music";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MUSIC_6, (int)QuizData.Theme.SavageSnaxxer] = "#hiphop";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MUSIC_6, (int)QuizData.Theme.IGotMyEyeOnYou] = "#mileycyrus";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MUSIC_6, (int)QuizData.Theme.ImAForHomebody] = "#1d #onedirection";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MUSIC_6, (int)QuizData.Theme.ThanksForTheInspiration] = "#song #holiday";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MUSIC_6, (int)QuizData.Theme.Years70to90] = "#pop";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MUSIC_6, (int)QuizData.Theme.Years2000to2012] = "#taylorswift";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MUSIC_6, (int)QuizData.Theme.ThreeInARow] = "#justinbieber";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.MUSIC_6, (int)QuizData.Theme.TheRainbowConnection] = "#music";
	
		// Category row for SCIENCE_AND_NATURE_7. Tag case is kept as written, so a tag with a
		// capital letter stays that way in the lookup.
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SCIENCE_AND_NATURE_7, (int)QuizData.Theme.Animals] = "#animals";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SCIENCE_AND_NATURE_7, (int)QuizData.Theme.HumansAndTheirBodies] = "#human #body";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SCIENCE_AND_NATURE_7, (int)QuizData.Theme.TheLivingWorld] = "#biology";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SCIENCE_AND_NATURE_7, (int)QuizData.Theme.Mammals] = "#Dogs";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SCIENCE_AND_NATURE_7, (int)QuizData.Theme.Physics] = "#physics";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SCIENCE_AND_NATURE_7, (int)QuizData.Theme.ScienceNaturalWorld] = "#science";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SCIENCE_AND_NATURE_7, (int)QuizData.Theme.MedicalAndHealth] = "#medical";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SCIENCE_AND_NATURE_7, (int)QuizData.Theme.WardrobeIsAChemist] = "#chemistry";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SCIENCE_AND_NATURE_7, (int)QuizData.Theme.PeriodicTable] = "#periodictableelements";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SCIENCE_AND_NATURE_7, (int)QuizData.Theme.Technology] = "#tech #technology";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SCIENCE_AND_NATURE_7, (int)QuizData.Theme.CatsAndDogs] = "#cats";
		
		// Eleven assignments under the SPORTS_8 row, following the same pattern.
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SPORTS_8, (int)QuizData.Theme.American] = "#sports";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SPORTS_8, (int)QuizData.Theme.Podium] = "#nfl";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SPORTS_8, (int)QuizData.Theme.Certified] = "#soccer #football";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SPORTS_8, (int)QuizData.Theme.MedalsTally] = "#teamusa";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SPORTS_8, (int)QuizData.Theme.ARiggedWorld] = "#basketball #nba";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SPORTS_8, (int)QuizData.Theme.European] = "#cricket";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SPORTS_8, (int)QuizData.Theme.WorldOfFootball] = "#baseball";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SPORTS_8, (int)QuizData.Theme.International] = "#premierleague";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SPORTS_8, (int)QuizData.Theme.IceEllipticalScience] = "#hockey #nhl";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SPORTS_8, (int)QuizData.Theme.AtThePlaces] = "#wrestling";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.SPORTS_8, (int)QuizData.Theme.OtherSports] = "#golf";

		// Block for TOYS_AND_GAMES_9. It holds eleven cells, counting the commented Cartoons
		// entry.
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TOYS_AND_GAMES_9, (int)QuizData.Theme.IconicScenes] = "#tvshow";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TOYS_AND_GAMES_9, (int)QuizData.Theme.FriendsBonusRound] = "#friends";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TOYS_AND_GAMES_9, (int)QuizData.Theme.FamilyGuy] = "#familyguy";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TOYS_AND_GAMES_9, (int)QuizData.Theme.TheBigBangTheory] = "#bigbangtheory";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TOYS_AND_GAMES_9, (int)QuizData.Theme.BreakingBad] = "#breakingbad";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TOYS_AND_GAMES_9, (int)QuizData.Theme.HowIMetYourMother] = "#himym";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TOYS_AND_GAMES_9, (int)QuizData.Theme.JingoMakeWeBuy] = "#commercial";
		// The Cartoons theme appears under both MOVIES_5 (its TIER_1) and TOYS_AND_GAMES_9. Each
		// pair has its own slot, so the two hashtags are independent.
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TOYS_AND_GAMES_9, (int)QuizData.Theme.Cartoons] = "#cartoons";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TOYS_AND_GAMES_9, (int)QuizData.Theme.GoTeam] = "#tv";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TOYS_AND_GAMES_9, (int)QuizData.Theme.TheWalkingDead] = "#thewalkingdead";
		// Last cell of the TOYS_AND_GAMES_9 row. The method runs straight through with no
		// branching, so calling it twice writes identical values.
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TOYS_AND_GAMES_9, (int)QuizData.Theme.BlockBusters] = "#gameofthrones";

		// Final block, under the TV_10 row. Several cells here hold the same string, and a caller
		// cannot tell which theme a tag came from by its text alone.
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TV_10, (int)QuizData.Theme.Xbox] = "#videogames";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TV_10, (int)QuizData.Theme.Nintendo] = "#nintendo";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TV_10, (int)QuizData.Theme.PlayStation] = "#games";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TV_10, (int)QuizData.Theme.AnythingGoes] = "#playstation";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TV_10, (int)QuizData.Theme.GamersInABox] = "#toys";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TV_10, (int)QuizData.Theme.Cartridges] = "#games";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TV_10, (int)QuizData.Theme.Discs] = "#games";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TV_10, (int)QuizData.Theme.Arcade] = "#pokemon";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TV_10, (int)QuizData.Theme.MultiFormat] = "#minecraft";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TV_10, (int)QuizData.Theme.BabsTopTFiveVideoGames] = "#partygames";
		NormalPuzzleTwitterHashtag[(int)QuizData.Category.TV_10, (int)QuizData.Theme.HandheldFun] = "#leagueoflegends";
	}

	/// <summary>
	/// Opens the Android share sheet with the image at path plus a fixed invitation message, and
	/// appends ViralAddress_Invite_Friend after a line break. The path is passed through unchanged
	/// and not checked here, so the caller must supply an image file that already exists.
	/// </summary>
	private static void ShareInviteFriend(string path)
	{
		// The first string is the body: a fixed line, a newline, then the invite address read from
		// static state at call time. The next two strings are fixed, and path goes last.
		Prime31.EtceteraAndroid.shareWithNativeShareIntent("Download it from here\n" + ViralAddress_Invite_Friend, 
		                                                   "Check this game out", 
		                                                   "Sharing a screenshot and text...", path);
	}
	
	/// <summary>
	/// Shares the image at path with a badge-unlocked message. The body lists two platform download
	/// addresses, each on its own line.
	/// </summary>
	private static void ShareBadgeUnlocked(string path)
	{
		// The body is built by concatenation, so a null address field would appear as nothing
		// rather than throwing. The second argument is a fixed headline, and path is again the
		// final argument.
		Prime31.EtceteraAndroid.shareWithNativeShareIntent("TriviaCraft - download and play\niOS " + ViralAddress_Finishpuzzle_Link_TwitteriOS + "\nAndroid " + ViralAddress_Finishpuzzle_Link_TwitterAndroid, "I just unlocked this TriviaCraft badge", 
		                                                   "Sharing a screenshot and text...", path);
	}
	
	/// <summary>
	/// Shares the image at path with a request for help that names the current puzzle. The puzzle
	/// name is a row of QuizLanguage.localisedTextArray, with the column picked by
	/// QuizLanguage.languageUsed. Only the row calculation differs between daily and normal
	/// puzzles.
	/// </summary>
	private static void ShareAskForHelp(string path)
	{
		// The daily-puzzle flag decides which row formula applies. If it is wrong for the current
		// screen, the message names an unrelated puzzle text.
		if(doingDailyPuzzles)
		{
			// Daily puzzle names start at row 213, so activeDailyPuzzle 5 reads row 218. The table
			// needs more than 213 plus activeDailyPuzzle rows, or the lookup throws
			// IndexOutOfRangeException.
			int index = 213 + activeDailyPuzzle;
			// The body is two labelled help addresses on separate lines. The second argument puts
			// the localized puzzle name, read at [index, language], between fixed question text.
			Prime31.EtceteraAndroid.shareWithNativeShareIntent("iPhone " + ViralAddress_AskForHelp_TwitteriOS + "\nAndroid " + ViralAddress_AskForHelp_TwitterAndroid, "Know " + QuizLanguage.localisedTextArray[index, (int)QuizLanguage.languageUsed] + " ? - Help me figure out this word!", 
		                                                   "Sharing a screenshot and text...", path);
		}
		else
		{
			// Normal puzzles reserve 20 rows per category value, starting at row 11. For example,
			// category value 2 with theme value 3 gives 11 + 40 + 3 = 54. A theme value of 20 or
			// more would land in the next category's rows, so this layout relies on theme values
			// below 20.
			int index = 11 + (int)currentCategory * 20 + (int)currentTheme;
			// Same share call as the daily branch, with the same addresses and trailing path. Only
			// the looked-up row and the fixed wording around the name are different.
			Prime31.EtceteraAndroid.shareWithNativeShareIntent("iPhone " + ViralAddress_AskForHelp_TwitteriOS + "\nAndroid " + ViralAddress_AskForHelp_TwitterAndroid, "Know check " + QuizLanguage.localisedTextArray[index, (int)QuizLanguage.languageUsed] + " ? - Help me figure out this word!", 
						            		       "Sharing a screenshot and text...", path);
		}
	}
}
