/*
 * Declares and sizes the texture arrays and a few layout values of the partial QuizScript class.
 * Public arrays can be assigned in the Unity Inspector, whose serialized sizes replace these
 * initial lengths.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public partial class QuizScript : MonoBehaviour {

// QUIZIT GRAPHIC INVENTORY

		public Texture2D[] badgepics_00_initial = new Texture2D[2]; 
		public Texture2D[] badgepics_01_geography = new Texture2D[20];
		public Texture2D[] badgepics_02_genknowledge = new Texture2D[20];	
		public Texture2D[] badgepics_03_lifestyle = new Texture2D[20];
		public Texture2D[] badgepics_04_literature = new Texture2D[20];	
		public Texture2D[] badgepics_05_movies = new Texture2D[20];	
		public Texture2D[] badgepics_06_music = new Texture2D[20];
		public Texture2D[] badgepics_07_scienceandnature = new Texture2D[20];
		public Texture2D[] badgepics_08_sports = new Texture2D[20];
		public Texture2D[] badgepics_09_tv = new Texture2D[20];
		public Texture2D[] badgepics_10_toysandgames = new Texture2D[20];
		public Texture2D[] badgepics_11_common = new Texture2D[20];
		public Texture2D[] badgepics_12_rare = new Texture2D[20];
		public Texture2D[] badgepics_13_epic = new Texture2D[20];
		/// <summary>
		/// Achievement badges get 48 slots, where each other badge group here gets 20.
		/// </summary>
		public Texture2D[] badgepics_14_achieve = new Texture2D[48];
		public Texture2D[] badgepics_15_twitter = new Texture2D[20];

		/// <summary>
		/// Being private, this array is not filled from the Inspector; its length comes from the
		/// MAXBADGEPICSUSED constant.
		/// </summary>
		Texture2D[] badgePicsUsed = new Texture2D[MAXBADGEPICSUSED];


		public Texture2D[] categoryPics = new Texture2D[10];

		public Texture2D[] themePics_01_Geography = new Texture2D[20];
		public Texture2D[] themePics_02_General = new Texture2D[20];	
		public Texture2D[] themePics_03_Lifestyle = new Texture2D[20];
		public Texture2D[] themePics_04_Literature = new Texture2D[20];		
		public Texture2D[] themePics_05_Movies = new Texture2D[20];		
		public Texture2D[] themePics_06_Music = new Texture2D[20];
		public Texture2D[] themePics_07_ScienceAndNature = new Texture2D[20];
		public Texture2D[] themePics_08_Sports = new Texture2D[20];
		public Texture2D[] themePics_09_Television = new Texture2D[20];
		public Texture2D[] themePics_10_ToysAndGames = new Texture2D[20];

		public Texture2D[] percentPics = new Texture2D[16];

		public Texture2D[] systemPics = new Texture2D[16];

		public Texture2D[] countryPics = new Texture2D[30];

		Camera particlecamera;




//UNITY RESOURCE INVENTORY
	int hintCheckButton = -1;

	/// <summary>
	/// Both sizes are fractions of the screen, read once when the component instance is created.
	/// For example, 1080 by 1920 pixels gives 1058.4 by 134.4, and the values do not follow later
	/// resolution changes.
	/// </summary>
	float questionButtonWidth = Screen.width * 0.98f;
	float questionButtonHeight = Screen.height * 0.07f;
}
