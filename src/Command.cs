/// <summary>
/// Names handed to the failed callback of the http helpers for a failure of the request itself,
/// as opposed to the numeric code of a reply.
/// </summary>
public enum Command
{
	HTTP_ERROR
}
