/*
 * Shows a scrolling stock ticker as a strip docked at the bottom of the primary screen, with six
 * StockGroup controls moved by a worker thread. The constructor loads stock data over HTTP, builds
 * the groups, then starts a below-normal-priority thread running LongProcess, handing it this
 * form, the stop events and the speed. The form exposes delegates that set each group's text,
 * colors and position. A UI timer (120000 ms, set in the designer) refetches the stock list, TA25
 * volume and last-update time. Context-menu handlers change settings, save them through Pref and
 * pass speed changes on to LongProcess; closing the form signals the thread to stop and waits for
 * it.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PridaZa;
using GartaVel;
using System.Net;
using System.IO;
using System.Xml;
using System.Threading;

namespace JackTicker
{
    public partial class TickerForm : Form
    {
        /// <summary>
        /// True between a left-button press and the next mouse-up; while set, mouse moves drag the
        /// window.
        /// </summary>
        private bool WinMoving;
        /// <summary>
        /// Client-area point where the left button went down, used as the grab offset while
        /// dragging.
        /// </summary>
        private Point MsDownPt;
        private Pref myPrefs;
        private Preferences myPreferences;
        /// <summary>
        /// Parsed stocks; only entries 0 to availableStocks - 1 are filled, and later slots stay
        /// default when entries are filtered out.
        /// </summary>
        public Stock[] stockDataArr;
        public int availableStocks;
        /// <summary>
        /// Reset to 0 after each successful read of the stock list.
        /// </summary>
        public int nextStockToShow;
        /// <summary>
        /// Created on the worker thread, so it is null until that thread has started running.
        /// </summary>
        private LongProcess longProcess;

        /// <summary>
        /// Fixed at six groups; every loop over the groups counts to 6 to match this length.
        /// </summary>
        public StockGroup[] stocksArr = new StockGroup[6];

        System.Threading.Thread m_WorkerThread;
        System.Threading.ManualResetEvent m_EventStopThread = null;
        System.Threading.ManualResetEvent m_EventThreadStopped = null;
        /// <summary>
        /// Each delegate wraps a method that changes controls, which Windows Forms requires to
        /// happen on the thread that created them.
        /// </summary>
        public delegate void DelegateSetString(int index, int labelNum, string s);
        public delegate void DelegateSetForeColor(int index, int labelNum, Color c);
        public delegate void DelegateSetBackColor(int index, int labelNum, Color c);
        public delegate void DelegateSetLeft(int index, int newleft);
        public delegate void DelegateThreadFinished();

        public DelegateSetString m_DelegateSetString;
        public DelegateSetForeColor m_DelegateSetForeColor;
        public DelegateSetBackColor m_DelegateSetBackColor;
        public DelegateSetLeft m_DelegateSetLeft;
        public DelegateThreadFinished m_DelegateThreadFinished;

        public struct Stock
        {
            public string name;
            public string value;
            public string change;
        }

        /// <summary>
        /// Builds no controls, preferences or thread; only the two-argument constructor makes a
        /// working ticker.
        /// </summary>
        public TickerForm()
        {
        }

        public TickerForm(Pref prefs,Preferences prefsForm)
        {
            InitializeComponent();
            myPrefs = prefs;
            myPreferences = prefsForm;

            // Stock data is fetched before the groups exist, so the worker thread has stocks to
            // show from its first pass.
            UpdateStockData();
            SetDefaults();
            // InitThread must run before StartThread, because StartThread resets the two events
            // that InitThread creates.
            InitThread();
            StartThread();
            // The timer starts last, after the thread and the groups are in place.
            updTimer.Enabled = true;
        }

        private void InitThread()
        {
            m_DelegateSetString = new DelegateSetString(this.SetLabelText);
            m_DelegateSetForeColor = new DelegateSetForeColor(this.SetLabelFColor);
            m_DelegateSetBackColor = new DelegateSetBackColor(this.SetLabelBColor);
            m_DelegateSetLeft = new DelegateSetLeft(this.SetLabelLeft);
            m_DelegateThreadFinished = new DelegateThreadFinished(this.ThreadFinished);
            m_EventStopThread = new System.Threading.ManualResetEvent(false);
            m_EventThreadStopped = new System.Threading.ManualResetEvent(false);
        }

        private void StartThread()
        {
            // Initialize all state variables:
            m_EventStopThread.Reset();
            m_EventThreadStopped.Reset();
            // start worker thread
            m_WorkerThread = new Thread(new ThreadStart(this.WorkerThreadFunction));
            m_WorkerThread.Priority = System.Threading.ThreadPriority.BelowNormal;
            m_WorkerThread.Name = "JackTicker Thread";
            m_WorkerThread.Start();
        }

        private void WorkerThreadFunction()
        {
            // The speed is read from the preferences here, on the worker thread; later changes
            // reach LongProcess through its MoveSpeed property.
            longProcess = new LongProcess(m_EventStopThread, m_EventThreadStopped, this,myPrefs.TickerRunSpeed);
            longProcess.Run();
        }

        private void StopThread()
        {
            if (m_WorkerThread != null)
            {
                if (m_WorkerThread.IsAlive)
                {
                    // Signals the stop request, then waits until the worker sets
                    // m_EventThreadStopped or the thread ends.
                    m_EventStopThread.Set();
                    while (m_WorkerThread.IsAlive)
                    {
                        // Waits at most 100 ms per pass; between passes Application.DoEvents keeps
                        // processing window messages, so work the worker posts to this thread can
                        // still run during the wait.
                        if (WaitHandle.WaitAll(new ManualResetEvent[] { m_EventThreadStopped }, 100, true))
							break;
                        Application.DoEvents();
                    }
                }
            }
        }

        private void SetLabelText(int index, int labelNum, string s)
        {
            // Label numbers 1 to 3 pick a line of the group and any other number is ignored; index
            // must be 0 to 5, the bounds of stocksArr.
            switch (labelNum)
            {
                case 1:
                    stocksArr[index].L1Text = s;                    
                    break;
                case 2:
                    stocksArr[index].L2Text = s;                 
                    break;
                case 3:
                    stocksArr[index].L3Text = s;
                    stocksArr[index].ReShape();
                    break;
                default:
                    break;
            }
        }

        private void SetLabelFColor(int index, int labelNum, Color c)
        {
            switch (labelNum)
            {
                case 1:
                    stocksArr[index].L1ForeColor = c;
                    break;
                case 2:
                    stocksArr[index].L2ForeColor = c;
                    break;
                case 3:
                    stocksArr[index].L3ForeColor = c;
                    break;
                default:
                    break;
            }
        }

        private void SetLabelBColor(int index, int labelNum, Color c)
        {
            switch (labelNum)
            {
                case 1:
                    stocksArr[index].L1BackColor = c;
                    break;
                case 2:
                    stocksArr[index].L2BackColor = c;
                    break;
                case 3:
                    stocksArr[index].L3BackColor = c;                   
                    break;
                default:
                    break;
            }
        }

        private void SetLabelLeft(int index, int newleft)
        {
            stocksArr[index].Left = newleft;
            // Invalidate makes the group repaint at its new position.
            stocksArr[index].Invalidate();
        }

        private void ThreadFinished()
        {
        }

        private void SetDefaults()
        { 
            WinMoving = false;          
            // The maximum width is widened to the screen's working area before the form is sized,
            // so the width set below is not clipped to the designer's maximum.
            Size s = this.MaximumSize;
            s.Height = 70;
            s.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.MaximumSize = s;
            
            this.Height = 43;
            // Places the strip's bottom edge on the bottom of the working area; for example, a
            // working area ending at 1040 puts Top at 997.
            this.Top = Screen.PrimaryScreen.WorkingArea.Bottom - this.Height;
            this.Left = 0;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;

            for (int i = 0; i < 6; i++)
            {
                stocksArr[i] = new StockGroup("", "", "");
                // Starts each group off-screen to the left, 256 pixels apart: group 0 at -256,
                // group 5 at -1536.
                stocksArr[i].Left = -((i + 1) * 256);
                stocksArr[i].BackColor = this.BackColor;
                stocksArr[i].L1ForeColor = Color.White;
                stocksArr[i].L2ForeColor = Color.Green;
                stocksArr[i].L3ForeColor = Color.Red;
                stocksArr[i].TickerFont = myPrefs.TickerFont;
                // Even groups sit near the top edge and odd groups near the bottom, so
                // neighbouring groups are staggered in two rows.
                if (i % 2 == 0)
                    stocksArr[i].Top = 2;
                else
                    stocksArr[i].Top = this.Height - stocksArr[i].Height - 8;
                // Hovering over a group raises the same handlers as hovering over the form, so the
                // ticker pauses under the mouse either way.
                stocksArr[i].MouseEnter += new EventHandler(TickerForm_MouseEnter);
                stocksArr[i].MouseLeave += new EventHandler(TickerForm_MouseLeave);
                this.Controls.Add(stocksArr[i]);
            }

            //now read preferences from the Pref object
            this.Opacity = myPrefs.TickerOpacity;
            TopMost = myPrefs.TickerOnTop;
            TopMostToolStripMenuItem.Checked = myPrefs.TickerOnTop;
            ShowTA25VolumeToolStripMenuItem.Checked = myPrefs.TickerShowTA25Volume;
            ShowLastUpdateTimeToolStripMenuItem.Checked = myPrefs.TickerShowLastUpdate;

            // Speed codes are 0 for fast, 1 for medium and 2 for slow; any other value leaves all
            // three items unchecked.
            switch (myPrefs.TickerRunSpeed)
            {
                case 0:
                    FastSpeedToolStripMenuItem.Checked = true;
                    break;
                case 1:
                    MediumSpeedToolStripMenuItem.Checked = true;
                    break;
                case 2:
                    SlowSpeedToolStripMenuItem.Checked = true;
                    break;
            }

            ShowTA25Volume();
            ShowLastUpdateTime();
        }

        public void UpdateDefaults(Pref prefs)
        {
            myPrefs = prefs;

            this.Opacity = myPrefs.TickerOpacity;
            TopMost = myPrefs.TickerOnTop;
            TopMostToolStripMenuItem.Checked = myPrefs.TickerOnTop;
            ShowTA25VolumeToolStripMenuItem.Checked = myPrefs.TickerShowTA25Volume;
            ShowLastUpdateTimeToolStripMenuItem.Checked = myPrefs.TickerShowLastUpdate;

            // All three speed items are cleared first, because the previous speed may still be
            // checked when preferences change.
            FastSpeedToolStripMenuItem.Checked = false;
            MediumSpeedToolStripMenuItem.Checked = false;
            SlowSpeedToolStripMenuItem.Checked = false;
            switch (myPrefs.TickerRunSpeed)
            {
                case 0:
                    FastSpeedToolStripMenuItem.Checked = true;
                    break;
                case 1:
                    MediumSpeedToolStripMenuItem.Checked = true;
                    break;
                case 2:
                    SlowSpeedToolStripMenuItem.Checked = true;
                    break;
            }

            ShowTA25Volume();
            ShowLastUpdateTime();

            // The null check covers a call made before the worker thread has created longProcess.
            if (longProcess != null)
                longProcess.MoveSpeed = myPrefs.TickerRunSpeed;
        }

        private void ShowTA25Volume()
        {
            if (ShowTA25VolumeToolStripMenuItem.Checked)
            {
                string vol = GetTA25Volume();
                // The first line of the label is kept as its title and the value replaces anything
                // after the newline; before the first call the label has one line, so the whole
                // text is kept.
                string[] lbl2 = TA25VolumeLbl.Text.Split('\n');
                int val;
                // A whole number is formatted with group separators in the current culture and its
                // ".00" cut off; for example, 1234567 becomes "1,234,567.00" and then "1,234,567".
                // Any other text, including the single space returned on failure, is shown as it
                // is.
                if (Int32.TryParse(vol, out val))
                    TA25VolumeLbl.Text = lbl2[0] + "\n " + val.ToString("N").Replace(".00", "");
                else
                    TA25VolumeLbl.Text = lbl2[0] + "\n" + vol;

                TA25VolumeLbl.Visible = true;
            }
            else
                TA25VolumeLbl.Visible = false;
        }

        private string GetTA25Volume()
        {
            // The tick count in the query makes each request URL different.
            string adr = "http://www.ticker-feed.example/alert/getStrade.aspx?time=" + DateTime.Now.Ticks.ToString();
            XmlDocument xmlDoc = new XmlDocument();
            string vol = "";
            try
            {
                GetXMLDocumentFromAddress(adr, xmlDoc);

                // The volume comes from the StradeSum attribute of the first StradeSumIn element;
                // later matches are ignored.
                XmlNodeList xmlNodes = xmlDoc.GetElementsByTagName("StradeSumIn");
                if (xmlNodes.Count > 0)
                {
                    XmlNode node = xmlNodes.Item(0);
                    vol = node.Attributes["StradeSum"].InnerText;
                }
            }
            catch
            {
                
            }
            finally
            {
                // Any failure, a missing element or a missing attribute ends with a single space,
                // so the label still gets a second line.
                if (vol == "")
                    vol = " ";
            }
            return vol;
        }

        private void OnMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (WinMoving)
            {
                Point ptNewDesktopLocation;
                // Subtracting the grab offset keeps the grabbed point under the cursor; for
                // example, grabbing at (100, 10) with the cursor at (500, 700) moves the window to
                // (400, 690).
                ptNewDesktopLocation = new Point(Cursor.Position.X - MsDownPt.X, 
                                                 Cursor.Position.Y - MsDownPt.Y);

                this.DesktopLocation = ptNewDesktopLocation;
                return;
            }
        }

        private void OnMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
			{
                MsDownPt = new System.Drawing.Point(e.X, e.Y);
                WinMoving = true;
            }
        }

        private void OnMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            WinMoving = false;
        }

        private void CloseWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which stops the worker thread before the form is disposed.
            this.Hide();
            Close();
            base.Dispose();
        }

        private void TopMostToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The new state is saved at once, so it applies the next time the ticker starts.
            TopMostToolStripMenuItem.Checked = !TopMostToolStripMenuItem.Checked;
            TopMost = TopMostToolStripMenuItem.Checked;
            myPrefs.TickerOnTop = TopMost;
            myPrefs.Save();
        }

        private void ChooseFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fontDialog1.ShowEffects = false;
            fontDialog1.ShowColor = false;
            // Caps the chosen font at 15 points, which keeps a group's text within the strip's
            // height.
            fontDialog1.MaxSize = 15;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The strip keeps its own copy, because Mono's FontDialog disposes the font it
                // holds when the selection changes in a later showing.
                Font chosenFont = (Font)fontDialog1.Font.Clone();
                for (int i = 0; i < 6; i++)
                {
                    stocksArr[i].TickerFont = chosenFont;
                    // Odd groups are placed again from the new font, because a group's height
                    // changes with its font.
                    if (i % 2 == 0)
                        stocksArr[i].Top = 2;
                    else
                        stocksArr[i].Top = this.Height - stocksArr[i].Height - 8;
                    stocksArr[i].Invalidate();
                }
                myPrefs.TickerFont = chosenFont;
                myPrefs.Save();
            }
        }

        public void UpdateStockData()
        {
            // pid=1 and a tick-count timestamp form the query; the timestamp makes each request
            // URL different.
            string adr = "http://www.ticker-feed.example/alert/getXml.aspx?pid=1&time=" + DateTime.Now.Ticks.ToString();
            XmlDocument xmlDoc = new XmlDocument();
            int i = 0;
            // Keeps the previous array so the catch block can tell whether a new array was already
            // started.
            Stock[] oldStockDataArr = stockDataArr;
            try
            {
                GetXMLDocumentFromAddress(adr, xmlDoc);

                XmlNodeList xmlNodes = xmlDoc.GetElementsByTagName("Table");
                // A response with no Table elements keeps the old array but sets the count to 0,
                // so no stocks are shown until a later read succeeds.
                if (xmlNodes.Count > 0)
                {
                    stockDataArr = new Stock[xmlNodes.Count];
                    foreach (XmlNode node in xmlNodes)
                    {
                        string name = "";
                        string val = "";
                        string chg = "";
                        int typeid = 0;
                        bool allowstock = false;
                        // Child elements may come in any order, because the stock is checked only
                        // after all of them are read.
                        foreach (XmlNode node2 in node.ChildNodes)
                        {
                            switch (node2.Name)
                            {
                                case "Sname":
                                    name = node2.InnerText;
                                    break;
                                case "SrateLate":
                                    double d = Double.Parse(node2.InnerText, System.Globalization.CultureInfo.InvariantCulture);
                                    // Rates are written with two decimals in the invariant
                                    // culture; for example, "1234.5" becomes "1234.50".
                                    val = d.ToString("F",System.Globalization.CultureInfo.InvariantCulture);
                                    break;
                                case "Schange":
                                    d = Double.Parse(node2.InnerText, System.Globalization.CultureInfo.InvariantCulture);
                                    // For example, a change of "-0.347" becomes "-0.35%".
                                    chg = d.ToString("F", System.Globalization.CultureInfo.InvariantCulture) + "%";
                                    break;
                                case "StypeID":
                                    typeid = int.Parse(node2.InnerText);
                                    // Type IDs 1 to 6 map to one show flag each in the
                                    // preferences; any other ID, or a missing StypeID element,
                                    // leaves the stock out.
                                    switch (typeid)
                                    {
                                        case 1: //In Index
                                            allowstock = myPrefs.TickerShowInIndex;
                                            break;
                                        case 2: //Out Index
                                            allowstock = myPrefs.TickerShowOutIndex;
                                            break;
                                        case 3://TA25 stocks
                                            allowstock = myPrefs.TicherShowTA25Stocks;
                                            break;
                                        case 4://TA75 stocks
                                            allowstock = myPrefs.TicherShowTA75Stocks;
                                            break;
                                        case 5://Y30 stocks
                                            allowstock = myPrefs.TicherShowY30Stocks;
                                            break;
                                        case 6: //basket stocks
                                            allowstock = myPrefs.TicherShowBasketStocks;
                                            break;
                                    }
                                    break;
                            }
                        }
                        if (allowstock)
                        {
                            // A stock needs both a name and a rate; a missing change is shown as
                            // "0.0%".
                            if (name != "" && val != "")
                            {
                                if (chg == "")
                                    chg = "0.0%";
                                stockDataArr[i] = new Stock();
                                stockDataArr[i].name = name;
                                stockDataArr[i].value = val;
                                stockDataArr[i].change = chg;
                                // i counts only the stocks that were kept, so the array may have
                                // unused slots at its end.
                                i++;
                            }
                        }
                    }
                }
                availableStocks = i;
                nextStockToShow = 0;
            }
            catch
            {
                // After a parse failure, the stocks stored before the failure stay available. A
                // failure before the array is replaced, such as a network failure, keeps the old
                // stocks and count. nextStockToShow is reset only on a full successful read.
                if (stockDataArr != oldStockDataArr)
                    availableStocks = i;
            }
           
        }

        private void GetXMLDocumentFromAddress(string address, XmlDocument x)
        {
            // The 2000 ms timeout bounds the wait for GetResponse.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(address);
            request.Timeout = 2000;
            if (myPrefs.UseProxy && myPrefs.ProxyAddress != "")
            { // then get from proxy
                // The true argument makes local addresses bypass the proxy.
                WebProxy myProxy = new WebProxy(myPrefs.ProxyAddress, true);
                // Credentials are set only when both user name and password are non-empty;
                // otherwise the proxy is used without them.
                if (myPrefs.ProxyUser != "" && myPrefs.ProxyPass != "")
                {
                    myProxy.Credentials = new NetworkCredential(myPrefs.ProxyUser, myPrefs.ProxyPass);
                }
                request.Proxy = myProxy;
            }
            request.UserAgent = "Jackbar Alert 2.0";
            request.Headers.Add("Accept-Encoding", "gzip,deflate");
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            // The request asks for gzip or deflate, so the response is passed through ZipSupport
            // before parsing.
            // Disposing the reader closes the response stream, so a failed parse also frees the
            // connection.
            using (XmlTextReader r = new XmlTextReader(ZipSupport.GetGzipStream(response)))
            {
                // With no resolver, the reader does not fetch external DTDs or entities while
                // loading.
                r.XmlResolver = null;
                x.Load(r);
            }
            response.Close();
        }

        private void ShowLastUpdateTime()
        {
            if (ShowLastUpdateTimeToolStripMenuItem.Checked)
            {
                try
                {
                    // The tick count in the query makes each request URL different; this file is
                    // read as plain text, without compression.
                    string address = "http://www.ticker-feed.example/data/files/date_time.txt?time=" + DateTime.Now.Ticks.ToString();
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(address);
                    request.Timeout = 2000;
                    if (myPrefs.UseProxy && myPrefs.ProxyAddress != "")
                    { // then get from proxy
                        WebProxy myProxy = new WebProxy(myPrefs.ProxyAddress, true);
                        if (myPrefs.ProxyUser != "" && myPrefs.ProxyPass != "")
                        {
                            myProxy.Credentials = new NetworkCredential(myPrefs.ProxyUser, myPrefs.ProxyPass);
                        }
                        request.Proxy = myProxy;
                    }
                    request.UserAgent = "Jackbar Alert 2.0";
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    string s;
                    using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                        s = reader.ReadToEnd();
                    response.Close();
                    // The body is expected to hold at least two tab-separated fields; with fewer,
                    // the index below throws and the catch block blanks the label.
                    string[] sa = s.Split('\t');
                    // Shows the second field, without its line break, before the first; for
                    // example, "A\tB\r\n" becomes " \nB A", with a blank first line to match the
                    // volume label's layout.
                    TA25LastUpdateLbl.Text = " \n" + sa[1].Replace("\r\n", "") + " " + sa[0];
                    TA25LastUpdateLbl.Visible = true;
                }
                catch
                {
                    // A failed fetch leaves the label visible with a single space rather than
                    // hiding it.
                    TA25LastUpdateLbl.Text = " ";
                    TA25LastUpdateLbl.Visible = true;
                }                
            }
            else
                TA25LastUpdateLbl.Visible = false;
        }

        private void updTimer_Tick(object sender, EventArgs e)
        {
            // The Tick event is raised on the UI thread, so these three updates may change the
            // labels directly.
            UpdateStockData();
            ShowTA25Volume();
            ShowLastUpdateTime();
        }

        private void TickerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the close from the context menu, so the worker thread
            // never outlives the form.
            StopThread();
        }

        private void ShowTA25VolumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The display is refreshed before the choice is saved, so the label changes even if
            // saving fails.
            ShowTA25VolumeToolStripMenuItem.Checked = !ShowTA25VolumeToolStripMenuItem.Checked;
            ShowTA25Volume();
            myPrefs.TickerShowTA25Volume = ShowTA25VolumeToolStripMenuItem.Checked;
            myPrefs.Save();
        }

        private void ShowLastUpdateTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowLastUpdateTimeToolStripMenuItem.Checked = !ShowLastUpdateTimeToolStripMenuItem.Checked;
            ShowLastUpdateTime();
            myPrefs.TickerShowLastUpdate = ShowLastUpdateTimeToolStripMenuItem.Checked;
            myPrefs.Save();
        }

        private void TickerForm_MouseEnter(object sender, EventArgs e)
        {           
           // Hovering over the strip or any group pauses the scrolling, and leaving it lets the
           // scrolling continue.
           longProcess.pause = true;
        }

        private void TickerForm_MouseLeave(object sender, EventArgs e)
        {
            longProcess.pause = false;
        }

        private void ShowPreferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool newObjCreated = false;
            // Uses the shared preferences form when one was passed in; otherwise a temporary one
            // is created for this call only.
            if (myPreferences == null) // preferences form does not exist
            {
                myPreferences = new Preferences(myPrefs, false);
                newObjCreated = true;
            }
            // Only the ticker tab is active while the dialog is open from here.
            myPreferences.ActivateTickerTab();
            myPreferences.ShowDialog();
            // Mono enables this form again only when the dialog closes, and Preferences hides.
            Enabled = true;
            if (myPreferences.WasChanged)
            {
                myPrefs = myPreferences.UpdatedPrefs;
                UpdateDefaults(myPrefs);
                // The stock list is fetched again only when the set of shown stock types changed,
                // because the filter is applied while parsing.
                if (myPreferences.TickerListChanged)
                {
                    UpdateStockData();
                }
            }
            // A temporary form is dropped, and a shared one gets all its tabs back for its next
            // use elsewhere.
            if (newObjCreated)
                myPreferences = null;
            else
                myPreferences.ActivateAllTabs();
        }

        private void FastSpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three speed items act as a radio group: the chosen one is checked and the other
            // two are cleared.
            FastSpeedToolStripMenuItem.Checked = true;
            MediumSpeedToolStripMenuItem.Checked = false;
            SlowSpeedToolStripMenuItem.Checked = false;
            // The speed is saved first and then passed to the running LongProcess, so it takes
            // effect at once and on the next start.
            myPrefs.TickerRunSpeed = 0;
            myPrefs.Save();
            longProcess.MoveSpeed = 0;
        }

        private void MediumSpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MediumSpeedToolStripMenuItem.Checked = true;
            FastSpeedToolStripMenuItem.Checked = false;
            SlowSpeedToolStripMenuItem.Checked = false;
            // Code 1 is the medium speed.
            myPrefs.TickerRunSpeed = 1;
            myPrefs.Save();
            longProcess.MoveSpeed = 1;
        }

        private void SlowSpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SlowSpeedToolStripMenuItem.Checked = true;
            FastSpeedToolStripMenuItem.Checked = false;
            MediumSpeedToolStripMenuItem.Checked = false;
            // Code 2 is the slow speed.
            myPrefs.TickerRunSpeed = 2;
            myPrefs.Save();
            longProcess.MoveSpeed = 2;
        }

       
    }
}
