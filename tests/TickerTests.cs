/*
 * Drives a TickerForm end to end under a real message loop. Each test builds a Pref aimed at a
 * local feed, and WithTicker runs the form, waits for quotes, runs the assertions inside the Shown
 * handler and rethrows any failure once the loop ends. The worker field and StopThread are
 * private, so they are reached by reflection. Menu items are clicked by name. Choices made through
 * the menu are checked through a fresh Pref, so they are verified as saved, not only as applied.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using JackTicker;
using PridaZa;
using Xunit;

public class TickerTests
{
    // Runs a ticker on the feed stand-in as the program does, under Application.Run; once its
    // six groups hold their first quotes (or ready holds) it runs the check and closes, which
    // stops its worker.
    private static void WithTicker(Pref p, Action<TickerForm> check, Func<TickerForm, bool> ready = null)
    {
        TickerForm form = new TickerForm(p, null);
        Exception failure = null;
        form.Shown += delegate
        {
            try
            {
                // Without a ready predicate, the wait ends when the sixth group's change label is
                // non-empty. A test that expects no quotes passes its own condition instead.
                TestEnv.PumpUntil(() => ready != null ? ready(form) : form.stocksArr[5].L3Text != "");
                check(form);
            }
            catch (Exception e)
            {
                failure = e;
                // A disabled form ignores Close, and the run would never end.
                form.Enabled = true;
            }
            // Close runs whether the check passed or failed, so Application.Run always returns.
            form.Close();
        };
        Application.Run(form);
        // The failure is kept in a local and rethrown through ExceptionDispatchInfo, so the
        // original stack trace survives past the message loop.
        if (failure != null)
            ExceptionDispatchInfo.Capture(failure).Throw();
    }

    private static LongProcess Worker(TickerForm form)
    {
        // Renaming longProcess makes GetField return null, and this call then throws.
        return (LongProcess)typeof(TickerForm).GetField("longProcess", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private static void Click(TickerForm form, string item)
    {
        // Looks in the top-level menu first, then in the speed submenu. A name found in neither
        // ends in a null reference on PerformClick.
        ToolStripItemCollection items = form.ContextMenuStrip.Items;
        (items[item] ?? ((ToolStripMenuItem)items["SpeedToolStripMenuItem"]).DropDownItems[item]).PerformClick();
    }

    [Fact]
    public void FirstQuotesFillTheGroupsInTheirColours()
    {
        WithTicker(TestEnv.FeedPref(), form =>
        {
            Color back = form.BackColor;
            // Each row holds name, value, change, value colour, change text colour and change
            // background. The 5.60% and -5.00% rows expect white text on a green or red
            // background, while the other rows keep the form's back colour. A 0.0% change is
            // expected green.
            object[][] expected =
            {
                new object[] { "ת\"א 35", "2150.30", "1.25%", Color.Green, Color.Green, back },
                new object[] { "טבע", "5120.00", "-2.50%", Color.Red, Color.Red, back },
                new object[] { "אלביט", "75000.00", "5.60%", Color.Green, Color.White, Color.Green },
                new object[] { "דלק", "41000.00", "-5.00%", Color.Red, Color.White, Color.Red },
                new object[] { "פוקס", "23000.00", "0.0%", Color.Green, Color.Green, back },
                new object[] { "נייס", "9800.00", "0.80%", Color.Green, Color.Green, back },
            };
            for (int i = 0; i < 6; i++)
            {
                StockGroup g = form.stocksArr[i];
                Assert.Equal(expected[i], new object[] { g.L1Text, g.L2Text, g.L3Text, g.L2ForeColor, g.L3ForeColor, g.L3BackColor });
                Assert.Equal(Color.White, g.L1ForeColor);
            }
            // The third group is expected wider than the fifth.
            Assert.True(form.stocksArr[2].Width > form.stocksArr[4].Width);
            // Groups are expected to sit 8 pixels above the form's bottom edge.
            Assert.Equal(form.Height - form.stocksArr[1].Height - 8, form.stocksArr[1].Top);

            MethodInfo enter = typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo leave = typeof(Control).GetMethod("OnMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance);
            // OnMouseEnter is protected, so it is invoked by reflection. Entering a group is
            // expected to pause the worker.
            enter.Invoke(form.stocksArr[3], new object[] { EventArgs.Empty });
            Assert.True(Worker(form).pause);
            // Once the worker sits paused, a stop ends it at once; a stuck one is let go after
            // 5 s, so the test fails rather than hangs.
            DateTime paused = DateTime.Now.AddMilliseconds(300);
            TestEnv.PumpUntil(() => DateTime.Now > paused);
            new Thread(() => { Thread.Sleep(5000); Worker(form).pause = false; }) { IsBackground = true }.Start();
            Stopwatch watch = Stopwatch.StartNew();
            typeof(TickerForm).GetMethod("StopThread", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            // Under 3 s means StopThread returned before the 5 s release thread unpaused the
            // worker.
            Assert.True(watch.ElapsedMilliseconds < 3000);
            leave.Invoke(form.stocksArr[3], new object[] { EventArgs.Empty });
            Assert.False(Worker(form).pause);
        });
    }

    [Fact]
    public void StockDataKeepsAllowedTypesAndCompleteRows()
    {
        Pref p = TestEnv.FeedPref();
        p.TickerShowOutIndex = true;
        p.TicherShowTA25Stocks = false;
        p.TickerOnTop = false;
        // The settings are saved and the form is built from a new Pref, so it must read them back
        // from storage.
        p.Save();
        WithTicker(new Pref(), form =>
        {
            Assert.False(form.TopMost);
            Assert.False(((ToolStripMenuItem)form.ContextMenuStrip.Items["TopMostToolStripMenuItem"]).Checked);
            // With TickerShowOutIndex on and TicherShowTA25Stocks off, five rows remain. Compared
            // with the first test, two stock rows drop out and a second index row appears.
            Assert.Equal(5, form.availableStocks);
            string[] rows = new string[5];
            for (int i = 0; i < 5; i++)
                rows[i] = form.stockDataArr[i].name + " " + form.stockDataArr[i].value + " " + form.stockDataArr[i].change;
            Assert.Equal(new[] { "ת\"א 35 2150.30 1.25%", "דאו ג'ונס 38000.50 -0.40%", "דלק 41000.00 -5.00%", "פוקס 23000.00 0.0%", "נייס 9800.00 0.80%" }, rows);
        });
    }

    [Fact]
    public void StartedOfflineTheGroupsMoveAndFillOnceTheFeedAnswers()
    {
        Pref p = TestEnv.FeedPref();
        // Nothing is expected to answer on port 1, so the first load finds no quotes.
        p.ProxyAddress = "http://127.0.0.1:1";
        p.TickerRunSpeed = 0;
        WithTicker(p, form =>
        {
            Assert.Equal(0, form.availableStocks);
            // The form holds this same Pref, so changing ProxyAddress redirects the next
            // UpdateStockData.
            p.ProxyAddress = TestEnv.FeedAddress;
            form.UpdateStockData();
            TestEnv.PumpUntil(() => form.stocksArr[5].L3Text != "");
        }, form => form.stocksArr[0].Left > -250);
    }

    [Fact]
    public void AFailedRefreshKeepsTheQuotesAndFreesItsConnection()
    {
        Pref p = TestEnv.FeedPref();
        WithTicker(p, form =>
        {
            int count = form.availableStocks;
            // This feed answers the quotes with a body that is no XML, and the update time as usual.
            p.ProxyAddress = TestEnv.StartFeed("tests/feed_bad");
            form.UpdateStockData();
            // Calling it twice checks that the failed attempt does not keep the connection the
            // next one needs. The stock count must stay unchanged.
            form.UpdateStockData();
            Assert.Equal(count, form.availableStocks);
            Click(form, "ShowLastUpdateTimeToolStripMenuItem");
            // The update time is still read from the bad feed even though the quotes are rejected.
            Assert.Equal(" \n17:25 14/12/2026", TestEnv.Find<Label>(form, "TA25LastUpdateLbl").Text);
        });
    }

    [Fact]
    public void MenuItemsShowFeedLabelsAndSaveTheirChoice()
    {
        WithTicker(TestEnv.FeedPref(), form =>
        {
            Label volume = TestEnv.Find<Label>(form, "TA25VolumeLbl");
            Label update = TestEnv.Find<Label>(form, "TA25LastUpdateLbl");
            Assert.False(volume.Visible);
            Click(form, "ShowTA25VolumeToolStripMenuItem");
            Click(form, "ShowLastUpdateTimeToolStripMenuItem");
            // The N format groups digits by the current culture; the .00 is stripped so the volume
            // shows as a whole number.
            Assert.Equal("סה\"כ מחזור ת\"א 25\n " + 1234567.ToString("N").Replace(".00", ""), volume.Text);
            Assert.Equal(" \n17:25 14/12/2026", update.Text);
            Assert.True(volume.Visible && update.Visible);

            // Fast maps to MoveSpeed 0 and Slow to 2, and each is saved at once to TickerRunSpeed.
            Click(form, "FastSpeedToolStripMenuItem");
            Assert.Equal(0, Worker(form).MoveSpeed);
            Pref saved = new Pref();
            Assert.True(saved.TickerShowTA25Volume && saved.TickerShowLastUpdate);
            Assert.Equal(0, saved.TickerRunSpeed);
            Click(form, "SlowSpeedToolStripMenuItem");
            Assert.Equal(2, Worker(form).MoveSpeed);
            Assert.Equal(2, new Pref().TickerRunSpeed);

            // The click is expected to toggle TopMost off and save TickerOnTop as false.
            Click(form, "TopMostToolStripMenuItem");
            Assert.False(form.TopMost);
            Assert.False(new Pref().TickerOnTop);
        });
    }

    [Fact]
    public void MoreSettingsOpensTheTickerPageAndAppliesIt()
    {
        WithTicker(TestEnv.FeedPref(), form =>
        {
            string[] pages = null;
            // The handler is registered before the click because Click returns only after the
            // Preferences dialog closes.
            TestEnv.WhenShown("Preferences", f =>
            {
                pages = TestEnv.Pages(f);
                TestEnv.Find<RadioButton>(f, "fastSpeedRadio").Checked = true;
                TestEnv.Find<Button>(f, "okBtn").PerformClick();
            });
            Click(form, "ShowPreferencesToolStripMenuItem");
            // The ticker must be enabled again once the dialog closes, and only the ticker page is
            // offered.
            Assert.True(form.Enabled);
            Assert.Equal(new[] { "tickerTabPage" }, pages);
            Assert.Equal(0, Worker(form).MoveSpeed);
            Assert.Equal(0, new Pref().TickerRunSpeed);
        });
    }
}
