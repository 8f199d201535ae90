/*
 * Loads the game's UI icons and category, theme, badge and country textures from Resources in
 * seven batches. Each batch picks a High, Med or Lo folder and a size suffix, from the screen
 * width for the first three batches and from the resolution setting for the rest. One coroutine
 * drives this: each pass of its loop bumps the uiTextureLoad counter, runs the switch case
 * matching that count, then waits one second. The synchronous loads are therefore spread over
 * about seven seconds rather than done at once. The folder field dir is shared between passes, so
 * the batches depend on running in order. The last batch sets replacedUITextures, which starts
 * InitialiseBadgeTextures as a separate coroutine and ends the loop.
 */
using UnityEngine;
using System.Collections;

public partial class QuizScript : MonoBehaviour
{
	/// <summary>
	/// Runs only when started through StartCoroutine, and keeps looping until replacedUITextures is
	/// true. If uiTextureLoad is 0 on entry, the passes handle cases 1 to 7 and the seventh pass
	/// sets the flag. If the flag is already true on entry, the body never runs and
	/// InitialiseBadgeTextures is not started from here.
	/// </summary>
	IEnumerator ReplaceUITextureByResolution(){
		while (!replacedUITextures){
			SetTimedItem("Quizscript Start\nReplaceUITextures");
			// Incremented before the switch, so a counter starting at 0 makes the first pass
			// handle case 1. A count with no matching case loads nothing, but the pass still waits
			// and the loop repeats.
			uiTextureLoad++;
			string nameAdd="_64"; string dir2=string.Empty;
			// Width tiers: 580 pixels or more picks High, at least PARTICLE_WIDTH picks Med, and
			// anything narrower picks Lo. Cases 2 and 3 repeat this choice themselves before using
			// nameAdd and dir2.
			if (Screen.width>=580){
				nameAdd="_128";   dir2="UI_Icons/High/";
			}else if (Screen.width>=PARTICLE_WIDTH){
				nameAdd="_64";	dir2="UI_Icons/Med/";
			}else{
				nameAdd="_32"; dir2="UI_Icons/Lo/";
			}
			switch(uiTextureLoad){
				case 1:
				// Writes the shared dir field, not a local. Case 3 loads its UIpics textures from
				// this same dir, so case 1 must run before case 3, and case 2 must leave dir
				// unchanged.
				if (Screen.width>=580){
					dir="UIpics/High/";
				}else if (Screen.width>=PARTICLE_WIDTH){
					dir="UIpics/Med/";
				}else{
					dir="UIpics/Lo/";
				}
				// Each result is cast with as, so a missing asset, or an asset that is not a
				// Texture2D, leaves the field or slot null without throwing.
				transparentPage=Resources.Load(dir+"pageTransparent") as Texture2D;
				leaderboardLogo=Resources.Load(dir+"gplayleaderboards") as Texture2D;
				achievementLogo=Resources.Load(dir+"gplayachievements") as Texture2D;
				// Slots 39 and 49 are loaded from the same resource path.
				uiPics[39]=Resources.Load(dir+"logotwitteroutline") as Texture2D;
				uiPics[49]=Resources.Load(dir+"logotwitteroutline") as Texture2D;
				uiPics[48]=Resources.Load(dir+"logowordcrafttwitter") as Texture2D;
				break;
				case 2:
				// Case 2 keeps the default mapping of tier to suffix. For example, a
				// 1080-pixel-wide screen loads UI_Icons/High/checked_128.
				if (Screen.width>=580){
					nameAdd="_128"; dir2="UI_Icons/High/";
				}else if (Screen.width>=PARTICLE_WIDTH){
					nameAdd="_64";	dir2="UI_Icons/Med/";
				}else{
					nameAdd="_32";dir2="UI_Icons/Lo/";
				}
				uiPics[7]=Resources.Load(dir2+"commenting"+nameAdd) as Texture2D;
				uiPics[8]=Resources.Load(dir2+"Computer_Security_Shield"+nameAdd)as Texture2D;
				uiPics[14]=Resources.Load(dir2+"Piggy_Shaped_Bank"+nameAdd) as Texture2D;
				uiPics[23]=Resources.Load(dir2+"Award_badge"+nameAdd) as Texture2D;
				uiPics[24]=Resources.Load(dir2+"settings-work-tool"+nameAdd) as Texture2D;
				uiPics[29]=Resources.Load(dir2+"Left_arrow_button"+nameAdd) as Texture2D;
				uiPics[30]=Resources.Load(dir2+"Right_arrow_button"+nameAdd) as Texture2D;
				uiPics[34]=Resources.Load(dir2+"checked"+nameAdd) as Texture2D;
				uiPics[36]=Resources.Load(dir2+"back57"+nameAdd) as Texture2D;
				uiPics[37]=Resources.Load(dir2+"star129"+nameAdd) as Texture2D;
				uiPics[38]=Resources.Load(dir2+"trophy56")as Texture2D;
				uiPics[40]=Resources.Load(dir2+"tag80"+nameAdd) as Texture2D;
				uiPics[44]=Resources.Load(dir2+"tick"+nameAdd) as Texture2D;
				uiPics[45]=Resources.Load(dir2+"X"+nameAdd) as Texture2D;
				break;
				case 3:
				// Case 3 uses one size step larger than case 2 for the same tier. At 1080 pixels
				// wide, arrows loads as UI_Icons/High/arrows_256, while case 2 loaded
				// commenting_128. On the narrowest screens the suffix is _64 instead of _32.
				if (Screen.width>=580){
					nameAdd="_256"; dir2="UI_Icons/High/";
				}else if (Screen.width>=PARTICLE_WIDTH){
					nameAdd="_128";	dir2="UI_Icons/Med/";
				}else{
					nameAdd="_64";dir2="UI_Icons/Lo/";
				}
				uiPics[31]=Resources.Load(dir2+"arrows"+nameAdd) as Texture2D;
				uiPics[32]=Resources.Load(dir2+"arrowsflip"+nameAdd) as Texture2D;
				uiPics[33]=Resources.Load(dir2+"arrowsupside"+nameAdd) as Texture2D;
				uiPics[35]=Resources.Load(dir2+"undo5"+nameAdd) as Texture2D;
				// From here on the paths use dir, which still holds the UIpics folder set in case
				// 1. These names get no computed suffix, so only the folder varies with width.
				uiPics[0]=Resources.Load(dir+"uimenu_selectcircle") as Texture2D;
				uiPics[1]=Resources.Load(dir+"uimenu_backdrop") as Texture2D;
				uiPics[4]=Resources.Load(dir+"lock24") as Texture2D;
				uiPics[6]=Resources.Load(dir+"icon_options") as Texture2D;
				uiPics[9]=Resources.Load(dir+"sharebutton") as Texture2D;
				uiPics[10]=Resources.Load(dir+"twitter") as Texture2D;
				uiPics[11]=Resources.Load(dir+"googleplay") as Texture2D;
				uiPics[12]=Resources.Load(dir+"google-play-badge") as Texture2D;
				uiPics[13]=Resources.Load(dir+"Available_on_the_App_Store") as Texture2D;
				uiPics[15]=Resources.Load(dir+"videoad") as Texture2D;
				uiPics[17]=Resources.Load(dir+"gamecenter") as Texture2D;
				// The inner and outer selection circles are each loaded at four fixed sizes into
				// separate slots: 2, 20, 21, 22 for the inner circle and 3, 26, 27, 28 for the
				// outer. All eight come from the same tier folder.
				uiPics[2]=Resources.Load(dir+"uimenu_selectinnercircle_512") as Texture2D;
				uiPics[20]=Resources.Load(dir+"uimenu_selectinnercircle_256") as Texture2D;
				uiPics[21]=Resources.Load(dir+"uimenu_selectinnercircle_128") as Texture2D;
				uiPics[22]=Resources.Load(dir+"uimenu_selectinnercircle_64") as Texture2D;
				uiPics[3]=Resources.Load(dir+"uimenu_selectoutercircle_512") as Texture2D;
				uiPics[26]=Resources.Load(dir+"uimenu_selectoutercircle_256") as Texture2D;
				uiPics[27]=Resources.Load(dir+"uimenu_selectoutercircle_128") as Texture2D;
				uiPics[28]=Resources.Load(dir+"uimenu_selectoutercircle_64") as Texture2D;
				uiPics[41]=Resources.Load(dir+"pointer") as Texture2D;
				uiPics[42]=Resources.Load(dir+"press-button") as Texture2D;
				uiPics[43]=Resources.Load(dir+"pointerupside") as Texture2D;
				uiPics[46]=Resources.Load(dir+"twitterquestionmarks") as Texture2D;
				uiPics[47]=Resources.Load(dir+"twittercupholder") as Texture2D;
				break;
				case 4:
				// From case 4 on, the tier comes from the resolution field instead of
				// Screen.width. Assigning dir here ends its use as the UIpics folder.
				nameAdd="_64";
				if (resolution==resUsed.HIGH){
					dir="UI_Category/High/";	nameAdd="_128";
				}else if (resolution==resUsed.MED){
					dir="UI_Category/Med/";	nameAdd="_64";
				}else{
					dir="UI_Category/Lo/";	nameAdd="_32";
				}
				// Category slots 0 to 9 are filled from fixed names plus the suffix. For example,
				// at MED slot 0 becomes UI_Category/Med/Earth_64.
				categoryPics[0]=Resources.Load(dir+"Earth"+nameAdd) as Texture2D;
				categoryPics[1]=Resources.Load(dir+"Students_cap"+nameAdd) as Texture2D;
				categoryPics[2]=Resources.Load(dir+"Cheers"+nameAdd) as Texture2D;
				categoryPics[3]=Resources.Load(dir+"Open_book_top_view"+nameAdd) as Texture2D;
				categoryPics[4]=Resources.Load(dir+"Film_Taking"+nameAdd) as Texture2D;
				categoryPics[5]=Resources.Load(dir+"Musical_note"+nameAdd) as Texture2D;
				categoryPics[6]=Resources.Load(dir+"Plant_with_two_leaves_on_a_pot_side_view"+nameAdd) as Texture2D;
				categoryPics[7]=Resources.Load(dir+"Trophy_cup_silhouette"+nameAdd) as Texture2D;
				categoryPics[8]=Resources.Load(dir+"Television_screen_with_antenna"+nameAdd) as Texture2D;
				categoryPics[9]=Resources.Load(dir+"Gamepad_with_joystick"+nameAdd) as Texture2D;
				break;
				case 5:
				if (resolution==resUsed.HIGH){
					dir="UI_Theme/High/"; nameAdd="_128";
				}else if (resolution==resUsed.MED){
					dir="UI_Theme/Med/"; nameAdd="_64";
				}else{
					dir="UI_Theme/Lo/"; nameAdd="_32";
				}
				// Each theme array works as a list of names. An element that is non-null and has a
				// non-empty name is replaced by the texture at dir plus that name plus the suffix.
				// For example, an element named abc at MED is replaced from UI_Theme/Med/abc_64.
				// These arrays must therefore already hold objects whose names are the resource
				// keys. Null or unnamed elements are skipped. A failed load turns the element into
				// null and prints NOT LOADED.
				for (int i=0;i<themePics_01_Geography.Length;i++){
					if (themePics_01_Geography[i]!=null&&themePics_01_Geography[i].name!=string.Empty){
						themePics_01_Geography[i]=Resources.Load(dir+themePics_01_Geography[i].name+nameAdd) as Texture2D;
						if (themePics_01_Geography[i]==null){print("NOT LOADED");}
					}
				}
				for (int i=0;i<themePics_02_General.Length;i++){
					if (themePics_02_General[i]!=null&&themePics_02_General[i].name!=string.Empty){
						themePics_02_General[i]=Resources.Load(dir+themePics_02_General[i].name+nameAdd) as Texture2D;
						if (themePics_02_General[i]==null){print("NOT LOADED");}
					}
				}
				for (int i=0;i<themePics_03_Lifestyle.Length;i++){
					if (themePics_03_Lifestyle[i]!=null&&themePics_03_Lifestyle[i].name!=string.Empty){
						themePics_03_Lifestyle[i]=Resources.Load(dir+themePics_03_Lifestyle[i].name+nameAdd) as Texture2D;
						if (themePics_03_Lifestyle[i]==null){print("NOT LOADED");}
					}
				}
				for (int i=0;i<themePics_04_Literature.Length;i++){
					if (themePics_04_Literature[i]!=null&&themePics_04_Literature[i].name!=string.Empty){
						themePics_04_Literature[i]=Resources.Load(dir+themePics_04_Literature[i].name+nameAdd) as Texture2D;
						if (themePics_04_Literature[i]==null){print("NOT LOADED");}
					}
				}
				for (int i=0;i<themePics_05_Movies.Length;i++){
					if (themePics_05_Movies[i]!=null&&themePics_05_Movies[i].name!=string.Empty){
						// Only the movies loop also logs every attempted path, through DebugPrint
						// with the LOADSAVE type.
						DebugPrint("trying to load "+dir+themePics_05_Movies[i].name+nameAdd,debugprintType.LOADSAVE);
						themePics_05_Movies[i]=Resources.Load(dir+themePics_05_Movies[i].name+nameAdd) as Texture2D;
						if (themePics_05_Movies[i]==null){print("NOT LOADED");}
					}
				}
				for (int i=0;i<themePics_06_Music.Length;i++){
					if (themePics_06_Music[i]!=null&&themePics_06_Music[i].name!=string.Empty){
						themePics_06_Music[i]=Resources.Load(dir+themePics_06_Music[i].name+nameAdd) as Texture2D;
						if (themePics_06_Music[i]==null){print("NOT LOADED");}
					}
				}
				for (int i=0;i<themePics_07_ScienceAndNature.Length;i++){
					if (themePics_07_ScienceAndNature[i]!=null&&themePics_07_ScienceAndNature[i].name!=string.Empty){
						themePics_07_ScienceAndNature[i]=Resources.Load(dir+themePics_07_ScienceAndNature[i].name+nameAdd) as Texture2D;
						if (themePics_07_ScienceAndNature[i]==null){print("NOT LOADED");}
					}
				}
				for (int i=0;i<themePics_08_Sports.Length;i++){
					if (themePics_08_Sports[i]!=null&&themePics_08_Sports[i].name!=string.Empty){
						themePics_08_Sports[i]=Resources.Load(dir+themePics_08_Sports[i].name+nameAdd) as Texture2D;
						if (themePics_08_Sports[i]==null){print("NOT LOADED");}
					}
				}
				for (int i=0;i<themePics_09_Television.Length;i++){
					if (themePics_09_Television[i]!=null&&themePics_09_Television[i].name!=string.Empty){
						themePics_09_Television[i]=Resources.Load(dir+themePics_09_Television[i].name+nameAdd) as Texture2D;
						if (themePics_09_Television[i]==null){print("NOT LOADED");}
					}
				}
				for (int i=0;i<themePics_10_ToysAndGames.Length;i++){
					if (themePics_10_ToysAndGames[i]!=null&&themePics_10_ToysAndGames[i].name!=string.Empty){
						themePics_10_ToysAndGames[i]=Resources.Load(dir+themePics_10_ToysAndGames[i].name+nameAdd) as Texture2D;
						if (themePics_10_ToysAndGames[i]==null){print("NOT LOADED");}
					}
				}
				break;
				case 6:
				// Badge paths get no size suffix, because nameAdd is empty in every tier. Only the
				// folder differs, so an element named abc at MED loads UI_Badges/Med/abc.
				if (resolution==resUsed.HIGH){
					dir="UI_Badges/High/"; nameAdd=string.Empty ;
				}else if (resolution==resUsed.MED){
					dir="UI_Badges/Med/"; nameAdd=string.Empty ;
				}else{
					dir="UI_Badges/Lo/"; nameAdd=string.Empty ;
				}
				// For the ten category badge arrays, a failed load prints NOT LOADED only for
				// indices 0 to 10. From index 11 on, the element still becomes null, but with no
				// message.
				for (int i=0;i<badgepics_01_geography.Length;i++){
					if (badgepics_01_geography[i]!=null&&badgepics_01_geography[i].name!=string.Empty){
						badgepics_01_geography[i]=Resources.Load(dir+badgepics_01_geography[i].name+nameAdd) as Texture2D;
						if (badgepics_01_geography[i]==null&&i<=10){print("NOT LOADED");}
					}
				}
				for (int i=0;i<badgepics_02_genknowledge.Length;i++){
					if (badgepics_02_genknowledge[i]!=null&&badgepics_02_genknowledge[i].name!=string.Empty){
						badgepics_02_genknowledge[i]=Resources.Load(dir+badgepics_02_genknowledge[i].name+nameAdd) as Texture2D;
						if (badgepics_02_genknowledge[i]==null&&i<=10){print("NOT LOADED");}
					}
				}
				for (int i=0;i<badgepics_03_lifestyle.Length;i++){
					if (badgepics_03_lifestyle[i]!=null&&badgepics_03_lifestyle[i].name!=string.Empty){
						badgepics_03_lifestyle[i]=Resources.Load(dir+badgepics_03_lifestyle[i].name+nameAdd) as Texture2D;
						if (badgepics_03_lifestyle[i]==null&&i<=10){print("NOT LOADED");}
					}
				}
				for (int i=0;i<badgepics_04_literature.Length;i++){
					if (badgepics_04_literature[i]!=null&&badgepics_04_literature[i].name!=string.Empty){
						badgepics_04_literature[i]=Resources.Load(dir+badgepics_04_literature[i].name+nameAdd) as Texture2D;
						if (badgepics_04_literature[i]==null&&i<=10){print("NOT LOADED");}
					}
				}
				for (int i=0;i<badgepics_05_movies.Length;i++){
					if (badgepics_05_movies[i]!=null&&badgepics_05_movies[i].name!=string.Empty){
						badgepics_05_movies[i]=Resources.Load(dir+badgepics_05_movies[i].name+nameAdd) as Texture2D;
						if (badgepics_05_movies[i]==null&&i<=10){print("NOT LOADED");}
					}
				}
				for (int i=0;i<badgepics_06_music.Length;i++){
					if (badgepics_06_music[i]!=null&&badgepics_06_music[i].name!=string.Empty){
						badgepics_06_music[i]=Resources.Load(dir+badgepics_06_music[i].name+nameAdd) as Texture2D;
						if (badgepics_06_music[i]==null&&i<=10){print("NOT LOADED");}
					}
				}
				for (int i=0;i<badgepics_07_scienceandnature.Length;i++){
					if (badgepics_07_scienceandnature[i]!=null&&badgepics_07_scienceandnature[i].name!=string.Empty){
						badgepics_07_scienceandnature[i]=Resources.Load(dir+badgepics_07_scienceandnature[i].name+nameAdd) as Texture2D;
						if (badgepics_07_scienceandnature[i]==null&&i<=10){print("NOT LOADED");}
					}
				}
				for (int i=0;i<badgepics_08_sports.Length;i++){
					if (badgepics_08_sports[i]!=null&&badgepics_08_sports[i].name!=string.Empty){
						badgepics_08_sports[i]=Resources.Load(dir+badgepics_08_sports[i].name+nameAdd) as Texture2D;
						if (badgepics_08_sports[i]==null&&i<=10){print("NOT LOADED");}
					}
				}
				for (int i=0;i<badgepics_09_tv.Length;i++){
					if (badgepics_09_tv[i]!=null&&badgepics_09_tv[i].name!=string.Empty){
						badgepics_09_tv[i]=Resources.Load(dir+badgepics_09_tv[i].name+nameAdd) as Texture2D;
						if (badgepics_09_tv[i]==null&&i<=10){print("NOT LOADED");}
					}
				}
				for (int i=0;i<badgepics_10_toysandgames.Length;i++){
					if (badgepics_10_toysandgames[i]!=null&&badgepics_10_toysandgames[i].name!=string.Empty){
						badgepics_10_toysandgames[i]=Resources.Load(dir+badgepics_10_toysandgames[i].name+nameAdd) as Texture2D;
						if (badgepics_10_toysandgames[i]==null&&i<=10){print("NOT LOADED");}
					}
				}
				// The common, rare, epic, achieve and twitter badge arrays print on every failed
				// load, with no limit on the index.
				for (int i=0;i<badgepics_11_common.Length;i++){
					if (badgepics_11_common[i]!=null&&badgepics_11_common[i].name!=string.Empty){
						badgepics_11_common[i]=Resources.Load(dir+badgepics_11_common[i].name+nameAdd) as Texture2D;
						if (badgepics_11_common[i]==null){print("NOT LOADED");}
					}
				}
				for (int i=0;i<badgepics_12_rare.Length;i++){
					if (badgepics_12_rare[i]!=null&&badgepics_12_rare[i].name!=string.Empty){
						badgepics_12_rare[i]=Resources.Load(dir+badgepics_12_rare[i].name+nameAdd) as Texture2D;
						if (badgepics_12_rare[i]==null){print("NOT LOADED");}
					}
				}
				for (int i=0;i<badgepics_13_epic.Length;i++){
					if (badgepics_13_epic[i]!=null&&badgepics_13_epic[i].name!=string.Empty){
						badgepics_13_epic[i]=Resources.Load(dir+badgepics_13_epic[i].name+nameAdd) as Texture2D;
						if (badgepics_13_epic[i]==null){print("NOT LOADED");}
					}
				}
				for (int i=0;i<badgepics_14_achieve.Length;i++){
					if (badgepics_14_achieve[i]!=null&&badgepics_14_achieve[i].name!=string.Empty){
						badgepics_14_achieve[i]=Resources.Load(dir+badgepics_14_achieve[i].name+nameAdd) as Texture2D;
						if (badgepics_14_achieve[i]==null){print("NOT LOADED");}
					}
				}
				for (int i=0;i<badgepics_15_twitter.Length;i++){
					if (badgepics_15_twitter[i]!=null&&badgepics_15_twitter[i].name!=string.Empty){
						badgepics_15_twitter[i]=Resources.Load(dir+badgepics_15_twitter[i].name+nameAdd) as Texture2D;
						if (badgepics_15_twitter[i]==null){print("NOT LOADED");}
					}
				}
				break;
				case 7:
				if (resolution==resUsed.HIGH){
					dir="UI_Country/High/";
				}else if (resolution==resUsed.MED){
					dir="UI_Country/Med/";
				}else{
					dir="UI_Country/Lo/";
				}
				// Country slots are numbered one less than their file names: slot 0 takes
				// countrypics1 and slot 23 takes countrypics24. The folder is picked by
				// resolution.
				countryPics[0]=Resources.Load(dir+"countrypics1") as Texture2D;
				countryPics[1]=Resources.Load(dir+"countrypics2") as Texture2D;
				countryPics[2]=Resources.Load(dir+"countrypics3") as Texture2D;
				countryPics[3]=Resources.Load(dir+"countrypics4") as Texture2D;
				countryPics[4]=Resources.Load(dir+"countrypics5") as Texture2D;
				countryPics[5]=Resources.Load(dir+"countrypics6") as Texture2D;
				countryPics[6]=Resources.Load(dir+"countrypics7") as Texture2D;
				countryPics[7]=Resources.Load(dir+"countrypics8") as Texture2D;
				countryPics[8]=Resources.Load(dir+"countrypics9") as Texture2D;
				countryPics[9]=Resources.Load(dir+"countrypics10") as Texture2D;
				countryPics[10]=Resources.Load(dir+"countrypics11") as Texture2D;
				countryPics[11]=Resources.Load(dir+"countrypics12") as Texture2D;
				countryPics[12]=Resources.Load(dir+"countrypics13") as Texture2D;
				countryPics[13]=Resources.Load(dir+"countrypics14") as Texture2D;
				countryPics[14]=Resources.Load(dir+"countrypics15") as Texture2D;
				countryPics[15]=Resources.Load(dir+"countrypics16") as Texture2D;
				countryPics[16]=Resources.Load(dir+"countrypics17") as Texture2D;
				countryPics[17]=Resources.Load(dir+"countrypics18") as Texture2D;
				countryPics[18]=Resources.Load(dir+"countrypics19") as Texture2D;
				countryPics[19]=Resources.Load(dir+"countrypics20") as Texture2D;
				countryPics[20]=Resources.Load(dir+"countrypics21") as Texture2D;
				countryPics[21]=Resources.Load(dir+"countrypics22") as Texture2D;
				countryPics[22]=Resources.Load(dir+"countrypics23") as Texture2D;
				countryPics[23]=Resources.Load(dir+"countrypics24") as Texture2D;
				// Set only here, in the last batch. It ends the while loop once the wait below
				// returns, and it triggers the badge initialisation just after the switch.
				replacedUITextures=true;
				break;
			}
			// Checked after the switch, so InitialiseBadgeTextures starts in the same pass as the
			// final batch. By then case 6 has already replaced the badge arrays in the previous
			// pass.
			if (replacedUITextures){
				StartCoroutine(InitialiseBadgeTextures());
			}
			// Pause between batches. WaitForSeconds follows Time.timeScale, so a time scale of 0
			// halts the remaining batches. After the final batch the coroutine still waits this
			// second before the loop condition fails. Meanwhile InitialiseBadgeTextures runs on
			// its own.
			yield return new WaitForSeconds(1);
		}
	}
}
