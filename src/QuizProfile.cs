/*
 * Holds static sign-in and profile-picture state for a quiz game that signs in through Play Game
 * Services. Awake must run before the statics are read. It picks a texture folder by screen width,
 * loads the blank-profile and add-friend textures, fills all 20 picture slots with a placeholder
 * entry and marks the six leaderboard positions unassigned with -1. SetProfileImageAddress writes
 * into the slot at profileImagesNextFreeSlot, and AssignProfileImageToRequester records which slot
 * a leaderboard position shows.
 */
using UnityEngine;
using Prime31;

using System.Collections.Generic;



public class QuizProfile : MonoBehaviour {


	/// <summary>
	/// Set in Awake to the last QuizProfile that woke; Instance returns null before any Awake has
	/// run.
	/// </summary>
	private static QuizProfile instance;
	
	public static string NoPlayerName = "Noname";
	
	public static playerLoadingState iOSplayerLoading = playerLoadingState.WAITING;
	
	public static ProfileDataStruct[] profileImagesLoadedArray = new ProfileDataStruct[20];
	/// <summary>
	/// Slot SetProfileImageAddress writes to; it must stay within 0 to 19 or that write throws
	/// IndexOutOfRangeException.
	/// </summary>
	private static int profileImagesNextFreeSlot = 0;
	
	private static List<ProfileImageRequest> profileImageRequestList = new List<ProfileImageRequest>();
	
	/// <summary>
	/// Awake copies this struct into every slot, so each element gets its own copy and editing one
	/// slot leaves the others unchanged, though all share one default texture reference.
	/// </summary>
	private static ProfileDataStruct tempProfilePicture = default(ProfileDataStruct);
	
	public enum playerLoadingState
	{
		WAITING 						= 0,
		LOADED							= 1,
		FAILED							= 2,
		MAX														
	};
	
	public enum profileImageLoadState
	{
		WAITING							= 0,
		LOADINTEXTURE					= 1,
		LOADINTEXTUREWORLD				= 2,
		LOADINTEXTUREFRIEND				= 3,
		WAITFORDISKLOADWORLD			= 4,
		WAITFORDISKLOADFRIEND			= 5,
		MAX														
	};
	
	public static profileImageLoadState imageLoadState;
		
	public Texture2D profileImageDefault;
	public static Texture2D profileImageDefaultStatic;
		
	public Texture2D profileImageAddFriend;
	public static Texture2D profileImageAddFriendStatic;
	
	public struct ProfileDataStruct
	{
		public ProfileDataStruct(string playerID, string name, string address, Texture2D image)
		{
			this.playerID = playerID;
			this.name = name;
			this.address = address;
			this.image = image;
		}
	
	
		public string playerID;
		public string name;
		
		public string address;
		
		public Texture2D image;
		
	};
	
	
	public struct ProfileImageRequest
	{
		public ProfileImageRequest(string playerID, string name, string avatarUrl, QuizLeaderboards.ProfileImageRequestLocation location)
		{
			this.playerID = playerID;
			this.name = name;
			this.avatarUrl = avatarUrl;
			this.location = location;
			
		}
		public string playerID;
		public string name;
		
		public string avatarUrl;
		
		public QuizLeaderboards.ProfileImageRequestLocation location;
		
	};
	
	
	//=========PRIVATE
	private static int authenticationAttempts = 0;
	public static int AuthenticationAttempts
	{
		get
		{
			return QuizProfile.authenticationAttempts;
		}
		set
		{
			QuizProfile.authenticationAttempts = value;
		}
	}
	
	private static bool userSignedIn = false;
	public static bool UserSignedIn
	{
		get
		{
			return QuizProfile.userSignedIn;
		}
		set
		{
			QuizProfile.userSignedIn = value;
		}
	}
	
	private static bool userFailedSignedIn = false;
	public static bool UserFailedSignedIn
	{
		get
		{
			return QuizProfile.userFailedSignedIn;
		}
		set
		{
			QuizProfile.userFailedSignedIn = value;
		}
	}
	
	private static bool gotProfileImage = false;
	public static bool GotProfileImage
	{
		get
		{
			return QuizProfile.gotProfileImage;
		}
		set
		{
			QuizProfile.gotProfileImage = value;
		}
	}
	
