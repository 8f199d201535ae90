/*
 * Fills three string tables of the QuizLanguage component with fixed text. Each table has one row
 * per item and one column per language: column 0 holds English text, column 1 Spanish text, and
 * columns 2 and 3 hold strings tagged German and Porto. Two loops stamp a repeating twenty-row
 * pattern of question and answer slots into the normal and daily question tables, stepping by
 * numTiers. A long run of direct assignments then fills localisedTextArray with theme names,
 * category names, daily puzzle themes, level titles, puzzle pack labels, menu texts and quit
 * prompts, at fixed rows set in bands twenty rows apart. All three tables must already be
 * allocated, with enough rows and at least four columns, before the method runs.
 */
using UnityEngine;

public partial class QuizLanguage : MonoBehaviour
{
	/// <summary>
	/// Writes every fixed string into normalQuestionlocalisedTextArray,
	/// dailyQuestionlocalisedTextArray and localisedTextArray; it reads nothing except numTiers and
	/// returns nothing. Each write is a plain assignment, so a cell written twice keeps the last
	/// value. Cells never written keep what they held before, which for reference elements of a
	/// newly created array is null. Calling it again with the same numTiers gives the same
	/// contents. An index past an array's bounds throws IndexOutOfRangeException at that write;
	/// every earlier write stays in place and every later one is skipped.
	/// </summary>
	void QuizLanguageInitNames()
	{
		//prefil the question array for all puzzles
		for(int i = 0 ; i < 20000; i+= numTiers)
		{
			// The loop starts a block at i = 0, numTiers, 2 × numTiers and so on while i stays
			// below 20000, and each pass writes rows i through i + 19. With numTiers at 20 the
			// blocks tile rows 0 to 19999 exactly: 1000 passes, the last starting at 19980. A
			// smaller step makes blocks overlap, so later passes rewrite rows with other slot
			// labels. A larger step leaves rows between blocks unwritten. A step of zero or less
			// never ends the loop. The table needs at least the last i plus 20 rows.
			normalQuestionlocalisedTextArray[i,0] = "Question 1";
			// Each slot writes four cells of its row, one per column. Column 0 gets the bare
			// label, and columns 1, 2 and 3 get the same label followed by Span, German or Porto.
			// Column indices here are always 0 to 3, so the table's second dimension must be at
			// least four.
			normalQuestionlocalisedTextArray[i,1] = "Question 1 Span";
			normalQuestionlocalisedTextArray[i,2] = "Question 1 German";
			// This is the first column-3 write. With a table only three columns wide it throws on
			// row 0, after columns 0 to 2 of that row are set and before any other row is touched.
			normalQuestionlocalisedTextArray[i,3] = "Question 1 Porto";


			// Slot offsets rise by one per question: Question k lands at row i + k − 1. Question 1
			// is at i, Question 2 at i + 1 and Question 10 at i + 9. The ten question rows of a
			// block are contiguous and come before all ten answer rows.
			normalQuestionlocalisedTextArray[i+1,0] = "Question 2";
			normalQuestionlocalisedTextArray[i+1,1] = "Question 2 Span";
			normalQuestionlocalisedTextArray[i+1,2] = "Question 2 German";
			normalQuestionlocalisedTextArray[i+1,3] = "Question 2 Porto";


			// With numTiers at 20 the sixth pass starts at i = 100, so this line puts Question 3
			// into row 102. The lines below put Question 4 into 103 and Question 10 into 109. With
			// numTiers at 10, the pass at 90 first writes Answer 3 into row 102 through offset 12.
			// The pass at 100 then writes Question 3 there, and that later write is what stays.
			normalQuestionlocalisedTextArray[i+2,0] = "Question 3";
			normalQuestionlocalisedTextArray[i+2,1] = "Question 3 Span";
			normalQuestionlocalisedTextArray[i+2,2] = "Question 3 German";
			normalQuestionlocalisedTextArray[i+2,3] = "Question 3 Porto";


			// None of the strings depend on i, so every block holds identical text and a row's
			// block is known only from its index. With numTiers at 20, row 4263 falls in the block
			// that starts at 4260 (4263 minus 4263 mod 20). That is offset 3, which this line
			// fills with Question 4.
			normalQuestionlocalisedTextArray[i+3,0] = "Question 4";
			normalQuestionlocalisedTextArray[i+3,1] = "Question 4 Span";
			normalQuestionlocalisedTextArray[i+3,2] = "Question 4 German";
			normalQuestionlocalisedTextArray[i+3,3] = "Question 4 Porto";


			// When numTiers is 20 or more, each row is reached by at most one pass, so the order
			// of the assignments inside a pass has no effect on the result. With a smaller step,
			// rows are rewritten by later passes, and the last pass to reach a row decides its
			// text in all four columns together.
			normalQuestionlocalisedTextArray[i+4,0] = "Question 5";
			normalQuestionlocalisedTextArray[i+4,1] = "Question 5 Span";
			normalQuestionlocalisedTextArray[i+4,2] = "Question 5 German";
			normalQuestionlocalisedTextArray[i+4,3] = "Question 5 Porto";


			normalQuestionlocalisedTextArray[i+5,0] = "Question 6";
			normalQuestionlocalisedTextArray[i+5,1] = "Question 6 Span";
			normalQuestionlocalisedTextArray[i+5,2] = "Question 6 German";
			normalQuestionlocalisedTextArray[i+5,3] = "Question 6 Porto";


			// Offset 6 holds Question 7. With numTiers at 20, every row whose remainder mod 20 is
			// 6 holds it, such as 6, 26 or 19986.
			normalQuestionlocalisedTextArray[i+6,0] = "Question 7";
			normalQuestionlocalisedTextArray[i+6,1] = "Question 7 Span";
			normalQuestionlocalisedTextArray[i+6,2] = "Question 7 German";
			normalQuestionlocalisedTextArray[i+6,3] = "Question 7 Porto";


			normalQuestionlocalisedTextArray[i+7,0] = "Question 8";
			normalQuestionlocalisedTextArray[i+7,1] = "Question 8 Span";
			normalQuestionlocalisedTextArray[i+7,2] = "Question 8 German";
			normalQuestionlocalisedTextArray[i+7,3] = "Question 8 Porto";


			// Question 9 goes to offset 8. With numTiers at 20, rows 8, 28 and 19988 all receive
			// these four strings.
			normalQuestionlocalisedTextArray[i+8,0] = "Question 9";
			normalQuestionlocalisedTextArray[i+8,1] = "Question 9 Span";
			normalQuestionlocalisedTextArray[i+8,2] = "Question 9 German";
			normalQuestionlocalisedTextArray[i+8,3] = "Question 9 Porto";


			// Question 10 takes offset 9, the last question offset. The next assignment moves to
			// offset 10, where the answer half of the block begins. Adding slots to a block would
			// shift every answer offset and raise the highest offset, and so the number of rows
			// the table needs past the last i.
			normalQuestionlocalisedTextArray[i+9,0] = "Question 10";
			normalQuestionlocalisedTextArray[i+9,1] = "Question 10 Span";
			normalQuestionlocalisedTextArray[i+9,2] = "Question 10 German";
			normalQuestionlocalisedTextArray[i+9,3] = "Question 10 Porto";



			// Answers use offsets 10 to 19, so Answer k sits at row i + k + 9, exactly ten rows
			// after Question k in the same block. For example, a block at i = 60 holds Question 1
			// in row 60 and Answer 1 in row 70. That ten-row distance holds within a block. When
			// blocks overlap, as with numTiers below 20, row i + k + 9 may be rewritten by a later
			// pass as a question slot.
			normalQuestionlocalisedTextArray[i+10,0] = "Answer 1";
			normalQuestionlocalisedTextArray[i+10,1] = "Answer 1 Span";
			normalQuestionlocalisedTextArray[i+10,2] = "Answer 1 German";
			normalQuestionlocalisedTextArray[i+10,3] = "Answer 1 Porto";


			normalQuestionlocalisedTextArray[i+11,0] = "Answer 2";
			normalQuestionlocalisedTextArray[i+11,1] = "Answer 2 Span";
			normalQuestionlocalisedTextArray[i+11,2] = "Answer 2 German";
			normalQuestionlocalisedTextArray[i+11,3] = "Answer 2 Porto";


			// Answer 3 takes offset 12. With numTiers at 20 that is row 12 in the first block and
			// row 19992 in the last.
			normalQuestionlocalisedTextArray[i+12,0] = "Answer 3";
			normalQuestionlocalisedTextArray[i+12,1] = "Answer 3 Span";
			normalQuestionlocalisedTextArray[i+12,2] = "Answer 3 German";
			normalQuestionlocalisedTextArray[i+12,3] = "Answer 3 Porto";


			normalQuestionlocalisedTextArray[i+13,0] = "Answer 4";
			normalQuestionlocalisedTextArray[i+13,1] = "Answer 4 Span";
			normalQuestionlocalisedTextArray[i+13,2] = "Answer 4 German";
			normalQuestionlocalisedTextArray[i+13,3] = "Answer 4 Porto";


			// With numTiers at 20, a remainder of 14 mod 20 always means Answer 5: row 14 in the
			// first block and row 19994 in the last both receive these strings.
			normalQuestionlocalisedTextArray[i+14,0] = "Answer 5";
			normalQuestionlocalisedTextArray[i+14,1] = "Answer 5 Span";
			normalQuestionlocalisedTextArray[i+14,2] = "Answer 5 German";
			normalQuestionlocalisedTextArray[i+14,3] = "Answer 5 Porto";


			normalQuestionlocalisedTextArray[i+15,0] = "Answer 6";
			normalQuestionlocalisedTextArray[i+15,1] = "Answer 6 Span";
			normalQuestionlocalisedTextArray[i+15,2] = "Answer 6 German";
			normalQuestionlocalisedTextArray[i+15,3] = "Answer 6 Porto";


			// Worked through for a block at i = 120 with numTiers at 20: the offset-6 lines above
			// put Question 7 in row 126, and this line puts Answer 7 in row 136, ten rows later.
			normalQuestionlocalisedTextArray[i+16,0] = "Answer 7";
			normalQuestionlocalisedTextArray[i+16,1] = "Answer 7 Span";
			normalQuestionlocalisedTextArray[i+16,2] = "Answer 7 German";
			normalQuestionlocalisedTextArray[i+16,3] = "Answer 7 Porto";


			normalQuestionlocalisedTextArray[i+17,0] = "Answer 8";
			normalQuestionlocalisedTextArray[i+17,1] = "Answer 8 Span";
			normalQuestionlocalisedTextArray[i+17,2] = "Answer 8 German";
			normalQuestionlocalisedTextArray[i+17,3] = "Answer 8 Porto";


			normalQuestionlocalisedTextArray[i+18,0] = "Answer 9";
			normalQuestionlocalisedTextArray[i+18,1] = "Answer 9 Span";
			normalQuestionlocalisedTextArray[i+18,2] = "Answer 9 German";
			normalQuestionlocalisedTextArray[i+18,3] = "Answer 9 Porto";


			// Offset 19 is the highest write of a pass, so the largest row touched is the last i
			// plus 19. With numTiers at 20 or 30 the last i below 20000 is 19980, and this line
			// writes row 19999. With numTiers at 7 the last i is 19999 itself (2857 × 7), so rows
			// up to 20018 are written and the table needs 20019 rows.
			normalQuestionlocalisedTextArray[i+19,0] = "Answer 10";
			normalQuestionlocalisedTextArray[i+19,1] = "Answer 10 Span";
			normalQuestionlocalisedTextArray[i+19,2] = "Answer 10 German";
			normalQuestionlocalisedTextArray[i+19,3] = "Answer 10 Porto";
		}

		//prefil the language array for the daily puzzles
		for(int i = 0 ; i < 4020; i+= numTiers)
		{
			// The daily loop has the same shape as the normal one but stops before i reaches 4020.
			// With numTiers at 20 it makes 201 passes, i = 0 to 4000, and fills rows 0 to 4019
			// once each. With numTiers at 30 the passes start at 0, 30, up to 3990. Rows 20 to 29
			// of each thirty-row stretch are then never written, and the last row written is 4009.
			// A step of zero or less never ends this loop either.
			dailyQuestionlocalisedTextArray[i,0] = "Question 1";
			// Column layout matches the normal table: column 0 takes the bare label and columns 1
			// to 3 take the Span, German and Porto variants. dailyQuestionlocalisedTextArray
			// therefore also needs at least four columns.
			dailyQuestionlocalisedTextArray[i,1] = "Question 1 Span";
			dailyQuestionlocalisedTextArray[i,2] = "Question 1 German";
			dailyQuestionlocalisedTextArray[i,3] = "Question 1 Porto";


			// Question k again lands at offset k − 1. With numTiers at 20, daily row 2041 is
			// offset 1 of the block at 2040 and gets Question 2.
			dailyQuestionlocalisedTextArray[i+1,0] = "Question 2";
			dailyQuestionlocalisedTextArray[i+1,1] = "Question 2 Span";
			dailyQuestionlocalisedTextArray[i+1,2] = "Question 2 German";
			dailyQuestionlocalisedTextArray[i+1,3] = "Question 2 Porto";


			dailyQuestionlocalisedTextArray[i+2,0] = "Question 3";
			dailyQuestionlocalisedTextArray[i+2,1] = "Question 3 Span";
			dailyQuestionlocalisedTextArray[i+2,2] = "Question 3 German";
			dailyQuestionlocalisedTextArray[i+2,3] = "Question 3 Porto";


			dailyQuestionlocalisedTextArray[i+3,0] = "Question 4";
			dailyQuestionlocalisedTextArray[i+3,1] = "Question 4 Span";
			dailyQuestionlocalisedTextArray[i+3,2] = "Question 4 German";
			dailyQuestionlocalisedTextArray[i+3,3] = "Question 4 Porto";


			dailyQuestionlocalisedTextArray[i+4,0] = "Question 5";
			dailyQuestionlocalisedTextArray[i+4,1] = "Question 5 Span";
			dailyQuestionlocalisedTextArray[i+4,2] = "Question 5 German";
			dailyQuestionlocalisedTextArray[i+4,3] = "Question 5 Porto";


			// The daily and normal tables get the same text at the same offsets. For any row index
			// both tables write with the same numTiers, the two tables hold the same strings.
			dailyQuestionlocalisedTextArray[i+5,0] = "Question 6";
			dailyQuestionlocalisedTextArray[i+5,1] = "Question 6 Span";
			dailyQuestionlocalisedTextArray[i+5,2] = "Question 6 German";
			dailyQuestionlocalisedTextArray[i+5,3] = "Question 6 Porto";


			dailyQuestionlocalisedTextArray[i+6,0] = "Question 7";
			dailyQuestionlocalisedTextArray[i+6,1] = "Question 7 Span";
			dailyQuestionlocalisedTextArray[i+6,2] = "Question 7 German";
			dailyQuestionlocalisedTextArray[i+6,3] = "Question 7 Porto";


			dailyQuestionlocalisedTextArray[i+7,0] = "Question 8";
			dailyQuestionlocalisedTextArray[i+7,1] = "Question 8 Span";
			dailyQuestionlocalisedTextArray[i+7,2] = "Question 8 German";
			dailyQuestionlocalisedTextArray[i+7,3] = "Question 8 Porto";


			dailyQuestionlocalisedTextArray[i+8,0] = "Question 9";
			dailyQuestionlocalisedTextArray[i+8,1] = "Question 9 Span";
			dailyQuestionlocalisedTextArray[i+8,2] = "Question 9 German";
			dailyQuestionlocalisedTextArray[i+8,3] = "Question 9 Porto";


			dailyQuestionlocalisedTextArray[i+9,0] = "Question 10";
			dailyQuestionlocalisedTextArray[i+9,1] = "Question 10 Span";
			dailyQuestionlocalisedTextArray[i+9,2] = "Question 10 German";
			dailyQuestionlocalisedTextArray[i+9,3] = "Question 10 Porto";



			// Answer rows start at offset 10, as in the normal table, so each answer sits ten rows
			// after its question. With numTiers at 20, row 4010 is Answer 1 of the final block,
			// which starts at 4000.
			dailyQuestionlocalisedTextArray[i+10,0] = "Answer 1";
			dailyQuestionlocalisedTextArray[i+10,1] = "Answer 1 Span";
			dailyQuestionlocalisedTextArray[i+10,2] = "Answer 1 German";
			dailyQuestionlocalisedTextArray[i+10,3] = "Answer 1 Porto";


			dailyQuestionlocalisedTextArray[i+11,0] = "Answer 2";
			dailyQuestionlocalisedTextArray[i+11,1] = "Answer 2 Span";
			dailyQuestionlocalisedTextArray[i+11,2] = "Answer 2 German";
			dailyQuestionlocalisedTextArray[i+11,3] = "Answer 2 Porto";


			dailyQuestionlocalisedTextArray[i+12,0] = "Answer 3";
			dailyQuestionlocalisedTextArray[i+12,1] = "Answer 3 Span";
			dailyQuestionlocalisedTextArray[i+12,2] = "Answer 3 German";
			dailyQuestionlocalisedTextArray[i+12,3] = "Answer 3 Porto";


			dailyQuestionlocalisedTextArray[i+13,0] = "Answer 4";
			dailyQuestionlocalisedTextArray[i+13,1] = "Answer 4 Span";
			dailyQuestionlocalisedTextArray[i+13,2] = "Answer 4 German";
			dailyQuestionlocalisedTextArray[i+13,3] = "Answer 4 Porto";


			dailyQuestionlocalisedTextArray[i+14,0] = "Answer 5";
			dailyQuestionlocalisedTextArray[i+14,1] = "Answer 5 Span";
			dailyQuestionlocalisedTextArray[i+14,2] = "Answer 5 German";
			dailyQuestionlocalisedTextArray[i+14,3] = "Answer 5 Porto";


			dailyQuestionlocalisedTextArray[i+15,0] = "Answer 6";
			dailyQuestionlocalisedTextArray[i+15,1] = "Answer 6 Span";
			dailyQuestionlocalisedTextArray[i+15,2] = "Answer 6 German";
			dailyQuestionlocalisedTextArray[i+15,3] = "Answer 6 Porto";


			// Answer 7 at offset 16; with numTiers at 20, daily row 2016 is offset 16 of the block
			// at 2000 and gets this text.
			dailyQuestionlocalisedTextArray[i+16,0] = "Answer 7";
			dailyQuestionlocalisedTextArray[i+16,1] = "Answer 7 Span";
			dailyQuestionlocalisedTextArray[i+16,2] = "Answer 7 German";
			dailyQuestionlocalisedTextArray[i+16,3] = "Answer 7 Porto";


			dailyQuestionlocalisedTextArray[i+17,0] = "Answer 8";
			dailyQuestionlocalisedTextArray[i+17,1] = "Answer 8 Span";
			dailyQuestionlocalisedTextArray[i+17,2] = "Answer 8 German";
			dailyQuestionlocalisedTextArray[i+17,3] = "Answer 8 Porto";


			dailyQuestionlocalisedTextArray[i+18,0] = "Answer 9";
			dailyQuestionlocalisedTextArray[i+18,1] = "Answer 9 Span";
			dailyQuestionlocalisedTextArray[i+18,2] = "Answer 9 German";
			dailyQuestionlocalisedTextArray[i+18,3] = "Answer 9 Porto";


			// This is the final write of each pass. With numTiers at 20 the last pass writes row
			// 4019 here, so the daily table needs at least 4020 rows. Any other step moves that
			// bound to the last i plus 20.
			dailyQuestionlocalisedTextArray[i+19,0] = "Answer 10";
			dailyQuestionlocalisedTextArray[i+19,1] = "Answer 10 Span";
			dailyQuestionlocalisedTextArray[i+19,2] = "Answer 10 German";
			dailyQuestionlocalisedTextArray[i+19,3] = "Answer 10 Porto";
		}

		//themes
		localisedTextArray[0,0] = "Geography";
		// Rows 0 to 9 hold the ten theme names. They are the only rows in localisedTextArray
		// written in all four columns: column 0 English, column 1 Spanish, and columns 2 and 3
		// strings tagged GERM and PORTO. Row 10 is never written and keeps its prior value.
		localisedTextArray[0,1] = "Geografía";
		// The number in each column 2 and 3 string is the row plus one, so row 0 carries CAT 1 and
		// row 9 carries CAT 10.
		localisedTextArray[0,2] ="CAT 1 GERM" ;
		localisedTextArray[0,3]="CAT 1 PORTO" ;

		// Each theme row t has a category band that starts at row 11 + 20t further down, so
		// General Knowledge in row 1 lines up with rows 31 to 41.
		localisedTextArray[1,0] = "General Knowledge";
		localisedTextArray[1,1] = "Conocimientos generales";
		localisedTextArray[1,2] ="CAT 2 GERM" ;
		localisedTextArray[1,3]="CAT 2 PORTO" ;

		localisedTextArray[2,0] = "Lifestyle";
		localisedTextArray[2,1] = "Estilo de vida";
		localisedTextArray[2,2] = "CAT 3 GERM";
		localisedTextArray[2,3]="CAT 3 PORTO" ;

		localisedTextArray[3,0] = "Literature";
		localisedTextArray[3,1] = "bibliografía";
		localisedTextArray[3,2] ="CAT 4 GERM" ;
		localisedTextArray[3,3]="CAT 4 PORTO" ;

		// Movies is theme 4. Its category band starts at 11 + 20 × 4 = 91, and its level-title
		// band at 415 + 20 × 4 = 495.
		localisedTextArray[4,0] = "Movies";
		localisedTextArray[4,1] = "Películas";
		localisedTextArray[4,2] ="CAT 5 GERM" ;
		localisedTextArray[4,3]="CAT 5 PORTO" ;

		localisedTextArray[5,0] = "Music";
		localisedTextArray[5,1] = "Música";
		localisedTextArray[5,2] ="CAT 6 GERM" ;
		localisedTextArray[5,3]="CAT 6 PORTO" ;

		localisedTextArray[6,0] = "Science and Nature";
		localisedTextArray[6,1] = "Ciencia y Naturaleza";
		localisedTextArray[6,2] ="CAT 7 GERM" ;
		localisedTextArray[6,3]="CAT 7 PORTO" ;

		// Sports is theme 7, with categories at rows 151 to 161 and level titles at rows 555 to
		// 565.
		localisedTextArray[7,0] = "Sports";
		localisedTextArray[7,1] = "Deportes";
		localisedTextArray[7,2] = "CAT 8 GERM";
		localisedTextArray[7,3] = "CAT 8 PORTO";

		localisedTextArray[8,0] = "Television";
		localisedTextArray[8,1] = "Televisión";
		localisedTextArray[8,2] = "CAT 9 GERM";
		localisedTextArray[8,3] = "CAT 9 PORTO";

		// Theme 9 is the last one, with the highest category band, rows 191 to 201. Moving or
		// adding a theme row means moving its category and title bands as well, since this file
		// places them by the same twenty-row spacing.
		localisedTextArray[9,0] = "Toys and Games";
		localisedTextArray[9,1] = "Juguetes y juegos";
		localisedTextArray[9,2] = "CAT 10 GERM";
		localisedTextArray[9,3] = "CAT 10 PORTO";


		
		//categories
		localisedTextArray[11,0] = "US States";
		// Category rows come in one eleven-row band per theme, starting at 11 + 20t. The first
		// three rows of a band are the tier-1 categories, followed by one row each for tiers 2
		// through 9. Only columns 0, 1 and 2 are set; column 3 of every category row is left as it
		// was. This band, rows 11 to 21, belongs to theme 0.
		localisedTextArray[11,1] = "estados de los EEUU";
		// Column 2 carries a label naming the tier and category position, and it matches the row's
		// offset from its band start. Offset 0 is TIER 1 - CAT 1, offset 2 is TIER 1 - CAT 3,
		// offset 3 is TIER 2 - CAT 1, and offset 10 is the NEW TIER 9 row.
		localisedTextArray[11,2] = "TIER 1 - CAT 1 - THEME (GERM)";

		localisedTextArray[12,0] = "World Capitals";
		localisedTextArray[12,1] = "Capitales del mundo";
		localisedTextArray[12,2] = "TIER 1 - CAT 2 - THEME (GERM)";

		// Offset 2 is the third and last tier-1 category. Every band in this file has exactly
		// three tier-1 rows.
		localisedTextArray[13,0] = "Name the City";
		localisedTextArray[13,1] = "Nombre de la ciudad";
		localisedTextArray[13,2] = "TIER 1 - CAT 3 - THEME (GERM)";




		// From offset 3 on, each tier has a single category and tier = offset − 1. Row 14 is
		// offset 3, hence tier 2.
		localisedTextArray[14,0] = "World Countries";
		localisedTextArray[14,1] = "Países Mundiales";
		localisedTextArray[14,2] = "TIER 2 - CAT 1 - THEME (GERM)";




		localisedTextArray[15,0] = "General";
		localisedTextArray[15,1] = "General";
		localisedTextArray[15,2] = "TIER 3 - CAT 1 - THEME (GERM)";




		localisedTextArray[16,0] = "Landmarks";
		localisedTextArray[16,1] = "Monumentos históricos";
		localisedTextArray[16,2] = "TIER 4 - CAT 1 - THEME (GERM)";




		// Row 17 is offset 6 in its band, so it is the tier 5 category, which matches its column 2
		// label.
		localisedTextArray[17,0] = "Europe";
		localisedTextArray[17,1] = "Europa";
		localisedTextArray[17,2] = "TIER 5 - CAT 1 - THEME (GERM)";





		localisedTextArray[18,0] = "North America";
		localisedTextArray[18,1] = "América del norte";
		localisedTextArray[18,2] = "TIER 6 - CAT 1 - THEME (GERM)";





		localisedTextArray[19,0] = "London";
		localisedTextArray[19,1] = "Londres";
		localisedTextArray[19,2] = "TIER 7 - CAT 1 - THEME (GERM)";





		localisedTextArray[20,0] = "Africa";
		localisedTextArray[20,1] = "África";
		localisedTextArray[20,2] = "TIER 8 - CAT 1 - THEME (GERM)";





		localisedTextArray[21,0] = "Asia";
		localisedTextArray[21,1] = "Asia";
		// Offset 10 closes the band with the tier 9 category. Its column 2 label ends in 9_n,
		// where n is the theme number plus one, so theme 0 gives 9_1.
		localisedTextArray[21,2] = "NEW TIER 9_1 THEME (GERM)";





		// Row 26 lies outside the span 11 to 21, fifteen rows past the band start. Rows 22 to 25
		// and 27 to 30 around it are never written. Its column 2 reuses the 9_1 label of row 21,
		// so that label does not single out one row.
		localisedTextArray[26,0] = "Test";
		localisedTextArray[26,1] = "testing";
		localisedTextArray[26,2] = "NEW TIER 9_1 THEME (GERM)";
//-------------------------------------------------------------------------------------------




		localisedTextArray[31,0] = "General Knowledge";
		// Theme 1's band starts at 31 = 11 + 20, and its three tier-1 categories take rows 31 to
		// 33.
		localisedTextArray[31,1] = "Conocimientos generales";
		localisedTextArray[31,2] = "TIER 1 - CAT 1 - THEME (GERM)";

		localisedTextArray[32,0] = "Brands";
		localisedTextArray[32,1] = "Marcas";
		localisedTextArray[32,2] = "TIER 1 - CAT 2 - THEME (GERM)";

		localisedTextArray[33,0] = "2013";
		localisedTextArray[33,1] = "2013";
		localisedTextArray[33,2] = "TIER 1 - CAT 3 - THEME (GERM)";


		localisedTextArray[34,0] = "History - General";
		localisedTextArray[34,1] = "Historia - general";
		localisedTextArray[34,2] = "TIER 2 - CAT 1 - THEME (GERM)";


		localisedTextArray[35,0] = "Myths and Folklore";
		localisedTextArray[35,1] = "Mitos y Folclore";
		localisedTextArray[35,2] = "TIER 3 - CAT 1 - THEME (GERM)";



		localisedTextArray[36,0] = "US History";
		localisedTextArray[36,1] = "Historia de Estados Unidos";
		localisedTextArray[36,2] = "TIER 4 - CAT 1 - THEME (GERM)";	


		localisedTextArray[37,0] = "World War 2";
		localisedTextArray[37,1] = "2 Guerra Mundial";
		localisedTextArray[37,2] = "TIER 5 - CAT 1 - THEME (GERM)";


		localisedTextArray[38,0] = "20th & 21st Century";
		localisedTextArray[38,1] = "20 y 21 del siglo";
		localisedTextArray[38,2] = "TIER 6 - CAT 1 - THEME (GERM)";


		localisedTextArray[39,0] = "Business";
		localisedTextArray[39,1] = "Negocios";
		localisedTextArray[39,2] = "TIER 7 - CAT 1 - THEME (GERM)";


		localisedTextArray[40,0] = "US Presidents";
		localisedTextArray[40,1] = "presidentes de EEUU";
		localisedTextArray[40,2] = "TIER 8 - CAT 1 - THEME (GERM)";


		localisedTextArray[41,0] = "Arts - General";
		localisedTextArray[41,1] = "Artes - general";
		// Row 41, offset 10 of theme 1's band, is its tier 9 category, labelled 9_2.
		localisedTextArray[41,2] = "NEW TIER 9_2 THEME (GERM)";
		//-------------------------------------------------------------------------------------------
	

		localisedTextArray[51,0] = "Food";
		// Theme 2's band runs from 51 to 61; rows 42 to 50 between the two bands are never
		// written.
		localisedTextArray[51,1] = "Alimentos";
		localisedTextArray[51,2] = "TIER 1 - CAT 1 - THEME (GERM)";

		localisedTextArray[52,0] = "Celebrities";
		localisedTextArray[52,1] = "celebridades";
		localisedTextArray[52,2] = "TIER 1 - CAT 2 - THEME (GERM)";

		localisedTextArray[53,0] = "Name the Candy";
		localisedTextArray[53,1] = "Nombre del caramelo";
		localisedTextArray[53,2] = "TIER 1 - CAT 3 - THEME (GERM)";


		localisedTextArray[54,0] = "Snacks";
		localisedTextArray[54,1] = "Aperitivos";
		localisedTextArray[54,2] = "TIER 2 - CAT 1 - THEME (GERM)";


		localisedTextArray[55,0] = "Drinks";
		localisedTextArray[55,1] = "Bebidas";
		localisedTextArray[55,2] = "TIER 3 - CAT 1 - THEME (GERM)";



		localisedTextArray[56,0] = "Cars";
		localisedTextArray[56,1] = "Carros";
		localisedTextArray[56,2] = "TIER 4 - CAT 1 - THEME (GERM)";	


		localisedTextArray[57,0] = "Beer";
		localisedTextArray[57,1] = "Cerveza";
		localisedTextArray[57,2] = "TIER 5 - CAT 1 - THEME (GERM)";


		localisedTextArray[58,0] = "Fashion";
		localisedTextArray[58,1] = "moda";
		localisedTextArray[58,2] = "TIER 6 - CAT 1 - THEME (GERM)";


		localisedTextArray[59,0] = "Christmas";
		localisedTextArray[59,1] = "Navidad";
		localisedTextArray[59,2] = "TIER 7 - CAT 1 - THEME (GERM)";


		localisedTextArray[60,0] = "Fruit and Vegetables";
		localisedTextArray[60,1] = "Frutas y vegetales";
		localisedTextArray[60,2] = "TIER 8 - CAT 1 - THEME (GERM)";


		localisedTextArray[61,0] = "Health";
		localisedTextArray[61,1] = "Salud";
		// Row 61 is theme 2's tier 9 row with label 9_3. The rule n = theme + 1 continues through
		// 9_10 at row 201.
		localisedTextArray[61,2] = "NEW TIER 9_3 THEME (GERM)";
		//-------------------------------------------------------------------------------------------




		localisedTextArray[71,0] = "Harry Potter";
		// Theme 3's band runs from 71 to 81. Column 1 is set even where the Spanish text equals
		// the English one, as here and in rows 78 to 80. No column-1 cell of a category band is
		// left unwritten.
		localisedTextArray[71,1] = "Harry Potter";
		localisedTextArray[71,2] = "TIER 1 - CAT 1 - THEME (GERM)";

		localisedTextArray[72,0] = "Words";
		localisedTextArray[72,1] = "Palabras";
		localisedTextArray[72,2] = "TIER 1 - CAT 2 - THEME (GERM)";

		localisedTextArray[73,0] = "The Bible";
		localisedTextArray[73,1] = "La biblia";
		localisedTextArray[73,2] = "TIER 1 - CAT 3 - THEME (GERM)";


		localisedTextArray[74,0] = "The Hunger Games";
		localisedTextArray[74,1] = "los juegos del hambre";
		localisedTextArray[74,2] = "TIER 2 - CAT 1 - THEME (GERM)";


		localisedTextArray[75,0] = "50 Shades of Grey";
		localisedTextArray[75,1] = "50 sombras de Grey";
		localisedTextArray[75,2] = "TIER 3 - CAT 1 - THEME (GERM)";



		localisedTextArray[76,0] = "Children's Literature";
		localisedTextArray[76,1] = "Literatura Infantil y Juvenil";
		localisedTextArray[76,2] = "TIER 4 - CAT 1 - THEME (GERM)";	


		localisedTextArray[77,0] = "General";
		localisedTextArray[77,1] = "general";
		localisedTextArray[77,2] = "TIER 5 - CAT 1 - THEME (GERM)";


		localisedTextArray[78,0] = "Superhero Comics";
		localisedTextArray[78,1] = "Superhero Comics";
		localisedTextArray[78,2] = "TIER 6 - CAT 1 - THEME (GERM)";


		localisedTextArray[79,0] = "Percy Jackson";
		localisedTextArray[79,1] = "Percy Jackson";
		localisedTextArray[79,2] = "TIER 7 - CAT 1 - THEME (GERM)";


		localisedTextArray[80,0] = "Shakespeare";
		localisedTextArray[80,1] = "Shakespeare";
		localisedTextArray[80,2] = "TIER 8 - CAT 1 - THEME (GERM)";


		localisedTextArray[81,0] = "The Hobbit";
		localisedTextArray[81,1] = "El Hobbit";
		localisedTextArray[81,2] = "NEW TIER 9_4 THEME (GERM)";
		//-------------------------------------------------------------------------------------------



		localisedTextArray[91,0] = "Disney";
		// Theme 4's band runs from 91 to 101; its three tier-1 rows are 91, 92 and 93.
		localisedTextArray[91,1] = "Disney";
		localisedTextArray[91,2] = "TIER 1 - CAT 1 - THEME (GERM)";

		localisedTextArray[92,0] = "General";
		localisedTextArray[92,1] = "general";
		localisedTextArray[92,2] = "TIER 1 - CAT 2 - THEME (GERM)";

		localisedTextArray[93,0] = "Movie Quotes";
		localisedTextArray[93,1] = "Movie Quotes";
		localisedTextArray[93,2] = "TIER 1 - CAT 3 - THEME (GERM)";

		localisedTextArray[94,0] = "Pixar";
		localisedTextArray[94,1] = "Pixar";
		localisedTextArray[94,2] = "TIER 2 - CAT 1 - THEME (GERM)";


		localisedTextArray[95,0] = "Comedy";
		localisedTextArray[95,1] = "Comedia";
		localisedTextArray[95,2] = "TIER 3 - CAT 1 - THEME (GERM)";

		localisedTextArray[96,0] = "Christmas Movies";
		localisedTextArray[96,1] = "Películas de Navidad";
		localisedTextArray[96,2] = "TIER 4 - CAT 1 - THEME (GERM)";	


		localisedTextArray[97,0] = "The Lord of the Rings";
		localisedTextArray[97,1] = "El Señor de los Anillos";
		localisedTextArray[97,2] = "TIER 5 - CAT 1 - THEME (GERM)";


		localisedTextArray[98,0] = "Twilight";
		localisedTextArray[98,1] = "ocaso";
		localisedTextArray[98,2] = "TIER 6 - CAT 1 - THEME (GERM)";


		localisedTextArray[99,0] = "Movie Stars";
		localisedTextArray[99,1] = "Estrellas de cine";
		localisedTextArray[99,2] = "TIER 7 - CAT 1 - THEME (GERM)";


		localisedTextArray[100,0] = "Batman";
		localisedTextArray[100,1] = "Hombre murcielago";
		localisedTextArray[100,2] = "TIER 8 - CAT 1 - THEME (GERM)";


		localisedTextArray[101,0] = "Star Wars";
		localisedTextArray[101,1] = "Guerra de las Galaxias";
		localisedTextArray[101,2] = "NEW TIER 9_5 THEME (GERM)";
		//-------------------------------------------------------------------------------------------





		localisedTextArray[111,0] = "2000's";
		// Theme 5's band runs from 111 to 121, with 121 labelled 9_6.
		localisedTextArray[111,1] = "de 2000";
		localisedTextArray[111,2] = "TIER 1 - CAT 1 - THEME (GERM)";

		localisedTextArray[112,0] = "Finish the Lyrics";
		localisedTextArray[112,1] = "Termine las Letras";
		localisedTextArray[112,2] = "TIER 1 - CAT 2 - THEME (GERM)";

		localisedTextArray[113,0] = "Music General";
		localisedTextArray[113,1] = "Música general";
		localisedTextArray[113,2] = "TIER 1 - CAT 3 - THEME (GERM)";

		localisedTextArray[114,0] = "Hip Hop and Rap";
		localisedTextArray[114,1] = "Hip Hop y Rap";
		localisedTextArray[114,2] = "TIER 2 - CAT 1 - THEME (GERM)";


		localisedTextArray[115,0] = "Miley Cyrus";
		localisedTextArray[115,1] = "Miley Cyrus";
		localisedTextArray[115,2] = "TIER 3 - CAT 1 - THEME (GERM)";

		localisedTextArray[116,0] = "One Direction";
		localisedTextArray[116,1] = "Una direccion";
		localisedTextArray[116,2] = "TIER 4 - CAT 1 - THEME (GERM)";	


		localisedTextArray[117,0] = "Holiday Songs";
		localisedTextArray[117,1] = "vacaciones Canciones";
		localisedTextArray[117,2] = "TIER 5 - CAT 1 - THEME (GERM)";


		localisedTextArray[118,0] = "Pop";
		localisedTextArray[118,1] = "Pop";
		localisedTextArray[118,2] = "TIER 6 - CAT 1 - THEME (GERM)";


		localisedTextArray[119,0] = "Taylor Swift";
		localisedTextArray[119,1] = "Taylor Swift";
		localisedTextArray[119,2] = "TIER 7 - CAT 1 - THEME (GERM)";


		localisedTextArray[120,0] = "Justin Bieber";
		localisedTextArray[120,1] = "Justin Bieber";
		localisedTextArray[120,2] = "TIER 8 - CAT 1 - THEME (GERM)";


		localisedTextArray[121,0] = "90's Music";
		localisedTextArray[121,1] = "De 90 Música";
		localisedTextArray[121,2] = "NEW TIER 9_6 THEME (GERM)";
		//-------------------------------------------------------------------------------------------





		localisedTextArray[131,0] = "Name the Animal";
		// Theme 6's band runs from 131 to 141, with 141 labelled 9_7.
		localisedTextArray[131,1] = "Nombre del Animal";
		localisedTextArray[131,2] = "TIER 1 - CAT 1 - THEME (GERM)";

		localisedTextArray[132,0] = "The Human Body";
		localisedTextArray[132,1] = "El cuerpo humano";
		localisedTextArray[132,2] = "TIER 1 - CAT 2 - THEME (GERM)";

		localisedTextArray[133,0] = "Biology";
		localisedTextArray[133,1] = "Biología";
		localisedTextArray[133,2] = "TIER 1 - CAT 3 - THEME (GERM)";

		localisedTextArray[134,0] = "Dogs";
		localisedTextArray[134,1] = "Perros";
		localisedTextArray[134,2] = "TIER 2 - CAT 1 - THEME (GERM)";


		localisedTextArray[135,0] = "Physics";
		localisedTextArray[135,1] = "Física";
		localisedTextArray[135,2] = "TIER 3 - CAT 1 - THEME (GERM)";

		localisedTextArray[136,0] = "Science";
		localisedTextArray[136,1] = "Ciencia";
		localisedTextArray[136,2] = "TIER 4 - CAT 1 - THEME (GERM)";	


		localisedTextArray[137,0] = "Medical";
		localisedTextArray[137,1] = "Médico";
		localisedTextArray[137,2] = "TIER 5 - CAT 1 - THEME (GERM)";


		localisedTextArray[138,0] = "Chemistry";
		localisedTextArray[138,1] = "Chemistry";
		localisedTextArray[138,2] = "TIER 6 - CAT 1 - THEME (GERM)";


		localisedTextArray[139,0] = "The Periodic Table";
		localisedTextArray[139,1] = "La tabla periódica";
		localisedTextArray[139,2] = "TIER 7 - CAT 1 - THEME (GERM)";


		localisedTextArray[140,0] = "Technology";
		localisedTextArray[140,1] = "Tecnología";
		localisedTextArray[140,2] = "TIER 8 - CAT 1 - THEME (GERM)";


		localisedTextArray[141,0] = "Cats";
		localisedTextArray[141,1] = "Gatos";
		localisedTextArray[141,2] = "NEW TIER 9_7 THEME (GERM)";
		//-------------------------------------------------------------------------------------------





		localisedTextArray[151,0] = "Name the Sport";
		// Theme 7's band runs from 151 to 161, with 161 labelled 9_8.
		localisedTextArray[151,1] = "Nombre del Deporte";
		localisedTextArray[151,2] = "TIER 1 - CAT 1 - THEME (GERM)";

		localisedTextArray[152,0] = "American Football";
		localisedTextArray[152,1] = "fútbol americano";
		localisedTextArray[152,2] = "TIER 1 - CAT 2 - THEME (GERM)";

		localisedTextArray[153,0] = "Soccer - General";
		localisedTextArray[153,1] = "Fútbol - general";
		localisedTextArray[153,2] = "TIER 1 - CAT 3 - THEME (GERM)";

		localisedTextArray[154,0] = "US Sports Teams";
		localisedTextArray[154,1] = "Equipos deportivos estadounidenses";
		// Of the two column-1 writes for row 154, the second is the one that stays. This row sets
		// no column 2, so that cell keeps its prior value.
		localisedTextArray[154,1] = "TIER 2 - CAT 1 - THEME (SPAN)";


		localisedTextArray[155,0] = "NBA Basketball";
		localisedTextArray[155,1] = "NBA Baloncesto";
		localisedTextArray[155,2] = "TIER 3 - CAT 1 - THEME (GERM)";

		localisedTextArray[156,0] = "Cricket";
		localisedTextArray[156,1] = "Cricket";
		localisedTextArray[156,2] = "TIER 4 - CAT 1 - THEME (GERM)";	


		localisedTextArray[157,0] = "Baseball";
		localisedTextArray[157,1] = "béisbol";
		localisedTextArray[157,2] = "TIER 5 - CAT 1 - THEME (GERM)";


		localisedTextArray[158,0] = "Premiership Football";
		localisedTextArray[158,1] = "Premiership Fútbol";
		localisedTextArray[158,2] = "TIER 6 - CAT 1 - THEME (GERM)";


		localisedTextArray[159,0] = "Ice Hockey";
		localisedTextArray[159,1] = "Hockey sobre hielo";
		localisedTextArray[159,2] = "TIER 7 - CAT 1 - THEME (GERM)";


		localisedTextArray[160,0] = "Pro Wrestling";
		localisedTextArray[160,1] = "Pro Wrestling";
		localisedTextArray[160,2] = "TIER 8 - CAT 1 - THEME (GERM)";


		localisedTextArray[161,0] = "Golf";
		localisedTextArray[161,1] = "Golf";
		localisedTextArray[161,2] = "NEW TIER 9_8 THEME (GERM)";
		//-------------------------------------------------------------------------------------------






		localisedTextArray[171,0] = "Name the TV Show";
		// Theme 8's band runs from 171 to 181, with 181 labelled 9_9.
		localisedTextArray[171,1] = "Nombre del programa de televisión";
		localisedTextArray[171,2] = "TIER 1 - CAT 1 - THEME (GERM)";

		localisedTextArray[172,0] = "Friends";
		localisedTextArray[172,1] = "Amigos";
		localisedTextArray[172,2] = "TIER 1 - CAT 2 - THEME (GERM)";

		localisedTextArray[173,0] = "Family Guy";
		localisedTextArray[173,1] = "Hombre de familia";
		localisedTextArray[173,2] = "TIER 1 - CAT 3 - THEME (GERM)";

		localisedTextArray[174,0] = "The Big Bang Theory";
		localisedTextArray[174,1] = "La teoría del Big Bang";
		localisedTextArray[174,2] = "TIER 2 - CAT 1 - THEME (GERM)";


		localisedTextArray[175,0] = "Breaking Bad";
		localisedTextArray[175,1] = "Hacerse malo";
		localisedTextArray[175,2] = "TIER 3 - CAT 1 - THEME (GERM)";

		localisedTextArray[176,0] = "How I met your mother";
		localisedTextArray[176,1] = "Cómo conocí a vuestra madre";
		localisedTextArray[176,2] = "TIER 4 - CAT 1 - THEME (GERM)";	


		localisedTextArray[177,0] = "Commercials";
		localisedTextArray[177,1] = "comerciales";
		localisedTextArray[177,2] = "TIER 5 - CAT 1 - THEME (GERM)";


		localisedTextArray[178,0] = "Cartoons";
		localisedTextArray[178,1] = "Dibujos animados";
		localisedTextArray[178,2] = "TIER 6 - CAT 1 - THEME (GERM)";


		localisedTextArray[179,0] = "TV General";
		localisedTextArray[179,1] = "TV generalista";
		localisedTextArray[179,2] = "TIER 7 - CAT 1 - THEME (GERM)";


		localisedTextArray[180,0] = "Walking dead";
		localisedTextArray[180,1] = "Muerto viviente";
		localisedTextArray[180,2] = "TIER 8 - CAT 1 - THEME (GERM)";


		localisedTextArray[181,0] = "Game of Thrones";
		localisedTextArray[181,1] = "Game of Thrones";
		localisedTextArray[181,2] = "NEW TIER 9_9 THEME (GERM)";
		//-------------------------------------------------------------------------------------------





		localisedTextArray[191,0] = "Video games";
		// Theme 9's band runs from 191 to 201, the last category band.
		localisedTextArray[191,1] = "Juegos de vídeo";
		localisedTextArray[191,2] = "TIER 1 - CAT 1 - THEME (GERM)";

		localisedTextArray[192,0] = "Nintendo Titles";
		localisedTextArray[192,1] = "Nintendo Títulos";
		localisedTextArray[192,2] = "TIER 1 - CAT 2 - THEME (GERM)";

		localisedTextArray[193,0] = "Games General";
		localisedTextArray[193,1] = "Juegos general";
		localisedTextArray[193,2] = "TIER 1 - CAT 3 - THEME (GERM)";

		localisedTextArray[194,0] = "Playstation Games";
		localisedTextArray[194,1] = "Playstation Juegos";
		localisedTextArray[194,2] = "TIER 2 - CAT 1 - THEME (GERM)";


		localisedTextArray[195,0] = "Toys";
		localisedTextArray[195,1] = "Juguetes";
		localisedTextArray[195,2] = "TIER 3 - CAT 1 - THEME (GERM)";

		localisedTextArray[196,0] = "Board Games";
		localisedTextArray[196,1] = "Juegos de mesa";
		localisedTextArray[196,2] = "TIER 4 - CAT 1 - THEME (GERM)";	


		localisedTextArray[197,0] = "Tabletop Games";
		localisedTextArray[197,1] = "Juegos de mesa";
		localisedTextArray[197,2] = "TIER 5 - CAT 1 - THEME (GERM)";


		localisedTextArray[198,0] = "Pokemon";
		localisedTextArray[198,1] = "Pokemon";
		localisedTextArray[198,2] = "TIER 6 - CAT 1 - THEME (GERM)";


		localisedTextArray[199,0] = "Minecraft";
		localisedTextArray[199,1] = "Minecraft";
		localisedTextArray[199,2] = "TIER 7 - CAT 1 - THEME (GERM)";


		localisedTextArray[200,0] = "Party Games";
		localisedTextArray[200,1] = "Juegos de sociedad";
		localisedTextArray[200,2] = "TIER 8 - CAT 1 - THEME (GERM)";


		localisedTextArray[201,0] = "League of Legends";
		localisedTextArray[201,1] = "League of Legends";
		// Row 201 is the highest category row and carries label 9_10. Rows 202 to 211 are never
		// written.
		localisedTextArray[201,2] = "NEW TIER 9_10 THEME (GERM)";
		//-------------------------------------------------------------------------------------------

		localisedTextArray[212,0] = "Daily Puzzle";
		// Rows 212 to 412 hold daily puzzle themes in columns 0, 1 and 2; column 3 is not set for
		// any of them. Row 212 holds the heading text and row 213 the entry numbered 0. Up to row
		// 282, the puzzle numbered n in the column 1 and 2 labels sits at row 213 + n.
		localisedTextArray[212,1] = "Daily Puzzle (SPAN)";
		localisedTextArray[212,2] = "Daily Puzzle (GERM)";

		localisedTextArray[213,0] = "Daily Puzzle 0 Theme";
		localisedTextArray[213,1] = "Daily Puzzle 0 Theme (SPAN)";
		localisedTextArray[213,2] = "Daily Puzzle 0 Theme (GERM)";

		localisedTextArray[214,0] = "Animals";
		// Worked example: row 214 is 213 + 1 and its labels carry number 1, and row 250 is 213 +
		// 37 and its labels carry 37.
		localisedTextArray[214,1] = "Daily Puzzle 1 Theme (SPAN)";
		localisedTextArray[214,2] = "Daily Puzzle 1 Theme (GERM)";

		localisedTextArray[215,0] = "Avatar";
		localisedTextArray[215,1] = "Daily Puzzle 2 Theme (SPAN)";
		localisedTextArray[215,2] = "Daily Puzzle 2 Theme (GERM)";

		localisedTextArray[216,0] = "Katy Perry";
		localisedTextArray[216,1] = "Daily Puzzle 3 Theme (SPAN)";
		localisedTextArray[216,2] = "Daily Puzzle 3 Theme (GERM)";

		localisedTextArray[217,0] = "Charles Dickens";
		localisedTextArray[217,1] = "Daily Puzzle 4 Theme (SPAN)";
		localisedTextArray[217,2] = "Daily Puzzle 4 Theme (GERM)";

		localisedTextArray[218,0] = "Tetris";
		localisedTextArray[218,1] = "Daily Puzzle 5 Theme (SPAN)";
		localisedTextArray[218,2] = "Daily Puzzle 5 Theme (GERM)";

		localisedTextArray[219,0] = "20th century";
		localisedTextArray[219,1] = "Daily Puzzle 6 Theme (SPAN)";
		localisedTextArray[219,2] = "Daily Puzzle 6 Theme (GERM)";

		localisedTextArray[220,0] = "Christiano Ronaldo";
		localisedTextArray[220,1] = "Daily Puzzle 7 Theme (SPAN)";
		localisedTextArray[220,2] = "Daily Puzzle 7 Theme (GERM)";

		localisedTextArray[221,0] = "NCIS Los Angeles";
		localisedTextArray[221,1] = "Daily Puzzle 8 Theme (SPAN)";
		localisedTextArray[221,2] = "Daily Puzzle 8 Theme (GERM)";

		localisedTextArray[222,0] = "The Avengers";
		localisedTextArray[222,1] = "Daily Puzzle 9 Theme (SPAN)";
		localisedTextArray[222,2] = "Daily Puzzle 9 Theme (GERM)";

		localisedTextArray[223,0] = "Justin Bieber";
		localisedTextArray[223,1] = "Daily Puzzle 10 Theme (SPAN)";
		localisedTextArray[223,2] = "Daily Puzzle 10 Theme (GERM)";

		localisedTextArray[224,0] = "The Little Prince";
		localisedTextArray[224,1] = "Daily Puzzle 11 Theme (SPAN)";
		localisedTextArray[224,2] = "Daily Puzzle 11 Theme (GERM)";

		localisedTextArray[225,0] = "Wii Sports";
		localisedTextArray[225,1] = "Daily Puzzle 12 Theme (SPAN)";
		localisedTextArray[225,2] = "Daily Puzzle 12 Theme (GERM)";

		localisedTextArray[226,0] = "Health";
		localisedTextArray[226,1] = "Daily Puzzle 13 Theme (SPAN)";
		localisedTextArray[226,2] = "Daily Puzzle 13 Theme (GERM)";

		localisedTextArray[227,0] = "Lebron James";
		localisedTextArray[227,1] = "Daily Puzzle 14 Theme (SPAN)";
		localisedTextArray[227,2] = "Daily Puzzle 14 Theme (GERM)";

		localisedTextArray[228,0] = "Lady Gaga";
		localisedTextArray[228,1] = "Daily Puzzle 15 Theme (SPAN)";
		localisedTextArray[228,2] = "Daily Puzzle 15 Theme (GERM)";

		localisedTextArray[229,0] = "Harry Potter";
		localisedTextArray[229,1] = "Daily Puzzle 16 Theme (SPAN)";
		localisedTextArray[229,2] = "Daily Puzzle 16 Theme (GERM)";

		localisedTextArray[230,0] = "Taylor Swift";
		localisedTextArray[230,1] = "Daily Puzzle 17 Theme (SPAN)";
		localisedTextArray[230,2] = "Daily Puzzle 17 Theme (GERM)";

		localisedTextArray[231,0] = "Rugby world cup";
		localisedTextArray[231,1] = "Daily Puzzle 18 Theme (SPAN)";
		localisedTextArray[231,2] = "Daily Puzzle 18 Theme (GERM)";

		localisedTextArray[232,0] = "Minecraft";
		localisedTextArray[232,1] = "Daily Puzzle 19 Theme (SPAN)";
		localisedTextArray[232,2] = "Daily Puzzle 19 Theme (GERM)";

		localisedTextArray[233,0] = "Agatha Christie";
		localisedTextArray[233,1] = "Daily Puzzle 20 Theme (SPAN)";
		localisedTextArray[233,2] = "Daily Puzzle 20 Theme (GERM)";

		localisedTextArray[234,0] = "Castle";
		localisedTextArray[234,1] = "Daily Puzzle 21 Theme (SPAN)";
		localisedTextArray[234,2] = "Daily Puzzle 21 Theme (GERM)";

		localisedTextArray[235,0] = "Frozen";
		localisedTextArray[235,1] = "Daily Puzzle 22 Theme (SPAN)";
		localisedTextArray[235,2] = "Daily Puzzle 22 Theme (GERM)";

		localisedTextArray[236,0] = "Modern Family";
		localisedTextArray[236,1] = "Daily Puzzle 23 Theme (SPAN)";
		localisedTextArray[236,2] = "Daily Puzzle 23 Theme (GERM)";

		localisedTextArray[237,0] = "The Blacklist";
		localisedTextArray[237,1] = "Daily Puzzle 24 Theme (SPAN)";
		localisedTextArray[237,2] = "Daily Puzzle 24 Theme (GERM)";

		localisedTextArray[238,0] = "The Hobbit";
		localisedTextArray[238,1] = "Daily Puzzle 25 Theme (SPAN)";
		localisedTextArray[238,2] = "Daily Puzzle 25 Theme (GERM)";

		localisedTextArray[239,0] = "Super Mario Bros";
		localisedTextArray[239,1] = "Daily Puzzle 26 Theme (SPAN)";
		localisedTextArray[239,2] = "Daily Puzzle 26 Theme (GERM)";

		localisedTextArray[240,0] = "Neymar Jr";
		localisedTextArray[240,1] = "Daily Puzzle 27 Theme (SPAN)";
		localisedTextArray[240,2] = "Daily Puzzle 27 Theme (GERM)";

		localisedTextArray[241,0] = "Explorers";
		localisedTextArray[241,1] = "Daily Puzzle 28 Theme (SPAN)";
		localisedTextArray[241,2] = "Daily Puzzle 28 Theme (GERM)";

		localisedTextArray[242,0] = "Astrology";
		localisedTextArray[242,1] = "Daily Puzzle 29 Theme (SPAN)";
		localisedTextArray[242,2] = "Daily Puzzle 29 Theme (GERM)";

		localisedTextArray[243,0] = "Criminal Minds";
		localisedTextArray[243,1] = "Daily Puzzle 30 Theme (SPAN)";
		localisedTextArray[243,2] = "Daily Puzzle 30 Theme (GERM)";

		localisedTextArray[244,0] = "Britney Spears";
		localisedTextArray[244,1] = "Daily Puzzle 31 Theme (SPAN)";
		localisedTextArray[244,2] = "Daily Puzzle 31 Theme (GERM)";

		localisedTextArray[245,0] = "Lion Witch & the Wardrobe";
		localisedTextArray[245,1] = "Daily Puzzle 32 Theme (SPAN)";
		localisedTextArray[245,2] = "Daily Puzzle 32 Theme (GERM)";

		localisedTextArray[246,0] = "Barcelona";
		localisedTextArray[246,1] = "Daily Puzzle 33 Theme (SPAN)";
		localisedTextArray[246,2] = "Daily Puzzle 33 Theme (GERM)";

		localisedTextArray[247,0] = "The Good Wife";
		localisedTextArray[247,1] = "Daily Puzzle 34 Theme (SPAN)";
		localisedTextArray[247,2] = "Daily Puzzle 34 Theme (GERM)";

		localisedTextArray[248,0] = "Real Madrid";
		localisedTextArray[248,1] = "Daily Puzzle 35 Theme (SPAN)";
		localisedTextArray[248,2] = "Daily Puzzle 35 Theme (GERM)";

		localisedTextArray[249,0] = "Blue Bloods";
		localisedTextArray[249,1] = "Daily Puzzle 36 Theme (SPAN)";
		localisedTextArray[249,2] = "Daily Puzzle 36 Theme (GERM)";

		localisedTextArray[250,0] = "Titanic";
		localisedTextArray[250,1] = "Daily Puzzle 37 Theme (SPAN)";
		localisedTextArray[250,2] = "Daily Puzzle 37 Theme (GERM)";

		localisedTextArray[251,0] = "Rihanna";
		localisedTextArray[251,1] = "Daily Puzzle 38 Theme (SPAN)";
		localisedTextArray[251,2] = "Daily Puzzle 38 Theme (GERM)";

		localisedTextArray[252,0] = "Da Vinci Code";
		localisedTextArray[252,1] = "Daily Puzzle 39 Theme (SPAN)";
		localisedTextArray[252,2] = "Daily Puzzle 39 Theme (GERM)";

		localisedTextArray[253,0] = "GTA V";
		localisedTextArray[253,1] = "Daily Puzzle 40 Theme (SPAN)";
		localisedTextArray[253,2] = "Daily Puzzle 40 Theme (GERM)";

		localisedTextArray[254,0] = "Ecology";
		localisedTextArray[254,1] = "Daily Puzzle 41 Theme (SPAN)";
		localisedTextArray[254,2] = "Daily Puzzle 41 Theme (GERM)";

		localisedTextArray[255,0] = "Justin Timberlake";
		localisedTextArray[255,1] = "Daily Puzzle 42 Theme (SPAN)";
		localisedTextArray[255,2] = "Daily Puzzle 42 Theme (GERM)";

		localisedTextArray[256,0] = "The Voice (US)";
		localisedTextArray[256,1] = "Daily Puzzle 43 Theme (SPAN)";
		localisedTextArray[256,2] = "Daily Puzzle 43 Theme (GERM)";

		localisedTextArray[257,0] = "Iron Man 3";
		localisedTextArray[257,1] = "Daily Puzzle 44 Theme (SPAN)";
		localisedTextArray[257,2] = "Daily Puzzle 44 Theme (GERM)";

		localisedTextArray[258,0] = "The Walking Dead";
		localisedTextArray[258,1] = "Daily Puzzle 45 Theme (SPAN)";
		localisedTextArray[258,2] = "Daily Puzzle 45 Theme (GERM)";

		localisedTextArray[259,0] = "Catcher in the Rye";
		localisedTextArray[259,1] = "Daily Puzzle 46 Theme (SPAN)";
		localisedTextArray[259,2] = "Daily Puzzle 46 Theme (GERM)";

		localisedTextArray[260,0] = "World of Warcraft";
		localisedTextArray[260,1] = "Daily Puzzle 47 Theme (SPAN)";
		localisedTextArray[260,2] = "Daily Puzzle 47 Theme (GERM)";

		localisedTextArray[261,0] = "Zoology";
		localisedTextArray[261,1] = "Daily Puzzle 48 Theme (SPAN)";
		localisedTextArray[261,2] = "Daily Puzzle 48 Theme (GERM)";

		localisedTextArray[262,0] = "Wayne Rooney";
		localisedTextArray[262,1] = "Daily Puzzle 49 Theme (SPAN)";
		localisedTextArray[262,2] = "Daily Puzzle 49 Theme (GERM)";

		localisedTextArray[263,0] = "The Alchemist";
		localisedTextArray[263,1] = "Daily Puzzle 50 Theme (SPAN)";
		localisedTextArray[263,2] = "Daily Puzzle 50 Theme (GERM)";

		localisedTextArray[264,0] = "Transformers";
		localisedTextArray[264,1] = "Daily Puzzle 51 Theme (SPAN)";
		localisedTextArray[264,2] = "Daily Puzzle 51 Theme (GERM)";

		localisedTextArray[265,0] = "Jennifer Lopez";
		localisedTextArray[265,1] = "Daily Puzzle 52 Theme (SPAN)";
		localisedTextArray[265,2] = "Daily Puzzle 52 Theme (GERM)";

		localisedTextArray[266,0] = "Assassins Creed";
		localisedTextArray[266,1] = "Daily Puzzle 53 Theme (SPAN)";
		localisedTextArray[266,2] = "Daily Puzzle 53 Theme (GERM)";

		localisedTextArray[267,0] = "Geology";
		localisedTextArray[267,1] = "Daily Puzzle 54 Theme (SPAN)";
		localisedTextArray[267,2] = "Daily Puzzle 54 Theme (GERM)";

		localisedTextArray[268,0] = "Online Slang";
		localisedTextArray[268,1] = "Daily Puzzle 55 Theme (SPAN)";
		localisedTextArray[268,2] = "Daily Puzzle 55 Theme (GERM)";


		localisedTextArray[269,0] = "SHAQ";
		localisedTextArray[269,1] = "Daily Puzzle 56 Theme (SPAN)";
		localisedTextArray[269,2] = "Daily Puzzle 56 Theme (GERM)";

		localisedTextArray[270,0] = "Halo";
		localisedTextArray[270,1] = "Daily Puzzle 57 Theme (SPAN)";
		localisedTextArray[270,2] = "Daily Puzzle 57 Theme (GERM)";

		localisedTextArray[271,0] = "Ashton Kutcher";
		localisedTextArray[271,1] = "Daily Puzzle 58 Theme (SPAN)";
		localisedTextArray[271,2] = "Daily Puzzle 58 Theme (GERM)";

		localisedTextArray[272,0] = "Shakira";
		localisedTextArray[272,1] = "Daily Puzzle 59 Theme (SPAN)";
		localisedTextArray[272,2] = "Daily Puzzle 59 Theme (GERM)";

		localisedTextArray[273,0] = "100 years of solitude";
		localisedTextArray[273,1] = "Daily Puzzle 60 Theme (SPAN)";
		localisedTextArray[273,2] = "Daily Puzzle 60 Theme (GERM)";

		localisedTextArray[274,0] = "Halloween";
		localisedTextArray[274,1] = "Daily Puzzle 61 Theme (SPAN)";
		localisedTextArray[274,2] = "Daily Puzzle 61 Theme (GERM)";

		localisedTextArray[275,0] = "Person of interest";
		localisedTextArray[275,1] = "Daily Puzzle 62 Theme (SPAN)";
		localisedTextArray[275,2] = "Daily Puzzle 62 Theme (GERM)";

		localisedTextArray[276,0] = "Fitness";
		localisedTextArray[276,1] = "Daily Puzzle 63 Theme (SPAN)";
		localisedTextArray[276,2] = "Daily Puzzle 63 Theme (GERM)";

		localisedTextArray[277,0] = "Pink";
		localisedTextArray[277,1] = "Daily Puzzle 64 Theme (SPAN)";
		localisedTextArray[277,2] = "Daily Puzzle 64 Theme (GERM)";

		localisedTextArray[278,0] = "Dark Knight";
		localisedTextArray[278,1] = "Daily Puzzle 65 Theme (SPAN)";
		localisedTextArray[278,2] = "Daily Puzzle 65 Theme (GERM)";

		localisedTextArray[279,0] = "Bonfire night";
		localisedTextArray[279,1] = "Daily Puzzle 66 Theme (SPAN)";
		localisedTextArray[279,2] = "Daily Puzzle 66 Theme (GERM)";

		localisedTextArray[280,0] = "COD Modern Warfare";
		localisedTextArray[280,1] = "Daily Puzzle 67 Theme (SPAN)";
		localisedTextArray[280,2] = "Daily Puzzle 67 Theme (GERM)";

		localisedTextArray[281,0] = "Lolita";
		localisedTextArray[281,1] = "Daily Puzzle 68 Theme (SPAN)";
		localisedTextArray[281,2] = "Daily Puzzle 68 Theme (GERM)";

		localisedTextArray[282,0] = "The Planets";
		localisedTextArray[282,1] = "Daily Puzzle 69 Theme (SPAN)";
		localisedTextArray[282,2] = "Daily Puzzle 69 Theme (GERM)";

		localisedTextArray[283,0] = "Sergia Aguero";
		// From this row on, the label number is the row minus 212 rather than minus 213. Row 283
		// carries 71, and row 412 at the end carries 200. By row index, the daily rows 212 to 412
		// are contiguous with no gap.
		localisedTextArray[283,1] = "Daily Puzzle 71 Theme (SPAN)";
		localisedTextArray[283,2] = "Daily Puzzle 71 Theme (GERM)";

		localisedTextArray[284,0] = "Fallout 4";
		localisedTextArray[284,1] = "Daily Puzzle 72 Theme (SPAN)";
		localisedTextArray[284,2] = "Daily Puzzle 72 Theme (GERM)";

		localisedTextArray[285,0] = "Pirates of the Carribbean";
		localisedTextArray[285,1] = "Daily Puzzle 73 Theme (SPAN)";
		localisedTextArray[285,2] = "Daily Puzzle 73 Theme (GERM)";

		localisedTextArray[286,0] = "Demi Lovato";
		localisedTextArray[286,1] = "Daily Puzzle 74 Theme (SPAN)";
		localisedTextArray[286,2] = "Daily Puzzle 74 Theme (GERM)";

		localisedTextArray[287,0] = "Black beauty";
		localisedTextArray[287,1] = "Daily Puzzle 75 Theme (SPAN)";
		localisedTextArray[287,2] = "Daily Puzzle 75 Theme (GERM)";

		localisedTextArray[288,0] = "Oprah Winfrey";
		localisedTextArray[288,1] = "Daily Puzzle 76 Theme (SPAN)";
		localisedTextArray[288,2] = "Daily Puzzle 76 Theme (GERM)";

		localisedTextArray[289,0] = "Archaeology";
		localisedTextArray[289,1] = "Daily Puzzle 77 Theme (SPAN)";
		localisedTextArray[289,2] = "Daily Puzzle 77 Theme (GERM)";

		localisedTextArray[290,0] = "John Cena";
		localisedTextArray[290,1] = "Daily Puzzle 78 Theme (SPAN)";
		localisedTextArray[290,2] = "Daily Puzzle 78 Theme (GERM)";

		localisedTextArray[291,0] = "Star Wars Battlefront";
		// Rows 291 to 297 hold a Spanish name in column 1 instead of a numbered label, while
		// column 2 keeps the numbered label. From row 298, column 1 goes back to labels.
		localisedTextArray[291,1] = "Star Wars Battlefront";
		localisedTextArray[291,2] = "Daily Puzzle 79 Theme (GERM)";

		localisedTextArray[292,0] = "Clothes";
		localisedTextArray[292,1] = "Ropa";
		localisedTextArray[292,2] = "Daily Puzzle 80 Theme (GERM)";

		localisedTextArray[293,0] = "One Direction";
		localisedTextArray[293,1] = "Una direccion";
		localisedTextArray[293,2] = "Daily Puzzle 81 Theme (GERM)";

		localisedTextArray[294,0] = "Hunger Games - Mockingjay";
		localisedTextArray[294,1] = "Los Juegos del Hambre -Mockingjay";
		localisedTextArray[294,2] = "Daily Puzzle 82 Theme (GERM)";

		localisedTextArray[295,0] = "CSI";
		localisedTextArray[295,1] = "CSI";
		localisedTextArray[295,2] = "Daily Puzzle 83 Theme (GERM)";

		localisedTextArray[296,0] = "Seismology";
		localisedTextArray[296,1] = "Sismología";
		localisedTextArray[296,2] = "Daily Puzzle 84 Theme (GERM)";

		localisedTextArray[297,0] = "English Premier League";
		localisedTextArray[297,1] = "Inglés Premier League";
		localisedTextArray[297,2] = "Daily Puzzle 85 Theme (GERM)";

		localisedTextArray[298,0] = "Ellen Degeneres";
		localisedTextArray[298,1] = "Daily Puzzle 86 Theme (SPAN)";
		localisedTextArray[298,2] = "Daily Puzzle 86 Theme (GERM)";

		localisedTextArray[299,0] = "Emma Watson";
		localisedTextArray[299,1] = "Daily Puzzle 87 Theme (SPAN)";
		localisedTextArray[299,2] = "Daily Puzzle 87 Theme (GERM)";

		localisedTextArray[300,0] = "Adele";
		localisedTextArray[300,1] = "Daily Puzzle 88 Theme (SPAN)";
		localisedTextArray[300,2] = "Daily Puzzle 88 Theme (GERM)";

		localisedTextArray[301,0] = "The Eagle Has Landed";
		localisedTextArray[301,1] = "Daily Puzzle 89 Theme (SPAN)";
		localisedTextArray[301,2] = "Daily Puzzle 89 Theme (GERM)";

		localisedTextArray[302,0] = "The Sims";
		localisedTextArray[302,1] = "Daily Puzzle 90 Theme (SPAN)";
		localisedTextArray[302,2] = "Daily Puzzle 90 Theme (GERM)";

		localisedTextArray[303,0] = "Gardening";
		localisedTextArray[303,1] = "Daily Puzzle 91 Theme (SPAN)";
		localisedTextArray[303,2] = "Daily Puzzle 91 Theme (GERM)";

		localisedTextArray[304,0] = "IPL Cricket";
		localisedTextArray[304,1] = "Daily Puzzle 92 Theme (SPAN)";
		localisedTextArray[304,2] = "Daily Puzzle 92 Theme (GERM)";

		localisedTextArray[305,0] = "Elementary";
		localisedTextArray[305,1] = "Daily Puzzle 93 Theme (SPAN)";
		localisedTextArray[305,2] = "Daily Puzzle 93 Theme (SPAN)";

		localisedTextArray[306,0] = "The Hobbit";
		localisedTextArray[306,1] = "Daily Puzzle 94 Theme (SPAN)";
		localisedTextArray[306,2] = "Daily Puzzle 94 Theme (GERM)";

		localisedTextArray[307,0] = "Alicia Keys";
		localisedTextArray[307,1] = "Daily Puzzle 95 Theme (SPAN)";
		localisedTextArray[307,2] = "Daily Puzzle 95 Theme (GERM)";

		localisedTextArray[308,0] = "Watership Down";
		localisedTextArray[308,1] = "Daily Puzzle 96 Theme (SPAN)";
		localisedTextArray[308,2] = "Daily Puzzle 96 Theme (GERM)";

		localisedTextArray[309,0] = "Diablo 3";
		localisedTextArray[309,1] = "Daily Puzzle 97 Theme (SPAN)";
		localisedTextArray[309,2] = "Daily Puzzle 97 Theme (GERM)";

		localisedTextArray[310,0] = "Manchester United";
		localisedTextArray[310,1] = "Daily Puzzle 98 Theme (SPAN)";
		localisedTextArray[310,2] = "Daily Puzzle 98 Theme (GERM)";

		localisedTextArray[311,0] = "Metallurgy";
		localisedTextArray[311,1] = "Daily Puzzle 99 Theme (SPAN)";
		localisedTextArray[311,2] = "Daily Puzzle 99 Theme (GERM)";

		localisedTextArray[312,0] = "Selena Gomez";
		localisedTextArray[312,1] = "Daily Puzzle 100 Theme (SPAN)";
		localisedTextArray[312,2] = "Daily Puzzle 100 Theme (GERM)";

		localisedTextArray[313,0] = "Name of the Rose";
		// From row 313 the labels begin with NEW. The number is still the row minus 212, so row
		// 313 carries 101 and row 330 carries 118.
		localisedTextArray[313,1] = "NEW Daily Puzzle 101 Theme (SPAN)";
		localisedTextArray[313,2] = "NEW Daily Puzzle 101 Theme (GERM)";

		localisedTextArray[314,0] = "Bruno Mars";
		localisedTextArray[314,1] = "NEW Daily Puzzle 102 Theme (SPAN)";
		localisedTextArray[314,2] = "NEW Daily Puzzle 102 Theme (GERM)";

		localisedTextArray[315,0] = "Minions";
		localisedTextArray[315,1] = "NEW Daily Puzzle 103 Theme (SPAN)";
		localisedTextArray[315,2] = "NEW Daily Puzzle 103 Theme (GERM)";

		localisedTextArray[316,0] = "Pokemon";
		localisedTextArray[316,1] = "NEW Daily Puzzle 104 Theme (SPAN)";
		localisedTextArray[316,2] = "NEW Daily Puzzle 104 Theme (GERM)";

		localisedTextArray[317,0] = "Health Food";
		localisedTextArray[317,1] = "NEW Daily Puzzle 105 Theme (SPAN)";
		localisedTextArray[317,2] = "NEW Daily Puzzle 105 Theme (GERM)";

		localisedTextArray[318,0] = "Bridges of Madison County";
		localisedTextArray[318,1] = "NEW Daily Puzzle 106 Theme (SPAN)";
		localisedTextArray[318,2] = "NEW Daily Puzzle 106 Theme (GERM)";

		localisedTextArray[319,0] = "Downton Abbey";
		localisedTextArray[319,1] = "NEW Daily Puzzle 107 Theme (SPAN)";
		localisedTextArray[319,2] = "NEW Daily Puzzle 107 Theme (GERM)";

		localisedTextArray[320,0] = "Boxing";
		localisedTextArray[320,1] = "NEW Daily Puzzle 108 Theme (SPAN)";
		localisedTextArray[320,2] = "NEW Daily Puzzle 108 Theme (GERM)";

		localisedTextArray[321,0] = "Eminem";
		localisedTextArray[321,1] = "NEW Daily Puzzle 109 Theme (SPAN)";
		localisedTextArray[321,2] = "NEW Daily Puzzle 109 Theme (GERM)";

		localisedTextArray[322,0] = "Star Wars Force Awakens";
		localisedTextArray[322,1] = "NEW Daily Puzzle 110 Theme (SPAN)";
		localisedTextArray[322,2] = "NEW Daily Puzzle 110 Theme (GERM)";

		localisedTextArray[323,0] = "Super Mario Galaxy";
		localisedTextArray[323,1] = "NEW Daily Puzzle 111 Theme (SPAN)";
		localisedTextArray[323,2] = "NEW Daily Puzzle 111 Theme (GERM)";

		localisedTextArray[324,0] = "Mycology";
		localisedTextArray[324,1] = "NEW Daily Puzzle 112 Theme (SPAN)";
		localisedTextArray[324,2] = "NEW Daily Puzzle 112 Theme (GERM)";

		localisedTextArray[325,0] = "Beatrix Potter";
		localisedTextArray[325,1] = "NEW Daily Puzzle 113 Theme (SPAN)";
		localisedTextArray[325,2] = "NEW Daily Puzzle 113 Theme (GERM)";

		localisedTextArray[326,0] = "Jimmy Fallon";
		localisedTextArray[326,1] = "NEW Daily Puzzle 114 Theme (SPAN)";
		localisedTextArray[326,2] = "NEW Daily Puzzle 114 Theme (GERM)";

		localisedTextArray[327,0] = "Metal Gear Solid";
		localisedTextArray[327,1] = "NEW Daily Puzzle 115 Theme (SPAN)";
		localisedTextArray[327,2] = "NEW Daily Puzzle 115 Theme (GERM)";

		localisedTextArray[328,0] = "Nicky Minaj";
		localisedTextArray[328,1] = "NEW Daily Puzzle 116 Theme (SPAN)";
		localisedTextArray[328,2] = "NEW Daily Puzzle 116 Theme (GERM)";

		localisedTextArray[329,0] = "Christmas Day";
		localisedTextArray[329,1] = "NEW Daily Puzzle 117 Theme (SPAN)";
		localisedTextArray[329,2] = "NEW Daily Puzzle 117 Theme (GERM)";

		localisedTextArray[330,0] = "Alice in Wonderland";
		localisedTextArray[330,1] = "NEW Daily Puzzle 118 Theme (SPAN)";
		localisedTextArray[330,2] = "NEW Daily Puzzle 118 Theme (GERM)";

		localisedTextArray[331,0] = "Colours";
		localisedTextArray[331,1] = "NEW Daily Puzzle 119 Theme (SPAN)";
		localisedTextArray[331,2] = "NEW Daily Puzzle 119 Theme (GERM)";

		localisedTextArray[332,0] = "Scandal";
		localisedTextArray[332,1] = "NEW Daily Puzzle 120 Theme (SPAN)";
		localisedTextArray[332,2] = "NEW Daily Puzzle 120 Theme (GERM)";

		localisedTextArray[333,0] = "Tennis";
		localisedTextArray[333,1] = "NEW Daily Puzzle 121 Theme (SPAN)";
		localisedTextArray[333,2] = "NEW Daily Puzzle 121 Theme (GERM)";

		localisedTextArray[334,0] = "Star Wars";
		localisedTextArray[334,1] = "NEW Daily Puzzle 122 Theme (SPAN)";
		localisedTextArray[334,2] = "NEW Daily Puzzle 122 Theme (GERM)";

		localisedTextArray[335,0] = "New Years Eve";
		localisedTextArray[335,1] = "NEW Daily Puzzle 123 Theme (SPAN)";
		localisedTextArray[335,2] = "NEW Daily Puzzle 123 Theme (GERM)";

		localisedTextArray[336,0] = "Formula 1";
		localisedTextArray[336,1] = "#124 Super Smash Bros Melee";
		localisedTextArray[336,2] = "#125 Not Yet Designed";

		localisedTextArray[337,0] = "Super Smash Bros Melee";
		localisedTextArray[337,1] = "NEW Daily Puzzle 125 Theme (SPAN)";
		localisedTextArray[337,2] = "NEW Daily Puzzle 125 Theme (GERM)";

		localisedTextArray[338,0] = "Pitbull";
		localisedTextArray[338,1] = "NEW Daily Puzzle 126 Theme (SPAN)";
		localisedTextArray[338,2] = "NEW Daily Puzzle 126 Theme (GERM)";

		localisedTextArray[339,0] = "The Supernatural";
		localisedTextArray[339,1] = "NEW Daily Puzzle 127 Theme (SPAN)";
		localisedTextArray[339,2] = "NEW Daily Puzzle 127 Theme (GERM)";

		localisedTextArray[340,0] = "Game of Thrones";
		localisedTextArray[340,1] = "NEW Daily Puzzle 128 Theme (SPAN)";
		localisedTextArray[340,2] = "NEW Daily Puzzle 128 Theme (GERM)";

		localisedTextArray[341,0] = "Legend of Zelda";
		localisedTextArray[341,1] = "NEW Daily Puzzle 129 Theme (SPAN)";
		localisedTextArray[341,2] = "NEW Daily Puzzle 129 Theme (GERM)";

		localisedTextArray[342,0] = "Lil Wayne";
		localisedTextArray[342,1] = "NEW Daily Puzzle 130 Theme (SPAN)";
		localisedTextArray[342,2] = "NEW Daily Puzzle 130 Theme (GERM)";

		localisedTextArray[343,0] = "Flower in the Attic";
		localisedTextArray[343,1] = "NEW Daily Puzzle 131 Theme (SPAN)";
		localisedTextArray[343,2] = "NEW Daily Puzzle 131 Theme (GERM)";

		localisedTextArray[344,0] = "Baseball";
		localisedTextArray[344,1] = "NEW Daily Puzzle 132 Theme (SPAN)";
		localisedTextArray[344,2] = "NEW Daily Puzzle 132 Theme (GERM)";

		localisedTextArray[345,0] = "Jurassic Park";
		localisedTextArray[345,1] = "NEW Daily Puzzle 133 Theme (SPAN)";
		localisedTextArray[345,2] = "NEW Daily Puzzle 133 Theme (GERM)";

		localisedTextArray[346,0] = "Italian Food";
		localisedTextArray[346,1] = "NEW Daily Puzzle 134 Theme (SPAN)";
		localisedTextArray[346,2] = "NEW Daily Puzzle 134 Theme (GERM)";

		localisedTextArray[347,0] = "Havaii Five O";
		localisedTextArray[347,1] = "NEW Daily Puzzle 135 Theme (SPAN)";
		localisedTextArray[347,2] = "NEW Daily Puzzle 135 Theme (GERM)";

		localisedTextArray[348,0] = "Clash of Clans";
		localisedTextArray[348,1] = "NEW Daily Puzzle 136 Theme (SPAN)";
		localisedTextArray[348,2] = "NEW Daily Puzzle 136 Theme (GERM)";

		localisedTextArray[349,0] = "Ariana Grande";
		localisedTextArray[349,1] = "NEW Daily Puzzle 137 Theme (SPAN)";
		localisedTextArray[349,2] = "NEW Daily Puzzle 137 Theme (GERM)";

		localisedTextArray[350,0] = "Charlotte's Web";
		localisedTextArray[350,1] = "NEW Daily Puzzle 138 Theme (SPAN)";
		localisedTextArray[350,2] = "NEW Daily Puzzle 138 Theme (GERM)";

		localisedTextArray[351,0] = "SkyFall";
		localisedTextArray[351,1] = "NEW Daily Puzzle 139 Theme (SPAN)";
		localisedTextArray[351,2] = "NEW Daily Puzzle 139 Theme (GERM)";

		localisedTextArray[352,0] = "The Weather";
		localisedTextArray[352,1] = "NEW Daily Puzzle 140 Theme (SPAN)";
		localisedTextArray[352,2] = "NEW Daily Puzzle 140 Theme (GERM)";

		localisedTextArray[353,0] = "Economics";
		localisedTextArray[353,1] = "NEW Daily Puzzle 141 Theme (SPAN)";
		localisedTextArray[353,2] = "NEW Daily Puzzle 141 Theme (GERM)";

		localisedTextArray[354,0] = "Grey's Anatomy";
		localisedTextArray[354,1] = "NEW Daily Puzzle 142 Theme (SPAN)";
		localisedTextArray[354,2] = "NEW Daily Puzzle 142 Theme (GERM)";

		localisedTextArray[355,0] = "Street Fighter 2";
		localisedTextArray[355,1] = "NEW Daily Puzzle 143 Theme (SPAN)";
		localisedTextArray[355,2] = "NEW Daily Puzzle 143 Theme (GERM)";

		localisedTextArray[356,0] = "Avril Lavigne";
		localisedTextArray[356,1] = "NEW Daily Puzzle 144 Theme (SPAN)";
		localisedTextArray[356,2] = "NEW Daily Puzzle 144 Theme (GERM)";

		localisedTextArray[357,0] = "To kill a mockingbird";
		localisedTextArray[357,1] = "NEW Daily Puzzle 145 Theme (SPAN)";
		localisedTextArray[357,2] = "NEW Daily Puzzle 145 Theme (GERM)";

		localisedTextArray[358,0] = "Golf";
		localisedTextArray[358,1] = "NEW Daily Puzzle 146 Theme (SPAN)";
		localisedTextArray[358,2] = "NEW Daily Puzzle 146 Theme (GERM)";

		localisedTextArray[359,0] = "Alice in Wonderland";
		localisedTextArray[359,1] = "NEW Daily Puzzle 147 Theme (SPAN)";
		localisedTextArray[359,2] = "NEW Daily Puzzle 147 Theme (GERM)";

		localisedTextArray[360,0] = "Superbowl";
		localisedTextArray[360,1] = "NEW Daily Puzzle 148 Theme (SPAN)";
		localisedTextArray[360,2] = "NEW Daily Puzzle 148 Theme (GERM)";

		localisedTextArray[361,0] = "The Mentalist";
		localisedTextArray[361,1] = "NEW Daily Puzzle 149 Theme (SPAN)";
		localisedTextArray[361,2] = "NEW Daily Puzzle 149 Theme (GERM)";

		localisedTextArray[362,0] = "Shrek 2";
		localisedTextArray[362,1] = "NEW Daily Puzzle 150 Theme (SPAN)";
		localisedTextArray[362,2] = "NEW Daily Puzzle 150 Theme (GERM)";

		localisedTextArray[363,0] = "Drake";
		localisedTextArray[363,1] = "NEW Daily Puzzle 151 Theme (SPAN)";
		localisedTextArray[363,2] = "NEW Daily Puzzle 151 Theme (GERM)";

		localisedTextArray[364,0] = "Gone with the wind";
		localisedTextArray[364,1] = "NEW Daily Puzzle 152 Theme (SPAN)";
		localisedTextArray[364,2] = "NEW Daily Puzzle 152 Theme (GERM)";

		localisedTextArray[365,0] = "Mortal Kombat";
		localisedTextArray[365,1] = "NEW Daily Puzzle 153 Theme (SPAN)";
		localisedTextArray[365,2] = "NEW Daily Puzzle 153 Theme (GERM)";

		localisedTextArray[366,0] = "National Foods";
		localisedTextArray[366,1] = "NEW Daily Puzzle 154 Theme (SPAN)";
		localisedTextArray[366,2] = "NEW Daily Puzzle 154 Theme (GERM)";

		localisedTextArray[367,0] = "Ornithology";
		localisedTextArray[367,1] = "NEW Daily Puzzle 155 Theme (SPAN)";
		localisedTextArray[367,2] = "NEW Daily Puzzle 155 Theme (GERM)";

		localisedTextArray[368,0] = "American Idol";
		localisedTextArray[368,1] = "NEW Daily Puzzle 156 Theme (SPAN)";
		localisedTextArray[368,2] = "NEW Daily Puzzle 156 Theme (GERM)";

		localisedTextArray[369,0] = "Skyrim";
		localisedTextArray[369,1] = "NEW Daily Puzzle 157 Theme (SPAN)";
		localisedTextArray[369,2] = "NEW Daily Puzzle 157 Theme (GERM)";

		localisedTextArray[370,0] = "80's music";
		localisedTextArray[370,1] = "NEW Daily Puzzle 158 Theme (SPAN)";
		localisedTextArray[370,2] = "NEW Daily Puzzle 158 Theme (GERM)";

		localisedTextArray[371,0] = "Girl with the Dragon Tattoo";
		localisedTextArray[371,1] = "NEW Daily Puzzle 159 Theme (SPAN)";
		localisedTextArray[371,2] = "NEW Daily Puzzle 159 Theme (GERM)";

		localisedTextArray[372,0] = "The Lion King";
		localisedTextArray[372,1] = "NEW Daily Puzzle 160 Theme (SPAN)";
		localisedTextArray[372,2] = "NEW Daily Puzzle 160 Theme (GERM)";

		localisedTextArray[373,0] = "Baking";
		localisedTextArray[373,1] = "NEW Daily Puzzle 161 Theme (SPAN)";
		localisedTextArray[373,2] = "NEW Daily Puzzle 161 Theme (GERM)";

		localisedTextArray[374,0] = "WWE";
		localisedTextArray[374,1] = "NEW Daily Puzzle 162 Theme (SPAN)";
		localisedTextArray[374,2] = "NEW Daily Puzzle 162 Theme (GERM)";

		localisedTextArray[375,0] = "Sleepy Hollow";
		localisedTextArray[375,1] = "NEW Daily Puzzle 163 Theme (SPAN)";
		localisedTextArray[375,2] = "NEW Daily Puzzle 163 Theme (GERM)";

		localisedTextArray[376,0] = "Mass Effect";
		localisedTextArray[376,1] = "NEW Daily Puzzle 164 Theme (SPAN)";
		localisedTextArray[376,2] = "NEW Daily Puzzle 164 Theme (GERM)";

		localisedTextArray[377,0] = "90's Music";
		localisedTextArray[377,1] = "NEW Daily Puzzle 165 Theme (SPAN)";
		localisedTextArray[377,2] = "NEW Daily Puzzle 165 Theme (GERM)";

		localisedTextArray[378,0] = "Sophie's World";
		localisedTextArray[378,1] = "NEW Daily Puzzle 166 Theme (SPAN)";
		localisedTextArray[378,2] = "NEW Daily Puzzle 166 Theme (GERM)";

		localisedTextArray[379,0] = "Despicable me";
		localisedTextArray[379,1] = "NEW Daily Puzzle 167 Theme (SPAN)";
		localisedTextArray[379,2] = "NEW Daily Puzzle 167 Theme (GERM)";

		localisedTextArray[380,0] = "Valentines day";
		localisedTextArray[380,1] = "NEW Daily Puzzle 168 Theme (SPAN)";
		localisedTextArray[380,2] = "NEW Daily Puzzle 168 Theme (GERM)";

		localisedTextArray[381,0] = "Psychology";
		localisedTextArray[381,1] = "NEW Daily Puzzle 169 Theme (SPAN)";
		localisedTextArray[381,2] = "NEW Daily Puzzle 169 Theme (GERM)";

		localisedTextArray[382,0] = "Survivor";
		localisedTextArray[382,1] = "NEW Daily Puzzle 170 Theme (SPAN)";
		localisedTextArray[382,2] = "NEW Daily Puzzle 170 Theme (GERM)";

		localisedTextArray[383,0] = "Mario Kart";
		localisedTextArray[383,1] = "NEW Daily Puzzle 171 Theme (SPAN)";
		localisedTextArray[383,2] = "NEW Daily Puzzle 171 Theme (GERM)";

		localisedTextArray[384,0] = "Country Music";
		localisedTextArray[384,1] = "NEW Daily Puzzle 172 Theme (SPAN)";
		localisedTextArray[384,2] = "NEW Daily Puzzle 172 Theme (GERM)";

		localisedTextArray[385,0] = "Wind in the willows";
		localisedTextArray[385,1] = "NEW Daily Puzzle 173 Theme (SPAN)";
		localisedTextArray[385,2] = "NEW Daily Puzzle 173 Theme (GERM)";

		localisedTextArray[386,0] = "Finding Nemo";
		localisedTextArray[386,1] = "NEW Daily Puzzle 174 Theme (SPAN)";
		localisedTextArray[386,2] = "NEW Daily Puzzle 174 Theme (GERM)";

		localisedTextArray[387,0] = "Cycling";
		localisedTextArray[387,1] = "NEW Daily Puzzle 175 Theme (SPAN)";
		localisedTextArray[387,2] = "NEW Daily Puzzle 175 Theme (GERM)";

		localisedTextArray[388,0] = "Fishing";
		localisedTextArray[388,1] = "NEW Daily Puzzle 176 Theme (SPAN)";
		localisedTextArray[388,2] = "NEW Daily Puzzle 176 Theme (GERM)";

		localisedTextArray[389,0] = "The Office (US)";
		localisedTextArray[389,1] = "NEW Daily Puzzle 177 Theme (SPAN)";
		localisedTextArray[389,2] = "NEW Daily Puzzle 177 Theme (GERM)";

		localisedTextArray[390,0] = "Super Mario 64";
		localisedTextArray[390,1] = "NEW Daily Puzzle 178 Theme (SPAN)";
		localisedTextArray[390,2] = "NEW Daily Puzzle 178 Theme (GERM)";

		localisedTextArray[391,0] = "Boy Bands";
		localisedTextArray[391,1] = "NEW Daily Puzzle 179 Theme (SPAN)";
		localisedTextArray[391,2] = "NEW Daily Puzzle 179 Theme (GERM)";

		localisedTextArray[392,0] = "The Great Gatsby";
		localisedTextArray[392,1] = "NEW Daily Puzzle 180 Theme (SPAN)";
		localisedTextArray[392,2] = "NEW Daily Puzzle 180 Theme (GERM)";

		localisedTextArray[393,0] = "Spiderman";
		localisedTextArray[393,1] = "NEW Daily Puzzle 181 Theme (SPAN)";
		localisedTextArray[393,2] = "NEW Daily Puzzle 181 Theme (GERM)";

		localisedTextArray[394,0] = "Herbs and Spices";
		localisedTextArray[394,1] = "NEW Daily Puzzle 182 Theme (SPAN)";
		localisedTextArray[394,2] = "NEW Daily Puzzle 182 Theme (GERM)";

		localisedTextArray[395,0] = "NEW Daily Puzzle 183 Theme";
		// Rows 395 to 412 carry numbered label text in column 0 as well, so every written column
		// of these rows holds a label rather than a theme name.
		localisedTextArray[395,1] = "NEW Daily Puzzle 183 Theme (SPAN)";
		localisedTextArray[395,2] = "NEW Daily Puzzle 183 Theme (GERM)";

		localisedTextArray[396,0] = "NEW Daily Puzzle 184 Theme";
		localisedTextArray[396,1] = "NEW Daily Puzzle 184 Theme (SPAN)";
		localisedTextArray[396,2] = "NEW Daily Puzzle 184 Theme (GERM)";

		localisedTextArray[397,0] = "NEW Daily Puzzle 185 Theme";
		localisedTextArray[397,1] = "NEW Daily Puzzle 185 Theme (SPAN)";
		localisedTextArray[397,2] = "NEW Daily Puzzle 185 Theme (GERM)";

		localisedTextArray[398,0] = "NEW Daily Puzzle 186 Theme";
		localisedTextArray[398,1] = "NEW Daily Puzzle 186 Theme (SPAN)";
		localisedTextArray[398,2] = "NEW Daily Puzzle 186 Theme (GERM)";

		localisedTextArray[399,0] = "NEW Daily Puzzle 187 Theme";
		localisedTextArray[399,1] = "NEW Daily Puzzle 187 Theme (SPAN)";
		localisedTextArray[399,2] = "NEW Daily Puzzle 187 Theme (GERM)";

		localisedTextArray[400,0] = "NEW Daily Puzzle 188 Theme";
		localisedTextArray[400,1] = "NEW Daily Puzzle 188 Theme (SPAN)";
		localisedTextArray[400,2] = "NEW Daily Puzzle 188 Theme (GERM)";

		localisedTextArray[401,0] = "NEW Daily Puzzle 189 Theme";
		localisedTextArray[401,1] = "NEW Daily Puzzle 189 Theme (SPAN)";
		localisedTextArray[401,2] = "NEW Daily Puzzle 189 Theme (GERM)";

		localisedTextArray[402,0] = "NEW Daily Puzzle 190 Theme";
		localisedTextArray[402,1] = "NEW Daily Puzzle 190 Theme (SPAN)";
		localisedTextArray[402,2] = "NEW Daily Puzzle 190 Theme (GERM)";

		localisedTextArray[403,0] = "NEW Daily Puzzle 191 Theme";
		localisedTextArray[403,1] = "NEW Daily Puzzle 191 Theme (SPAN)";
		localisedTextArray[403,2] = "NEW Daily Puzzle 191 Theme (GERM)";

		localisedTextArray[404,0] = "NEW Daily Puzzle 192 Theme";
		localisedTextArray[404,1] = "NEW Daily Puzzle 192 Theme (SPAN)";
		localisedTextArray[404,2] = "NEW Daily Puzzle 192 Theme (GERM)";

		localisedTextArray[405,0] = "NEW Daily Puzzle 193 Theme";
		localisedTextArray[405,1] = "NEW Daily Puzzle 193 Theme (SPAN)";
		localisedTextArray[405,2] = "NEW Daily Puzzle 193 Theme (GERM)";

		localisedTextArray[406,0] = "NEW Daily Puzzle 194 Theme";
		localisedTextArray[406,1] = "NEW Daily Puzzle 194 Theme (SPAN)";
		localisedTextArray[406,2] = "NEW Daily Puzzle 194 Theme (GERM)";

		localisedTextArray[407,0] = "NEW Daily Puzzle 195 Theme";
		localisedTextArray[407,1] = "NEW Daily Puzzle 195 Theme (SPAN)";
		localisedTextArray[407,2] = "NEW Daily Puzzle 195 Theme (GERM)";

		localisedTextArray[408,0] = "NEW Daily Puzzle 196 Theme";
		localisedTextArray[408,1] = "NEW Daily Puzzle 196 Theme (SPAN)";
		localisedTextArray[408,2] = "NEW Daily Puzzle 196 Theme (GERM)";

		localisedTextArray[409,0] = "NEW Daily Puzzle 197 Theme";
		localisedTextArray[409,1] = "NEW Daily Puzzle 197 Theme (SPAN)";
		localisedTextArray[409,2] = "NEW Daily Puzzle 197 Theme (GERM)";

		localisedTextArray[410,0] = "NEW Daily Puzzle 198 Theme";
		localisedTextArray[410,1] = "NEW Daily Puzzle 198 Theme (SPAN)";
		localisedTextArray[410,2] = "NEW Daily Puzzle 198 Theme (GERM)";

		localisedTextArray[411,0] = "NEW Daily Puzzle 199 Theme";
		localisedTextArray[411,1] = "NEW Daily Puzzle 199 Theme (SPAN)";
		localisedTextArray[411,2] = "NEW Daily Puzzle 199 Theme (GERM)";


		localisedTextArray[412,0] = "NEW Daily Puzzle 200 Theme";
		// Row 412 is the last daily theme row. Rows 212 to 412 make 201 rows, the same count as
		// the blocks the daily question loop writes when numTiers is 20. Row 413 is never written.
		localisedTextArray[412,1] = "NEW Daily Puzzle 200 Theme (SPAN)";
		localisedTextArray[412,2] = "NEW Daily Puzzle 200 Theme (GERM)";




		//level names level 1
		localisedTextArray[414,0] = "Initial title";
		// Level titles come in eleven-row bands starting at 415 + 20t for theme t. Each title sits
		// 404 rows after the category at the same band position: row 11 lines up with row 415, and
		// row 21 with row 425. Row 414 sits just before the first band, 404 rows after the
		// unwritten row 10. Only column 0 is set in this run; column 1 is filled further down, and
		// columns 2 and 3 never are.
		localisedTextArray[415,0] = "Day tripper";
		localisedTextArray[416,0] = "Tourist";
		localisedTextArray[417,0] = "Cosmopolitan";
		localisedTextArray[418,0] = "Globetrotter";
		// Row 419 is offset 4 of the theme-0 title band, the same offset as row 15, which holds
		// the tier 3 category.
		localisedTextArray[419,0] = "Earth scientist";
		localisedTextArray[420,0] = "World wonder";
		localisedTextArray[421,0] = "Europhile";
		localisedTextArray[422,0] = "New worlder";
		localisedTextArray[423,0] = "Cockney";
		localisedTextArray[424,0] = "Afrophile";
		localisedTextArray[425,0] = "Asiaphile";

		//level names level 2
		localisedTextArray[435,0] = "Know it all";
		// Theme 1's titles take rows 435 to 445, 404 rows after category rows 31 to 41.
		localisedTextArray[436,0] = "Marketing guru";
		localisedTextArray[437,0] = "Post millennial";
		localisedTextArray[438,0] = "Master historian";
		localisedTextArray[439,0] = "Legend";
		localisedTextArray[440,0] = "Founding father";
		localisedTextArray[441,0] = "War historian";
		localisedTextArray[442,0] = "Baby boomer";
		localisedTextArray[443,0] = "Entrepeneur";
		localisedTextArray[444,0] = "Born ruler";
		localisedTextArray[445,0] = "Highbrow";

		//level names level 3
		localisedTextArray[455,0] = "Gastronome";
		// Theme 2's titles take rows 455 to 465, matching categories 51 to 61. Row 459, for
		// example, sits 404 rows after row 55.
		localisedTextArray[456,0] = "Paparazzi";
		localisedTextArray[457,0] = "Sweet tooth";
		localisedTextArray[458,0] = "Bite sized";
		localisedTextArray[459,0] = "Bartender";
		localisedTextArray[460,0] = "Petrol head";
		localisedTextArray[461,0] = "Beerocrat";
		localisedTextArray[462,0] = "Fashionista";
		localisedTextArray[463,0] = "Santas helper";
		localisedTextArray[464,0] = "Vegetarian";
		localisedTextArray[465,0] = "Health freak";

		//level names level 4
		localisedTextArray[475,0] = "Muggle";
		// Theme 3's titles take rows 475 to 485, 404 rows after 71 to 81. Row 478 is at the same
		// band position as row 74.
		localisedTextArray[476,0] = "Human dictionary";
		localisedTextArray[477,0] = "Disciple";
		localisedTextArray[478,0] = "Mockingjay";
		localisedTextArray[479,0] = "Later's baby";
		localisedTextArray[480,0] = "Baby bookworm";
		localisedTextArray[481,0] = "Bookworm";
		localisedTextArray[482,0] = "Superpowered";
		localisedTextArray[483,0] = "Demigod";
		localisedTextArray[484,0] = "Bard of Avon";
		localisedTextArray[485,0] = "Barrel rider";

		//level names level 5
		localisedTextArray[495,0] = "Disneyite";
		// Theme 4's titles take rows 495 to 505, matching categories 91 to 101.
		localisedTextArray[496,0] = "Cinephile";
		localisedTextArray[497,0] = "Movie critic";
		localisedTextArray[498,0] = "To infinity and beyond";
		localisedTextArray[499,0] = "King clown";
		localisedTextArray[500,0] = "Head elf";
		localisedTextArray[501,0] = "Dark lord";
		localisedTextArray[502,0] = "Vampire";
		localisedTextArray[503,0] = "Starstruck";
		localisedTextArray[504,0] = "Dark Knight";
		localisedTextArray[505,0] = "Jedi Master";

		//level names level 6
		localisedTextArray[515,0] = "Y2K kid";
		// Theme 5's titles take rows 515 to 525, matching categories 111 to 121.
		localisedTextArray[516,0] = "Songsmith";
		localisedTextArray[517,0] = "Virtuoso";
		localisedTextArray[518,0] = "Lyrical gansgsta";
		localisedTextArray[519,0] = "Wrecking ball";
		localisedTextArray[520,0] = "Directioner";
		localisedTextArray[521,0] = "Carol singer";
		localisedTextArray[522,0] = "King of pop";
		localisedTextArray[523,0] = "Swifter";
		localisedTextArray[524,0] = "Belieber";
		localisedTextArray[525,0] = "One hit wonder";

		//level names level 7
		localisedTextArray[535,0] = "Zoologist";
		// Theme 6's titles take rows 535 to 545, matching categories 131 to 141.
		localisedTextArray[536,0] = "Doctor";
		localisedTextArray[537,0] = "King monkey";
		localisedTextArray[538,0] = "Pack leader";
		localisedTextArray[539,0] = "Elementary particle";
		localisedTextArray[540,0] = "Chief scientist";
		localisedTextArray[541,0] = "Lead surgeon";
		localisedTextArray[542,0] = "Pharmacologist";
		localisedTextArray[543,0] = "Ununoctium";
		localisedTextArray[544,0] = "Inventor";
		localisedTextArray[545,0] = "King of the jungle";

		//level names level 8
		localisedTextArray[555,0] = "Olympian";
		// Theme 7's titles take rows 555 to 565, matching categories 151 to 161. Row 558 sits at
		// the same position as row 154.
		localisedTextArray[556,0] = "MVP";
		localisedTextArray[557,0] = "Man of the match";
		localisedTextArray[558,0] = "Cheerleader";
		localisedTextArray[559,0] = "Slam dunk";
		localisedTextArray[560,0] = "All rounder";
		localisedTextArray[561,0] = "All star";
		localisedTextArray[562,0] = "Golden boot";
		localisedTextArray[563,0] = "King of the rink";
		localisedTextArray[564,0] = "Wrestlemaniac";
		localisedTextArray[565,0] = "Grand slammer";

		//level names level 9
		localisedTextArray[575,0] = "Telly addict";
		// Theme 8's titles take rows 575 to 585, matching categories 171 to 181.
		localisedTextArray[576,0] = "How you doin?";
		localisedTextArray[577,0] = "Giggity giggity giggity";
		localisedTextArray[578,0] = "Bazinga!";
		localisedTextArray[579,0] = "Say my name";
		localisedTextArray[580,0] = "Brolly lover";
		localisedTextArray[581,0] = "Commercial break";
		localisedTextArray[582,0] = "Animaniac";
		localisedTextArray[583,0] = "Couch potato";
		localisedTextArray[584,0] = "Survivor";
		localisedTextArray[585,0] = "Khaleesi";

		//level names level 10
		localisedTextArray[595,0] = "Pro gamer";
		// Theme 9's titles take rows 595 to 605, matching categories 191 to 201.
		localisedTextArray[596,0] = "Super mario";
		localisedTextArray[597,0] = "Game sage";
		localisedTextArray[598,0] = "Sony pony";
		localisedTextArray[599,0] = "Plaything";
		localisedTextArray[600,0] = "Retro fanb";
		localisedTextArray[601,0] = "Board game geek";
		localisedTextArray[602,0] = "Gym leader";
		localisedTextArray[603,0] = "Manic Miner";
		localisedTextArray[604,0] = "Party animal";
		// Row 605 is the last title row, 404 after category row 201. Rows 606 to 614 are never
		// written.
		localisedTextArray[605,0] = "Carry champion";

		//spanish level names do not exist yet, filler text
		//level names level 1 span
		localisedTextArray[414,1] = "Initial title-sp";
		// Column 1 of the same title rows is written here, in the same row order as the column 0
		// run above. Because the two runs touch different columns, swapping them would give the
		// same result. Row 414 gets a column 1 value too, so all 111 title rows end with columns 0
		// and 1 set.
		localisedTextArray[415,1] = "Day tripper-sp";
		localisedTextArray[416,1] = "Tourist-sp";
		localisedTextArray[417,1] = "Cosmopolitan-sp";
		localisedTextArray[418,1] = "Globetrotter-sp";
		localisedTextArray[419,1] = "Earth scientist-sp";
		localisedTextArray[420,1] = "World wonder-sp";
		localisedTextArray[421,1] = "Europhile-sp";
		localisedTextArray[422,1] = "New worlder-sp";
		localisedTextArray[423,1] = "Cockney-sp";
		localisedTextArray[424,1] = "Afrophile-sp";
		localisedTextArray[425,1] = "Asiaphile-sp";

		//level names level 2 span
		localisedTextArray[435,1] = "Know it all-sp";
		localisedTextArray[436,1] = "Marketing guru-sp";
		localisedTextArray[437,1] = "Post millennial-sp";
		localisedTextArray[438,1] = "Master historian-sp";
		localisedTextArray[439,1] = "Legend-sp";
		localisedTextArray[440,1] = "Founding father-sp";
		localisedTextArray[441,1] = "War historian-sp";
		localisedTextArray[442,1] = "Baby boomer-sp";
		localisedTextArray[443,1] = "Entrepeneur-sp";
		localisedTextArray[444,1] = "Born ruler-sp";
		localisedTextArray[445,1] = "Highbrow-sp";

		//level names level 3 span
		localisedTextArray[455,1] = "Gastronome-sp";
		localisedTextArray[456,1] = "Paparazz-spi";
		localisedTextArray[457,1] = "Sweet tooth-sp";
		localisedTextArray[458,1] = "Bite sized-sp";
		localisedTextArray[459,1] = "Bartender-sp";
		localisedTextArray[460,1] = "Petrol head-sp";
		localisedTextArray[461,1] = "Beerocrat-sp";
		localisedTextArray[462,1] = "Fashionista-sp";
		localisedTextArray[463,1] = "Santas helper-sp";
		localisedTextArray[464,1] = "Vegetarian-sp";
		localisedTextArray[465,1] = "Health freak-sp";

		//level names level 4 span
		localisedTextArray[475,1] = "Muggle-sp";
		localisedTextArray[476,1] = "Human dictionary-sp";
		localisedTextArray[477,1] = "Disciple-sp";
		localisedTextArray[478,1] = "Mockingjay-sp";
		localisedTextArray[479,1] = "Later's baby-sp";
		localisedTextArray[480,1] = "Baby bookworm-sp";
		localisedTextArray[481,1] = "Bookworm-sp";
		localisedTextArray[482,1] = "Superpowered-sp";
		localisedTextArray[483,1] = "Demigod-sp";
		localisedTextArray[484,1] = "Bard of Avon-sp";
		localisedTextArray[485,1] = "Barrel rider-sp";

		//level names level 5 span
		localisedTextArray[495,1] = "Disneyite-sp";
		// Most column 1 strings here are the column 0 string of the same row with -sp appended, so
		// the band layout and 404-row offset hold in this column too.
		localisedTextArray[496,1] = "Cinephile-sp";
		localisedTextArray[497,1] = "Movie critic-sp";
		localisedTextArray[498,1] = "To infinity and beyond-sp";
		localisedTextArray[499,1] = "King clown-sp";
		localisedTextArray[500,1] = "Head elf-sp";
		localisedTextArray[501,1] = "Dark lord-sp";
		localisedTextArray[502,1] = "Vampire-sp";
		localisedTextArray[503,1] = "Starstruck-sp";
		localisedTextArray[504,1] = "Dark Knight-sp";
		localisedTextArray[505,1] = "Jedi Master-sp";

		//level names level 6 span
		localisedTextArray[515,1] = "Y2K kid-sp";
		localisedTextArray[516,1] = "Songsmith-sp";
		localisedTextArray[517,1] = "Virtuoso-sp";
		localisedTextArray[518,1] = "Lyrical gansgsta-sp";
		localisedTextArray[519,1] = "Wrecking ball-sp";
		localisedTextArray[520,1] = "Directioner-sp";
		localisedTextArray[521,1] = "Carol singer-sp";
		localisedTextArray[522,1] = "King of pop-sp";
		localisedTextArray[523,1] = "Swifter-sp";
		localisedTextArray[524,1] = "Belieber-sp";
		localisedTextArray[525,1] = "One hit wonder-sp";

		//level names level 7 span
		localisedTextArray[535,1] = "Zoologist-sp";
		localisedTextArray[536,1] = "Doctor-sp";
		localisedTextArray[537,1] = "King monkey-sp";
		localisedTextArray[538,1] = "Pack leader-sp";
		localisedTextArray[539,1] = "Elementary particle-sp";
		localisedTextArray[540,1] = "Chief scientist-sp";
		localisedTextArray[541,1] = "Lead surgeon-sp";
		localisedTextArray[542,1] = "Pharmacologist-sp";
		localisedTextArray[543,1] = "Ununoctium-sp";
		localisedTextArray[544,1] = "Inventor-sp";
		localisedTextArray[545,1] = "King of the jungle-sp";

		//level names level 8 span
		localisedTextArray[555,1] = "Olympian-sp";
		localisedTextArray[556,1] = "MVP-sp";
		localisedTextArray[557,1] = "Man of the match-sp";
		localisedTextArray[558,1] = "Cheerleader-sp";
		localisedTextArray[559,1] = "Slam dunk-sp";
		localisedTextArray[560,1] = "All rounder-sp";
		localisedTextArray[561,1] = "All star-sp";
		localisedTextArray[562,1] = "Golden boot-sp";
		localisedTextArray[563,1] = "King of the rink-sp";
		localisedTextArray[564,1] = "Wrestlemaniac-sp";
		localisedTextArray[565,1] = "Grand slammer-sp";

		//level names level 9 span
		localisedTextArray[575,1] = "Telly addict-sp";
		localisedTextArray[576,1] = "How you doin?-sp";
		localisedTextArray[577,1] = "Giggity giggity giggity-sp";
		localisedTextArray[578,1] = "Bazinga!-sp";
		localisedTextArray[579,1] = "Say my name-sp";
		localisedTextArray[580,1] = "Brolly lover-sp";
		localisedTextArray[581,1] = "Commercial break-sp";
		localisedTextArray[582,1] = "Animaniac-sp";
		localisedTextArray[583,1] = "Couch potato-sp";
		localisedTextArray[584,1] = "Survivor-sp";
		localisedTextArray[585,1] = "Khaleesi-sp";

		//level names level 10 span
		localisedTextArray[595,1] = "Pro gamer-sp";
		localisedTextArray[596,1] = "Super mario-sp";
		localisedTextArray[597,1] = "Game sage-sp";
		localisedTextArray[598,1] = "Sony pony-sp";
		localisedTextArray[599,1] = "Plaything-sp";
		localisedTextArray[600,1] = "Retro fanb-sp";
		localisedTextArray[601,1] = "Board game geek-sp";
		localisedTextArray[602,1] = "Gym leader-sp";
		localisedTextArray[603,1] = "Manic Miner-sp";
		localisedTextArray[604,1] = "Party animal-sp";
		localisedTextArray[605,1] = "Carry champion-sp";

		//Puzzle Packs

		localisedTextArray[615,0] = "PUZZLE PACK 1";
		// Puzzle pack labels occupy rows 615 to 625 in column 0 only. Pack n sits at row 614 + n,
		// so pack 1 is row 615 and pack 11 is row 625. That makes eleven rows, the same width as
		// each category and title band.
		localisedTextArray[616,0] = "PUZZLE PACK 2";
		localisedTextArray[617,0] = "PUZZLE PACK 3";
		localisedTextArray[618,0] = "PUZZLE PACK 4";
		localisedTextArray[619,0] = "PUZZLE PACK 5";
		localisedTextArray[620,0] = "PUZZLE PACK 6";
		localisedTextArray[621,0] = "PUZZLE PACK 7";
		localisedTextArray[622,0] = "PUZZLE PACK 8";
		localisedTextArray[623,0] = "PUZZLE PACK 9";
		localisedTextArray[624,0] = "PUZZLE PACK 10";
		localisedTextArray[625,0] = "PUZZLE PACK 11";

		//MAIN MENU OPTIONS


		localisedTextArray[635,0] = "Buy extra coins here";
		// Main menu texts take rows 635 to 645 in column 0 only. Rows 626 to 634 and 646 to 647
		// are left unwritten.
		localisedTextArray[636,0] = "Unlock puzzle packs";
		localisedTextArray[637,0] = "Buy XP Boosts";
		localisedTextArray[638,0] = "Unlock daily puzzles";
		localisedTextArray[639,0] = "Free coins available";
		localisedTextArray[640,0] = "Change your badge";
		localisedTextArray[641,0] = "Change your title";
		localisedTextArray[642,0] = "Find new friends";
		localisedTextArray[643,0] = "Check your level";
		localisedTextArray[644,0] = "Connect";
		localisedTextArray[645,0] = "Send us your feedback";

		//end game
		localisedTextArray[648,0] = "QUIT GAME";
		// The quit prompt and its two answers fill rows 648 to 650, with NO at 649 and YES at 650.
		// Only columns 0 and 1 are set; columns 2 and 3 of these rows are not.
		localisedTextArray[648,1] = "QUIT GAME-sp";
		localisedTextArray[649,0] = "NO";
		localisedTextArray[649,1] = "NO-sp";
		localisedTextArray[650,0] = "YES";
		localisedTextArray[650,1] = "YES-sp";

		localisedTextArray[653,0] = "01 - Language: English";
		// Row 653 closes the table with a language label in columns 0 and 1. It is the highest row
		// this method writes, so localisedTextArray needs at least 654 rows. Since theme rows use
		// column 3, the table also needs at least four columns; otherwise the write to row 0,
		// column 3 throws before any category row is filled.
		localisedTextArray[653,1] = "36 - Idioma: Espanol";
	}
}
