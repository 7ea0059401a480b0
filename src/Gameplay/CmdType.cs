namespace Gameplay
{
	/// <summary>
	/// Ids of the requests whose SDiff replies (SDiff.Reqid) the city handles apart; each is the
	/// message id of the request (CType).
	/// </summary>
	public enum CmdType
	{
		// CLogin: its SDiff is the full snapshot of the role.
		RequestLogin = 101001,
		// CCreateBuild
		RequestCreateBuild = 103001,
		// CUpgradeBuild
		RequestBuildStart = 103003,
		// CMoveBuild
		RequestBuildMove = 103005,
		// CSpeedUp: ends or shortens the wait of a build queue.
		RequestBuildCancel = 103012,
		// TBuildComplete: a build queue has run out.
		RequestBuildRefresh = 103013,
		// CSpeedUpForTech: ends or shortens the wait of the tech queue.
		RequestTechCancel = 125002,
		// No request of the protocol (build.proto) takes a creation back, so no reply carries
		// this id.
		RequestCancelCreate = -1,
	}
}
