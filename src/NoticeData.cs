/*
 * Holds the text of one notice as parsed from the notice response.
 */
using System;

[Serializable]
public class NoticeData
{
    public string content;

    public NoticeData()
    {
    }
}
