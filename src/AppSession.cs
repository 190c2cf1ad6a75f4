/*
 * Keeps one run's mutable state in public properties that callers read and change directly. The
 * constructor gives every member a non-null starting value, and SetData replaces the result and
 * log collections together while refreshing the timestamp.
 */
using System;
using System.Collections.Generic;
using Obsalin.Shared;

namespace Obsalin;

public class AppSession
{
    public string Code { get; set; }

    public string Name { get; set; }

    public string LastProcess { get; set; }

    public string SearchKeyword { get; set; }

    public string Category { get; set; }

    public int TargetLimit { get; set; }

    public bool IsDebug { get; set; }

    public bool IsLoadImage { get; set; }

    public int Page { get; set; }

    public int ScrollKe { get; set; }

    public bool IsProcessing { get; set; }

    public bool IsStopScroll { get; set; }

    public AppSettings Cfg { get; set; }

    public List<LeadTarget> Targets { get; set; }

    public List<Lead> Results { get; set; }

    public List<Log> Logs { get; set; }

    public List<string> ListIds { get; set; }

    public List<string> ListIdsStr { get; set; }

    public int JmlInsert { get; set; }

    public int JmlUpdate { get; set; }

    public int JmlIgnored { get; set; }

    public DateTime LastUpdate { get; set; }

    /// <summary>
    /// Only code, name and cfg come from the caller; strings start empty rather than null and each
    /// list is newly created, so callers can append without null checks.
    /// </summary>
    public AppSession(string code, string name, AppSettings cfg)
    {
        Code = code;
        Name = name;
        LastProcess = "";
        SearchKeyword = "";
        Category = "";
        TargetLimit = 10;
        IsDebug = false;
        IsLoadImage = false;
        Page = 1;
        ScrollKe = 1;
        IsProcessing = false;
        IsStopScroll = false;
        Cfg = cfg;
        Targets = new List<LeadTarget>();
        Results = new List<Lead>();
        Logs = new List<Log>();
        ListIds = new List<string>();
        ListIdsStr = new List<string>();
        JmlInsert = 0;
        JmlUpdate = 0;
        JmlIgnored = 0;
        LastUpdate = DateTime.UtcNow;
    }

    /// <summary>
    /// Stores the given list references rather than copies, so later changes made through the
    /// caller's lists show here; LastUpdate records the UTC time of the swap.
    /// </summary>
    public void SetData(List<Lead> results, List<Log> logs)
    {
        Results = results;
        Logs = logs;
        LastUpdate = DateTime.UtcNow;
    }
}
