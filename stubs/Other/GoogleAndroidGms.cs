// Stand-in for the Java bindings of Google Play services (Com.Google.Android.Gms namespaces): names only.
// The game never calls them; these types appear only in the signatures of the generated bridges
// (src/XLua/DelegateBridge.cs and DelegateBridge.Imp0137-0558.cs).
namespace Com.Google.Android.Gms.Common
{
    public class ConnectionResult
    {
    }
}

namespace Com.Google.Android.Gms.Common.Api
{
    public class PendingResult<T>
    {
    }

    public class Status
    {
    }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public class PlayerStats
    {
    }

    public class StatsObject
    {
    }

    public class Stats_LoadPlayerStatsResultObject
    {
    }
}