	public static QuizProfile Instance 
	{
		get
		{
			return QuizProfile.instance;
		}
	}
	
	
	private static GPGPlayerInfo localPlayerInfo;
	public static GPGPlayerInfo LocalPlayerInfo 
	{
		get
		{
			return QuizProfile.localPlayerInfo;
		}
		
		set
		{
			QuizProfile.localPlayerInfo = value;
		}
	}
	
	/// <summary>
	/// Index 0 to 2 are world positions and 3 to 5 friend positions, as mapped by
	/// AssignProfileImageToRequester; -1 means no slot assigned.
	/// </summary>
	public static int[] leaderboardprofileIdUsed = new int[6];
	
	
	// Use this for initialization
	void Awake () {
		instance = this;
	
		imageLoadState = profileImageLoadState.WAITING;
		
		string resourceDir = "UIpics/Lo/";
		
		// Checked widest first: a 540-pixel screen fails 600, passes 480 and gets UIpics/Med/;
		// anything under 480 keeps UIpics/Lo/.
		if( Screen.width >= 600.0f )
		{
			resourceDir = "UIpics/High/";
		}
		else if( Screen.width >= 480.0f )
		{
			resourceDir = "UIpics/Med/";
		}
	
		
		// Resources.Load returns null for a missing asset and the as-cast gives null for a
		// non-texture, so the default image can be null.
		profileImageDefault = Resources.Load(resourceDir + "blankprofile") as Texture2D; 
	
		profileImageAddFriend = Resources.Load(resourceDir + "blankaddfriend") as Texture2D; 
			

		tempProfilePicture.name = QuizLeaderboards.android_UNITITIALISED_ID;
		tempProfilePicture.address = QuizLeaderboards.android_UNITITIALISED_ADDRESS;
		
		tempProfilePicture.image = (Texture2D)profileImageDefault;

		
		for( int i = 0; i < profileImagesLoadedArray.Length; i++ )
		{
			 profileImagesLoadedArray[i] = tempProfilePicture;
		}
		
		for( int i = 0; i < leaderboardprofileIdUsed.Length; i++ )
		{
			leaderboardprofileIdUsed[i] = -1;
		}
		
		profileImageDefaultStatic = (Texture2D)profileImageDefault;
		profileImageAddFriendStatic = (Texture2D)profileImageAddFriend;
		
	}
	
	
	
	
	public static void SignTheUserOut()
	{
		PlayGameServices.signOut();
		
		
		// Cleared right after the sign-out call, without waiting for any callback.
		UserSignedIn = false;
		
		QuizLeaderboards.ResetLeaderboardFetches();
	}

	
	//loading profile pictures
	public static void SetProfileImageAddress( string address )
	{
	
		// Only the address changes; the slot's ID, name and image stay as they were, and the slot
		// index is not advanced here.
		profileImagesLoadedArray[profileImagesNextFreeSlot].address = address;
		
		if( QuizScript.CanIPrint() )
		{
			print("setting image address for slot " + profileImagesNextFreeSlot + " to " + address + "_");
		}
	}
		
	/// <summary>
	/// A location missing from the switch leaves leaderboardprofileIdUsed unchanged.
	/// </summary>
	private static void AssignProfileImageToRequester(ProfileImageRequest request, int profileIndex)
	{
		switch( request.location )
		{
		case QuizLeaderboards.ProfileImageRequestLocation.WorldLeaderboard1:
			leaderboardprofileIdUsed[0] = profileIndex;
			break;
			
		case QuizLeaderboards.ProfileImageRequestLocation.WorldLeaderboard2:
			leaderboardprofileIdUsed[1] = profileIndex;
			break;
			
		case QuizLeaderboards.ProfileImageRequestLocation.WorldLeaderboard3:
			leaderboardprofileIdUsed[2] = profileIndex;
			break;
			
		case QuizLeaderboards.ProfileImageRequestLocation.FriendLeaderboard1:
			leaderboardprofileIdUsed[3] = profileIndex;
			break;
			
		case QuizLeaderboards.ProfileImageRequestLocation.FriendLeaderboard2:
			leaderboardprofileIdUsed[4] = profileIndex;
			break;
			
		case QuizLeaderboards.ProfileImageRequestLocation.FriendLeaderboard3:
			leaderboardprofileIdUsed[5] = profileIndex;
			break;
		}
	}		
}
