/*
 * Signs the player in through Unity's Social API at start. On success it stores the id and name
 * and asks the data manager for that user's ratings. The user is marked logged in only when that
 * request calls back.
 */
using UnityEngine;

public class UserManager : MonoBehaviour 
{
	static UserManager instance;
	public static UserManager Instance { get { return instance; } }
	
	public string userId;
	public string userName;
	[HideInInspector]
	public bool isLoggedIn;
	
	public delegate void LoggedInCallback();
		
	public void Awake()
	{
		instance = this;
	}
	
	public void OnApplicationQuit()
	{
		instance = null;
	}
	
	public void Start () 
	{
		Social.localUser.Authenticate (PlayerAuthenticated);
	}

	void PlayerAuthenticated (bool success)
	{
		if (success)
			Init (Social.localUser.id, Social.localUser.userName);
		else
			Debug.Log("Login Attempt Failed");
	}
	
	void Init (string newUserId, string newUserName)
	{
		userId = newUserId;
		userName = newUserName;
		PostLoginRoutine();
	}
	
	void PostLoginRoutine ()
	{
		StepNetDataManager.Instance.GetRatings (userId, LoginComplete);
	}
	
	void LoginComplete ()
	{
		isLoggedIn = true;
	}
}
