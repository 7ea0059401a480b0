/// <summary>
/// States of a city work queue (BuildQueue.state, the server's number): 0 locked, 1 empty,
/// 2 building, 3 upgrading. A state above StateEmpty means the queue is busy.
/// </summary>
public static class WorkQueueStateEnum
{
	public const int StateEmpty = 1;
}
