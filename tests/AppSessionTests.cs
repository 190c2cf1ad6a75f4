/*
 * Checks that a new AppSession starts with fixed defaults and empty lists and keeps the given
 * AppSettings instance, and that SetData stores the caller's own list objects and moves LastUpdate
 * forward.
 */
using System;
using System.Collections.Generic;
using Obsalin.Shared;
using Xunit;

namespace Obsalin.Tests;

public class AppSessionTests
{
    [Fact]
    public void NewSessionStartsEmptyAndSetDataKeepsTheCallersLists()
    {
        var cfg = new AppSettings();
        var session = new AppSession("c", "n", cfg);
        Assert.Equal(("", "", "", 10, 1, 1), (session.LastProcess, session.SearchKeyword, session.Category, session.TargetLimit, session.Page, session.ScrollKe));
        Assert.Same(cfg, session.Cfg);
        Assert.Empty(session.Targets);
        Assert.Empty(session.Results);
        Assert.Empty(session.Logs);
        Assert.Empty(session.ListIds);
        var before = session.LastUpdate;
        var results = new List<Lead>();
        var logs = new List<Log>();
        // The pause gives the clock time to advance, so the strict later-than check on LastUpdate
        // cannot fail on timer resolution.
        System.Threading.Thread.Sleep(20);
        session.SetData(results, logs);
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.True(session.LastUpdate > before);
    }
}
