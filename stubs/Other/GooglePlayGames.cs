// Stand-in for the Google Play Games plugin for Unity (GooglePlayGames namespaces): names only. The game
// never calls it; these types appear only in the signatures of the generated bridges (src/XLua/DelegateBridge*.cs).
namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
    }
}

namespace GooglePlayGames.BasicApi
{
    public enum ResponseStatus
    {
    }

    public struct PlayGamesClientConfiguration
    {
    }

    public class ScorePageToken
    {
    }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation
    {
        public enum InvType
        {
        }
    }

    public class MatchOutcome
    {
        public enum ParticipantResult
        {
        }
    }

    public class Participant
    {
        public enum ParticipantStatus
        {
        }
    }

    public class Player
    {
    }

    public class TurnBasedMatch
    {
        public enum MatchStatus
        {
        }

        public enum MatchTurnStatus
        {
        }
    }
}

namespace GooglePlayGames.BasicApi.Nearby
{
    public struct AdvertisingResult
    {
    }

    public struct ConnectionRequest
    {
    }

    public struct ConnectionResponse
    {
        public enum Status
        {
        }
    }

    public struct EndpointDetails
    {
    }

    public interface INearbyConnectionClient
    {
    }
}
