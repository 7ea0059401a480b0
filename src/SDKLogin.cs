/*
 * Plain holder for a login flag and a user id string.
 */
using UnityEngine;

public class SDKLogin {

	public bool IsLoggedIn;
	public string UserId;

}
