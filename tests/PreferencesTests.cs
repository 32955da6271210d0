/*
 * Drives the Preferences dialog as a live form. Open shows it without blocking. The tests then set
 * controls found by their designer names and press its buttons. Each test reads back what OK saved
 * by making a new Pref from the registry. The colour-rule editor and the refusal message box block
 * the caller, so TestEnv.WhenShown is set up before the call that opens them. Only the
 * personal-stocks test passes true to the constructor, together with FeedPref, so that the dialog
 * fills its stock list from the feed that TestEnv starts.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GartaVel;
using Microsoft.Win32;
using PridaZa;
using Xunit;

public class PreferencesTests
{
    private static Preferences Open(Pref p, bool loadStocks)
    {
        // Show creates the controls' handles and makes Visible meaningful for the checks after OK
        // and Cancel.
        Preferences dlg = new Preferences(p, loadStocks);
        dlg.Show();
        return dlg;
    }

    private static void Click(Form f, string button)
    {
        TestEnv.Find<Button>(f, button).PerformClick();
    }

    private static void Check(Form f, string box, bool value)
    {
        TestEnv.Find<CheckBox>(f, box).Checked = value;
    }

    [Fact]
    public void TickedIndexBoxesBecomeIndexLineAndAreSaved()
    {
        Preferences dlg = Open(TestEnv.FreshPref(), false);
        // This changes the four default indices: TA100 is dropped and DOW and BANK are added.
        Check(dlg, "indxTA100chk", false);
        Check(dlg, "indxDOWchk", true);
        Check(dlg, "indxBANKchk", true);
        Click(dlg, "okBtn");
        Assert.True(dlg.WasChanged);
        Assert.False(dlg.Visible);
        Assert.True(dlg.UpdatedPrefs.IndexLine[(int)Indexs.Indexs_BANK]);
        // The expected list is read from a new Pref, so it proves that OK saved the change, not
        // just that UpdatedPrefs changed.
        Assert.Equal("9999020,9999525,9999632,9999541,70121017", new Pref().IndexStocksList);
    }

    [Fact]
    public void MoreThanEightIndicesAreRefusedAndNothingSaved()
    {
        Preferences dlg = Open(TestEnv.FreshPref(), false);
        // The fresh defaults tick four indices, the four codes seen in PrefTests. Five more make
        // nine, one over the limit of eight.
        foreach (string box in new[] { "BANK", "NADLN", "DOLNIS", "EURDOL", "TELTEK" })
            Check(dlg, "indx" + box + "chk", true);
        bool refused = false;
        TestEnv.WhenShown("MessageBoxForm", f => { refused = true; f.Close(); });
        Click(dlg, "okBtn");
        // PumpUntil keeps events running for up to 15 seconds and then asserts that the message
        // box appeared.
        TestEnv.PumpUntil(() => refused);
        Assert.False(dlg.WasChanged);
        Assert.True(dlg.Visible);
        // After the refusal, the dialog stays open, WasChanged stays false and the stored settings
        // keep BANK off.
        Assert.False(new Pref().IndexLine[(int)Indexs.Indexs_BANK]);
    }

    [Fact]
    public void ColourRulesAreAddedAndEditedThroughTheEditor()
    {
        Preferences dlg = Open(TestEnv.FreshPref(), false);
        // The handler is private, so it is found by reflection and invoked with a null sender.
        MethodInfo add = typeof(Preferences).GetMethod("addColorRuleBtn_Click", BindingFlags.NonPublic | BindingFlags.Instance);
        TestEnv.WhenShown("MsgColorEditor", f =>
        {
            TestEnv.Find<TextBox>(f, "msgTxt").Text = "מניות";
            // The new rule is accepted with the editor's defaults from ClearFields: white
            // background and black text.
            f.AcceptButton.PerformClick();
        });
        add.Invoke(dlg, new object[] { null, EventArgs.Empty });

        // The rule list sits on a page the designer hides; its selection needs a handle.
        ListView rules = TestEnv.Find<ListView>(dlg, "rulesList");
        // Reading Handle creates the list's handle. Without a handle, setting Selected on an item
        // would not select it.
        Assert.NotEqual(IntPtr.Zero, rules.Handle);
        rules.Items[1].Selected = true;
        MsgColorEditor shown = null;
        TestEnv.WhenShown("MsgColorEditor", f =>
        {
            shown = (MsgColorEditor)f;
            // The editor is expected to open filled from the second default rule, green background
            // and white text.
            Assert.Equal(new object[] { "איתות קניה", Color.Green.ToArgb(), Color.White.ToArgb() },
                new object[] { shown.MsgStr, shown.MsgBGcolor.ToArgb(), shown.MsgFcolor.ToArgb() });
            shown.SetFields("קניה", Color.Blue, Color.Yellow);
            f.AcceptButton.PerformClick();
        });
        typeof(Preferences).GetMethod("editColorRuleBtn_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { null, EventArgs.Empty });
        Assert.NotNull(shown);

        Click(dlg, "okBtn");
        Pref saved = new Pref();
        // The new rule is appended after the five defaults, so it is at index 5. A rule is stored
        // as its text, the background ARGB and the text ARGB, separated by tabs.
        Assert.Equal("מניות\t-1\t-16777216", saved.MsgColors[5]);
        // Editing replaces the selected rule at the same index, 1, and does not append a new one.
        Assert.Equal("קניה\t" + Color.Blue.ToArgb() + "\t" + Color.Yellow.ToArgb(), saved.MsgColors[1]);
    }

    [Fact]
    public void ActivateCallsLeaveTheirPages()
    {
        Preferences dlg = new Preferences(TestEnv.FreshPref(), false);
        dlg.ActivateTickerTab();
        Assert.Equal(new[] { "tickerTabPage" }, TestEnv.Pages(dlg));
        dlg.ActivateAllTabs();
        dlg.ActivatePersonalStocksTab();
        Assert.Equal(new[] { "personalTabPage" }, TestEnv.Pages(dlg));
        dlg.ActivateAllTabs();
        dlg.ActivateGeneralTab();
        Assert.Equal(new[] { "generalTabPage", "indexTabPage" }, TestEnv.Pages(dlg));
        dlg.ActivateAllTabs();
        Assert.Equal(new[] { "generalTabPage", "proxyTabPage", "indexTabPage", "personalTabPage", "tickerTabPage" }, TestEnv.Pages(dlg));
    }

    [Fact]
    public void TickerPageChangesAreSaved()
    {
        Preferences dlg = Open(TestEnv.FreshPref(), false);
        TestEnv.Find<HScrollBar>(dlg, "tickerOpacityScroll").Value = 70;
        Check(dlg, "showTickOnTop", false);
        Check(dlg, "showBasketStocksChk", true);
        TestEnv.Find<RadioButton>(dlg, "slowSpeedRadio").Checked = true;
        Click(dlg, "okBtn");
        Assert.True(dlg.WasChanged);
        Assert.True(dlg.TickerListChanged);
        Pref saved = new Pref();
        // The scroll value 70 is saved as an opacity of 0.7.
        Assert.Equal(0.7, saved.TickerOpacity);
        Assert.False(saved.TickerOnTop);
        Assert.True(saved.TicherShowBasketStocks);
        // Choosing the slow speed radio button stores TickerRunSpeed as 2.
        Assert.Equal(2, saved.TickerRunSpeed);
    }

    [Fact]
    public void GeneralAndProxyPagesSaveOnlyChangesAndCancelRestores()
    {
        Preferences dlg = Open(TestEnv.FreshPref(), false);
        // The key is deleted after the dialog has read it. OK with nothing changed must leave it
        // absent, which shows that an unchanged OK writes nothing.
        Registry.CurrentUser.DeleteSubKeyTree("Software\\GarbelorAlert2");
        Click(dlg, "okBtn");
        Assert.False(dlg.WasChanged);
        Assert.Null(Registry.CurrentUser.OpenSubKey("Software\\GarbelorAlert2"));

        // OK only hides the dialog, so the same form is shown again and still holds its state.
        dlg.Show();
        TestEnv.Find<TextBox>(dlg, "IDTxt").Text = "user";
        Check(dlg, "useProxyChk", true);
        TestEnv.Find<TextBox>(dlg, "ProxyAddrTxt").Text = "http://127.0.0.1:1";
        Click(dlg, "okBtn");
        Pref saved = new Pref();
        Assert.Equal("user", saved.UserID);
        Assert.True(saved.UseProxy);
        Assert.Equal("http://127.0.0.1:1", saved.ProxyAddress);

        dlg.Show();
        TestEnv.Find<TextBox>(dlg, "IDTxt").Text = "other";
        Click(dlg, "cancelBtn");
        Assert.False(dlg.Visible);
        // Cancel is expected to hide the dialog and put the last saved user ID back into its text
        // box.
        Assert.Equal("user", TestEnv.Find<TextBox>(dlg, "IDTxt").Text);
    }

    [Fact]
    public void TickedStocksBecomePersonalStocks()
    {
        // true makes the dialog load the stock list through the proxy that FeedPref sets to the
        // feed's address.
        Preferences dlg = new Preferences(TestEnv.FeedPref(), true);
        dlg.ActivatePersonalStocksTab();
        dlg.Show();
        CheckedListBox names = TestEnv.Find<CheckedListBox>(dlg, "stocksCheckListBox");
        ListBox ids = TestEnv.Find<ListBox>(dlg, "stocksIDs");
        Assert.Equal(new object[] { "אלביט", "טבע", "דלק", "נייס" }, names.Items.Cast<object>());
        Click(dlg, "selectAllStocksBtn");
        Assert.Equal(4, names.CheckedItems.Count);
        // The hidden list of codes is expected to have its selection kept in step with the ticks
        // on the names.
        Assert.Equal(4, ids.SelectedIndices.Count);
        Click(dlg, "clrAllStocksBtn");
        Assert.Empty(names.CheckedItems);
        Assert.Empty(ids.SelectedIndices);

        // Selecting items 1 and 3 is expected to tick them, so OK saves exactly those two codes,
        // in either order.
        names.SelectedIndex = 1;
        names.SelectedIndex = 3;
        Click(dlg, "okBtn");
        Pref saved = new Pref();
        Assert.Contains(saved.PersonalStocksList, new[] { "629014,273011", "273011,629014" });
        Assert.Contains("טבע", saved.PersonalStocks.Values.Cast<object>());
    }
}
