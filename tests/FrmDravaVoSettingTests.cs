/*
 * Drives FrmDravaVoSetting through its private controls, reached by reflection, on a session whose
 * settings differ from the defaults. Phone and checkbox edits are expected in session.Cfg at once,
 * while intervals and URLs are expected there only after an OK that passes its checks.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

namespace Obsalin.Tests;

public class FrmDravaVoSettingTests : IDisposable
{
    /// <summary>
    /// These three values differ from the AppSettings defaults, so the load and reset tests can
    /// tell shown values from defaults.
    /// </summary>
    private readonly AppSession session = new AppSession("c", "n", new AppSettings { FilterPhoneInitial = "81", IntervalListMin = 4, FilterUrls = "a.com" });
    private readonly FrmDravaVoSetting form;

    public FrmDravaVoSettingTests()
    {
        form = new FrmDravaVoSetting(session);
        // Showing the form raises Load, which must run before the assertions read the filled
        // controls.
        form.Show();
    }

    public void Dispose() => form.Dispose();

    /// <summary>
    /// A misspelt name makes GetField return null, and the call then throws NullReferenceException.
    /// </summary>
    private T Get<T>(string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    private void Set(string name, string text) => Get<Control>(name).Text = text;

    [Fact]
    public void LoadShowsTheSettingsAndTranslatedLabels()
    {
        Assert.Equal("81", Get<UITextBox>("FilterPhoneInitial").Text);
        Assert.Equal("*0#8xx", Get<UIComboBox>("PhoneFormat").Text);
        Assert.Equal("4", Get<UITextBox>("IntervalListMin").Text);
        Assert.Equal(CT.Current.Options, form.Text);
        Assert.Equal(CT.Current.ResetDefault, Get<UISymbolButton>("BtnReset").Text);
        Assert.False(Get<UITextBox>("Username").Enabled);
        Assert.False(Get<UITextBox>("Password").Enabled);
    }

    [Fact]
    public void PhoneInitialsLoseDashesAndShowThePattern()
    {
        // Index 2 is the third item, "*+62#8xx", so each initial in the expected pattern gets a
        // +62 prefix.
        Get<UIComboBox>("PhoneFormat").SelectedIndex = 2;
        Set("FilterPhoneInitial", "8-1|85");
        Assert.Equal(("*+62#8xx", "81|85"), (session.Cfg.PhoneFormat, session.Cfg.FilterPhoneInitial));
        Assert.Equal("+6281*|+6285* " + CT.Current.PhoneInitial, Get<UILabel>("FilterPhoneInitialInfo").Text);
    }

    [Fact]
    public void SaveOnlyHasPhoneFollowsTheCheckbox()
    {
        Get<UICheckBox>("IsSaveOnlyHasPhone").Checked = true;
        Assert.True(session.Cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void ResetShowsTheDefaults()
    {
        Get<UISymbolButton>("BtnReset").PerformClick();
        Assert.Equal(("2", "", ""), (Get<UITextBox>("IntervalListMin").Text, Get<UITextBox>("FilterUrls").Text, Get<UITextBox>("FilterPhoneInitial").Text));
    }

    [Fact]
    public void OkSavesWithZeroIntervalsAsDefaultsAndOneTrailingCommaDropped()
    {
        foreach (var name in new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" })
            Set(name, "0");
        Set("FilterUrls", "b.com,,");
        var before = session.LastUpdate;
        Get<UISymbolButton>("btnOK").PerformClick();
        var c = session.Cfg;
        // Each interval entered as 0 is expected back as its default, and of the two trailing
        // commas in "b.com,," only one is dropped.
        Assert.Equal((2, 3, 5, 10, 5, 7, "b.com,"), (c.IntervalListMin, c.IntervalListMax, c.IntervalNextPageMin, c.IntervalNextPageMax, c.IntervalDetailMin, c.IntervalDetailMax, c.FilterUrls));
        Assert.NotEqual(before, session.LastUpdate);
        Assert.Equal(DialogResult.OK, form.DialogResult);
    }

    [Fact]
    public void OkWithANonNumberLogsStepThreeShowsTheErrorAndStoresNoInterval()
    {
        Set("IntervalListMax", "9");
        Set("IntervalNextPageMin", "x");
        Set("FilterUrls", "b.com");
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        string shown = null;
        // Closes any form other than the settings form after 200 ms and keeps its title, so a
        // modal error box cannot block the click forever.
        var timer = new Timer { Interval = 200, Enabled = true };
        timer.Tick += (sender, e) =>
        {
            // Counts down because closing a form removes it from OpenForms and would shift the
            // later indexes.
            for (var i = Application.OpenForms.Count - 1; i >= 0; i--)
                if (Application.OpenForms[i] != form) { shown = Application.OpenForms[i].Text; Application.OpenForms[i].Close(); }
        };
        try { Get<UISymbolButton>("btnOK").PerformClick(); }
        finally { Console.SetOut(console); timer.Dispose(); }
        // App.Debug writes "[code] message", so the output must start with the MENU code and step
        // 3.
        Assert.StartsWith("[MENU] 3: ", output.ToString());
        Assert.Equal(form.Text, shown);
        // DialogResult stays None, and IntervalListMax keeps 3 although its own box held a valid
        // 9.
        Assert.Equal((DialogResult.None, 3, 5, "a.com"), (form.DialogResult, session.Cfg.IntervalListMax, session.Cfg.IntervalNextPageMin, session.Cfg.FilterUrls));
    }

    [Fact]
    public void CancelKeepsTheSettings()
    {
        Set("IntervalListMin", "8");
        Set("FilterUrls", "b.com");
        Get<UISymbolButton>("btnCancel").PerformClick();
        Assert.Equal((DialogResult.Cancel, 4, "a.com"), (form.DialogResult, session.Cfg.IntervalListMin, session.Cfg.FilterUrls));
    }
}
