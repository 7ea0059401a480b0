// Stand-in for the result types of the Facebook SDK for Unity (Facebook.Unity.IResult,
// ILoginResult, IShareResult, IAppRequestResult, IAppLinkResult): what a call hands its callback.
namespace Facebook.Unity
{
    public interface IResult
    {
        bool Cancelled { get; }

        string Error { get; }

        string RawResult { get; }
    }

    public interface ILoginResult : IResult
    {
    }

    public interface IShareResult : IResult
    {
    }

    public interface IAppRequestResult : IResult
    {
    }

    public interface IAppLinkResult : IResult
    {
        string Url { get; }

        string TargetUrl { get; }

        string Ref { get; }
    }

    // The one answer of the stand-in: the user cancelled, so there is no error, raw reply or link.
    internal sealed class CancelledResult : ILoginResult, IShareResult, IAppRequestResult, IAppLinkResult
    {
        public bool Cancelled { get { return true; } }

        public string Error { get { return null; } }

        public string RawResult { get { return string.Empty; } }

        public string Url { get { return string.Empty; } }

        public string TargetUrl { get { return string.Empty; } }

        public string Ref { get { return string.Empty; } }
    }
}
