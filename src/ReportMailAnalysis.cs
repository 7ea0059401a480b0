/*
 * Serializable report mail data: ids, team, time, and arrays of timed records and gifts.
 */
using System;
using System.Collections.Generic;

[System.Serializable]
public class ReportMailAnalysis {

    public string roleid;
    public string mailid;
    public int type;
    public int teamid;
    public int time;
    public Record[] record;
    public MailGift[] gifts;

}

[System.Serializable]
public class Record
{
    /// <summary>
    /// The constructor starts ps as an empty list, so code-built records never hold null.
    /// </summary>
    public Record()
    {
        ps = new List<string>();
    }
    public int id;
    public int time;
    public List<string> ps;
}

[System.Serializable]
public class MailGift
{
    public int type;
    public int id;
    public int value;
}
