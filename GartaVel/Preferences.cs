/*
 * Lets the user edit one shared Pref object in a tabbed dialog that is created once and then shown
 * and hidden again. FillData copies every stored value into the controls and clears both change
 * flags. The OK handler compares each control with the stored value, enforces the index limit,
 * writes everything back into the same Pref, calls Save and hides the form. Cancel reloads the
 * controls from that Pref, and closing the window only hides it, so the same instance is shown
 * next time. The personal stock list is downloaded once and kept in two parallel list boxes. The
 * Activate methods choose which tab pages are visible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using PridaZa;

namespace GartaVel
{
    public partial class Preferences : Form
    {
        /// <summary>
        /// The Pref instance passed to the constructor. It is the baseline for every change check
        /// and also the object that OK writes into, so callers see saved values through it
        /// directly.
        /// </summary>
        private Pref oldPrefs;
        /// <summary>
        /// Set to true only by a successful save. Every OK click sets it back to false first, and
        /// FillData clears it too.
        /// </summary>
        private bool wasChanged = false;
        /// <summary>
        /// Holds the result of the most recent CheckTickerListChanged call. It is set on every OK
        /// click and cleared by FillData.
        /// </summary>
        private bool tickerListChanged = false;
        /// <summary>
        /// Created on first use by the add or edit handler and then reused. The add handler calls
        /// ClearFields on it, and the edit handler calls SetFields.
        /// </summary>
        private MsgColorEditor msgColorEditorInstance = null;

        /// <summary>
        /// Does not call InitializeComponent, so every control and oldPrefs stay null. Only the
        /// two-argument constructor builds a usable dialog.
        /// </summary>
        public Preferences()
        {
        }
        /// <summary>
        /// loadStocks decides whether FillData fetches or refreshes the personal stock list.
        /// </summary>
        public Preferences(Pref newPrefs, bool loadStocks)
        {
            InitializeComponent();
            // Keeps a reference to the caller's Pref and does not copy it, so saving later changes
            // the caller's object in place.
            oldPrefs = newPrefs;
            // Must run after InitializeComponent, because it writes into the controls that
            // InitializeComponent creates.
            FillData(loadStocks);
        }

        /// <summary>
        /// Shows only the ticker page by removing the other four pages. The removed pages stay in
        /// their fields, so ActivateAllTabs can add them back.
        /// </summary>
        public void ActivateTickerTab()
        {
            tabControl1.TabPages.Remove(generalTabPage);
            tabControl1.TabPages.Remove(proxyTabPage);
            tabControl1.TabPages.Remove(indexTabPage);
            tabControl1.TabPages.Remove(personalTabPage);
        }
        /// <summary>
        /// Leaves the general page and the index page. The personal, ticker and proxy pages are
        /// removed.
        /// </summary>
        public void ActivateGeneralTab()
        {
            tabControl1.TabPages.Remove(personalTabPage);
            tabControl1.TabPages.Remove(tickerTabPage);
            tabControl1.TabPages.Remove(proxyTabPage);
        }
        /// <summary>
        /// Leaves only the personal stocks page visible.
        /// </summary>
        public void ActivatePersonalStocksTab()
        {
            tabControl1.TabPages.Remove(generalTabPage);
            tabControl1.TabPages.Remove(indexTabPage);
            tabControl1.TabPages.Remove(tickerTabPage);
            tabControl1.TabPages.Remove(proxyTabPage);
        }
        /// <summary>
        /// Empties the tab control and then re-adds all five pages in a fixed order. This restores
        /// the full layout whichever Activate method ran before.
        /// </summary>
        public void ActivateAllTabs()
        {
             // Removes pages one at a time from the front until none remain, so pages that an
             // earlier call already removed do not matter.
             while(tabControl1.TabPages.Count>0)
             {
                 tabControl1.TabPages.Remove(tabControl1.TabPages[0]);
             }
             // The general page goes back at index 0. tabControl1_SelectedIndexChanged relies on
             // index 0 being this page.
             tabControl1.TabPages.Add(generalTabPage);
             tabControl1.TabPages.Add(proxyTabPage);
             tabControl1.TabPages.Add(indexTabPage);
             tabControl1.TabPages.Add(personalTabPage);
             tabControl1.TabPages.Add(tickerTabPage);
        }

        /// <summary>
        /// Copies every Pref value into its control. It then optionally fills the stock lists,
        /// rebuilds the color rules and clears both change flags, so that the next comparison
        /// starts from a clean state.
        /// </summary>
        private void FillData(bool loadStocks)
        {
            IDTxt.Text = oldPrefs.UserID;
            passTxt.Text = oldPrefs.UserPass;
            dblClkChk.Checked = oldPrefs.DblClkOpen;
            popUpChk.Checked = oldPrefs.PopUp;
            closeChk.Checked = oldPrefs.Close;
            colorChk.Checked = oldPrefs.Color;
            genSoundChk.Checked = oldPrefs.GenSound;
            // CheckedChanged fires only when the value actually changes. When the stored value
            // equals the designer default, the handler never runs, so this direct call sets the
            // sound controls' enabled state either way.
            EnableDisableSounds();
            buySoundTxt.Text = oldPrefs.BuySoundPath;
            sellSoundTxt.Text = oldPrefs.SellSoundPath;
            genSoundTxt.Text = oldPrefs.GenSoundPath;
            ProxyAddrTxt.Text = oldPrefs.ProxyAddress;
            ProxyUserTxt.Text = oldPrefs.ProxyUser;
            ProxyPassTxt.Text = oldPrefs.ProxyPass;
            // IndexLine is indexed by the Indexs enum values. Each of the 15 checkboxes maps to
            // exactly one slot, and okBtn_Click and CheckWasChanged use the same mapping.
            indxTA25chk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_TA25];
            indxTA100chk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_TA100];
            indxTA75chk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_TA75];
            indxYTR30chk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_YTR30];
            indxBANKchk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_BANK];
            indxNADLNchk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_NADLN];
            indxDOLNISchk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_DOLNIS];
            indxEURDOLchk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_EURDOL];
            indxTELTEKchk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_TELTEK];
            indxNASDAQchk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_NASDAQ];
            indxDOWchk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_DOW];
            indxSP500chk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_SNP500];
            indxDAXchk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_DAX];
            indxFTSEchk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_FTSE];
            indxNIKKEIchk.Checked = oldPrefs.IndexLine[(int)Indexs.Indexs_NIKKEI];
            
            // Exactly one of the two radio buttons ends up checked. The dark choice is what gets
            // saved and compared back.
            if(oldPrefs.DarkIndexBackColor)
                indxColorDarkRadio.Checked = true;
            else
                indxColorRegularRadio.Checked = true;

            showTickerOnOpenChk.Checked = oldPrefs.ShowTickerOnOpen;
            showTickOnTop.Checked = oldPrefs.TickerOnTop;
            // Scales the stored opacity to a percentage. For example, 0.8 becomes 80, and OK
            // divides it back to 0.8. The scroll bar accepts 50 to 104, so a stored value outside
            // 0.5 to 1.04 makes this setter throw.
            tickerOpacityScroll.Value = (int)Math.Round(oldPrefs.TickerOpacity * 100);
            showTA25VolumeChk.Checked = oldPrefs.TickerShowTA25Volume;
            showLastUpdChk.Checked = oldPrefs.TickerShowLastUpdate;
            showOutIndexChk.Checked = oldPrefs.TickerShowOutIndex;
            showInIndexChk.Checked = oldPrefs.TickerShowInIndex;
            showTA25StocksChk.Checked = oldPrefs.TicherShowTA25Stocks;
            showTA75StocksChk.Checked = oldPrefs.TicherShowTA75Stocks;
            showYeter30StocksChk.Checked = oldPrefs.TicherShowY30Stocks;
            showBasketStocksChk.Checked = oldPrefs.TicherShowBasketStocks;
            useProxyChk.Checked = oldPrefs.UseProxy;
            // Maps the stored speed to a radio button: 0 is fast, 1 is medium and 2 is slow.
            switch (oldPrefs.TickerRunSpeed)
            {
                case 0:
                    fastSpeedRadio.Checked = true;
                    break;
                case 1:
                    mediumSpeedRadio.Checked = true;
                    break;
                case 2:
                    slowSpeedRadio.Checked = true;
                    break;
                // Any other stored speed shows as medium. CheckSpeedChanged then reports no change
                // for it, because none of its three cases match.
                default:
                    mediumSpeedRadio.Checked = true;
                    break;
            }

            // Leaving the stocks unloaded keeps both stock list boxes empty, so
            // CheckStockListChanged and the OK handler see no selected IDs.
            if (loadStocks)
                GetStocksList();

            // Clearing first also drops the single placeholder item that the designer adds.
            rulesList.Items.Clear();
            // Each rule is stored as "text<TAB>background ARGB<TAB>foreground ARGB". For example,
            // "abc\t-1\t-16777216" gives white background and black text.
            foreach (string s in oldPrefs.MsgColors)
            {
                // An entry with fewer than three tab-separated fields, or with a non-integer
                // color, throws here. Nothing in FillData catches that.
                string[] tmp=s.Split('\t');
                rulesList.Items.Add(tmp[0]);
                rulesList.Items[rulesList.Items.Count - 1].BackColor = Color.FromArgb(int.Parse(tmp[1]));
                rulesList.Items[rulesList.Items.Count - 1].ForeColor = Color.FromArgb(int.Parse(tmp[2]));
            }
            rulesList.Update();

            // Clears both flags last, so that nothing set during loading counts as a user change.
            wasChanged = false;
            tickerListChanged = false;
        }

        /// <summary>
        /// Keeps two lists in step, index for index: stocksCheckListBox holds the visible names,
        /// and the hidden stocksIDs holds the matching IDs. The selected indices in stocksIDs are
        /// what count as the chosen personal stocks.
        /// </summary>
        private void GetStocksList()
        {
            try
            {
                // Downloads only while the list is empty. Later calls take the else branch and
                // just re-mark the items from PersonalStocks.
                if (stocksCheckListBox.Items.Count == 0)  // only do this once
                {
                    // Appends the current tick count so that every request URL is different, which
                    // keeps caches from returning an earlier copy.
                    string urlPath = "http://www.stockdata.example/graphs/Data/info/online_files_codesU.txt?time=" + DateTime.Now.Ticks.ToString();
                    System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(urlPath);
                    // The timeout is in milliseconds. A timeout or any network error is swallowed
                    // by the catch below and leaves the list as it is.
                    request.Timeout = 2000; // two seconds
                    // Uses the saved proxy settings in oldPrefs, not the proxy text boxes. Proxy
                    // edits made in this dialog affect the download only after they are saved.
                    if (oldPrefs.UseProxy && oldPrefs.ProxyAddress != "")
                    {
                        System.Net.WebProxy proxy = new System.Net.WebProxy(oldPrefs.ProxyAddress, true);
                        // Credentials are attached only when both the user name and the password
                        // are non-empty.
                        if (oldPrefs.ProxyUser != "" && oldPrefs.ProxyPass != "")
                            proxy.Credentials = new System.Net.NetworkCredential(oldPrefs.ProxyUser, oldPrefs.ProxyPass);
                        request.Proxy = proxy;
                    }
                    request.UserAgent = "Garbelor Alert 2.0";
                    request.Headers.Add("Accept-Encoding", "gzip,deflate");
                    System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                    string strQuotes;
                    // Reads the response through ZipSupport.GetGzipStream and decodes the text as
                    // UTF-16 little-endian.
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(ZipSupport.GetGzipStream(response), Encoding.Unicode))
                        strQuotes = reader.ReadToEnd();
                    response.Close();
                    // Lines are split on carriage returns. Each line is then split on tabs into an
                    // ID field and a name field.
                    string[] stocks = strQuotes.Split('\r');
                    foreach (string sLine in stocks)
                    {
                        string[] tmp = sLine.Split('\t');
                        long l;
                        // Only lines whose first field parses as a long are kept, which skips
                        // blank or header lines. Any exception inside this loop ends it, and the
                        // lines added so far remain.
                        if (long.TryParse(tmp[0], out l))
                        {
                            // The name is added already checked when its ID is a key of
                            // PersonalStocks.
                            stocksCheckListBox.Items.Add(tmp[1].Replace("\r", ""), oldPrefs.PersonalStocks.ContainsKey(tmp[0]));
                            stocksIDs.Items.Add(tmp[0]);
                            // Marks the same index in the hidden ID list, because the selection
                            // state of that list is what later becomes PersonalStocks.
                            if (oldPrefs.PersonalStocks.ContainsKey(tmp[0]))
                                stocksIDs.SelectedIndices.Add(stocksIDs.Items.Count - 1);
                        }
                    }
                }
                else
                {
                    // Resets every check and every ID selection, then re-marks only the IDs
                    // present in PersonalStocks. This discards unsaved stock edits, for example
                    // after Cancel.
                    stocksCheckListBox.ClearSelected();
                    stocksIDs.SelectedItems.Clear();
                    // Loops over stocksIDs.Items.Count and uses the same index in both lists,
                    // which depends on the two lists having equal length.
                    for (int i = 0; i < stocksIDs.Items.Count; i++)
                    {
                        stocksCheckListBox.SetItemChecked(i, false);
                        if (oldPrefs.PersonalStocks.ContainsKey(stocksIDs.Items[i]))
                        {
                            stocksCheckListBox.SetItemChecked(i ,true);
                            stocksIDs.SelectedIndices.Add(i);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves only when something differs from the stored values, and only when no more than 8
        /// indices are chosen. With nothing changed, the dialog just hides and WasChanged is
        /// false, even after an earlier save on this reused form.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            // ok becomes false only when something changed and more than 8 indices are checked.
            // That case is the only one that shows the message and keeps the dialog open.
            bool ok = true;
            wasChanged = false;
            // CheckWasChanged runs CheckTickerListChanged first, so TickerListChanged is refreshed
            // on every OK click, even when nothing else changed.
            if (CheckWasChanged())
            {
                // The assignment inside the condition lets the code after the block tell the
                // over-limit case apart from the no-change case.
                if ((ok = CheckMax8Index()))
                {
                    oldPrefs.UserID = IDTxt.Text;
                    oldPrefs.UserPass = passTxt.Text;
                    oldPrefs.DblClkOpen = dblClkChk.Checked;
                    oldPrefs.PopUp = popUpChk.Checked;
                    oldPrefs.Close = closeChk.Checked;
                    oldPrefs.Color = colorChk.Checked;
                    oldPrefs.GenSound = genSoundChk.Checked;
                    oldPrefs.BuySoundPath = buySoundTxt.Text;
                    oldPrefs.SellSoundPath = sellSoundTxt.Text;
                    oldPrefs.GenSoundPath = genSoundTxt.Text;
                    oldPrefs.ProxyAddress = ProxyAddrTxt.Text;
                    oldPrefs.ProxyUser = ProxyUserTxt.Text;
                    oldPrefs.ProxyPass = ProxyPassTxt.Text;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_TA25] = indxTA25chk.Checked;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_TA100] = indxTA100chk.Checked;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_TA75] = indxTA75chk.Checked;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_YTR30] = indxYTR30chk.Checked;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_BANK] = indxBANKchk.Checked;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_NADLN] = indxNADLNchk.Checked;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_DOLNIS] = indxDOLNISchk.Checked;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_EURDOL] = indxEURDOLchk.Checked;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_TELTEK] = indxTELTEKchk.Checked;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_NASDAQ] = indxNASDAQchk.Checked;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_DOW] = indxDOWchk.Checked;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_SNP500] = indxSP500chk.Checked;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_DAX] = indxDAXchk.Checked;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_FTSE] = indxFTSEchk.Checked;
                    oldPrefs.IndexLine[(int)Indexs.Indexs_NIKKEI] = indxNIKKEIchk.Checked;

                    oldPrefs.DarkIndexBackColor = indxColorDarkRadio.Checked;

                    oldPrefs.ShowTickerOnOpen = showTickerOnOpenChk.Checked;
                    oldPrefs.TickerOnTop = showTickOnTop.Checked;
                    oldPrefs.TickerOpacity = (double)tickerOpacityScroll.Value / 100;
                    oldPrefs.TickerShowTA25Volume = showTA25VolumeChk.Checked;
                    oldPrefs.TickerShowLastUpdate = showLastUpdChk.Checked;
                    oldPrefs.TickerShowOutIndex = showOutIndexChk.Checked;
                    oldPrefs.TickerShowInIndex = showInIndexChk.Checked;
                    oldPrefs.TicherShowTA25Stocks = showTA25StocksChk.Checked;
                    oldPrefs.TicherShowTA75Stocks = showTA75StocksChk.Checked;
                    oldPrefs.TicherShowY30Stocks = showYeter30StocksChk.Checked;
                    oldPrefs.TicherShowBasketStocks = showBasketStocksChk.Checked;
                    oldPrefs.UseProxy = useProxyChk.Checked;
                    // These ifs are independent. With the radio buttons in one group, at most one
                    // of them can apply.
                    if (fastSpeedRadio.Checked)
                        oldPrefs.TickerRunSpeed = 0;
                    if (mediumSpeedRadio.Checked)
                        oldPrefs.TickerRunSpeed = 1;
                    if (slowSpeedRadio.Checked)
                        oldPrefs.TickerRunSpeed = 2;
                    // PersonalStocks is rebuilt from the selected indices of the hidden ID list.
                    // Each key is an ID and its value is the name at the same index in the check
                    // list.
                    oldPrefs.PersonalStocks.Clear();
                    foreach (int i in stocksIDs.SelectedIndices)
                    {
                        // The ContainsKey guard keeps a repeated ID from throwing on Add. Only the
                        // first occurrence of an ID is stored.
                        if(!oldPrefs.PersonalStocks.ContainsKey(stocksIDs.Items[i]))
                            oldPrefs.PersonalStocks.Add(stocksIDs.Items[i], stocksCheckListBox.Items[i]);
                    }
                    // Rules are rewritten in list order in the same tab-separated format that
                    // FillData parses, so the order set with the up and down buttons is kept.
                    oldPrefs.MsgColors.Clear();
                    foreach (ListViewItem itm in rulesList.Items)
                    {
                        string tmp = itm.Text + "\t" + itm.BackColor.ToArgb().ToString() + "\t" + itm.ForeColor.ToArgb().ToString();
                        oldPrefs.MsgColors.Add(tmp);
                    }
                    // Set before Save and Hide, so a caller reacting to the hide already sees
                    // true.
                    wasChanged = true;
                    // Persists the Pref that the caller holds. The dialog itself is hidden and not
                    // closed, so it can be shown again.
                    oldPrefs.Save();
                    this.Hide();
                    return;
                }
            }
            // Reached only when nothing changed (the form just hides) or when the index limit
            // failed (the message shows and the form stays open).
            if (!ok)
                MessageBox.Show("לא ניתן לבחור יותר מ-8 מדדים להצגה", "Garbelor Alert", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            else
                this.Hide();

        }

        /// <summary>
        /// Returns true as soon as any control differs from its stored value. The list checks run
        /// last, because they loop over collections.
        /// </summary>
        private bool CheckWasChanged()
        {
            // CheckTickerListChanged must stay first in this chain. Short-circuit evaluation would
            // skip it otherwise, and its side effect sets TickerListChanged.
            return CheckTickerListChanged() ||
                    IDTxt.Text != oldPrefs.UserID ||
                    passTxt.Text != oldPrefs.UserPass ||
                    dblClkChk.Checked != oldPrefs.DblClkOpen ||
                    popUpChk.Checked != oldPrefs.PopUp ||
                    closeChk.Checked != oldPrefs.Close ||
                    colorChk.Checked != oldPrefs.Color ||
                    genSoundChk.Checked != oldPrefs.GenSound ||
                    buySoundTxt.Text != oldPrefs.BuySoundPath ||
                    sellSoundTxt.Text != oldPrefs.SellSoundPath ||
                    genSoundTxt.Text != oldPrefs.GenSoundPath ||
                    ProxyAddrTxt.Text != oldPrefs.ProxyAddress ||
                    ProxyUserTxt.Text != oldPrefs.ProxyUser ||
                    ProxyPassTxt.Text != oldPrefs.ProxyPass ||
                    indxTA25chk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_TA25] ||
                    indxTA100chk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_TA100] ||
                    indxTA75chk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_TA75] ||
                    indxYTR30chk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_YTR30] ||
                    indxBANKchk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_BANK] ||
                    indxNADLNchk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_NADLN] ||
                    indxDOLNISchk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_DOLNIS] ||
                    indxEURDOLchk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_EURDOL] ||
                    indxTELTEKchk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_TELTEK] ||
                    indxNASDAQchk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_NASDAQ] ||
                    indxDOWchk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_DOW] ||
                    indxSP500chk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_SNP500] ||
                    indxDAXchk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_DAX] ||
                    indxFTSEchk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_FTSE] ||
                    indxNIKKEIchk.Checked != oldPrefs.IndexLine[(int)Indexs.Indexs_NIKKEI] ||
                    indxColorDarkRadio.Checked != oldPrefs.DarkIndexBackColor ||
                    showTickerOnOpenChk.Checked != oldPrefs.ShowTickerOnOpen ||
                    showTickOnTop.Checked != oldPrefs.TickerOnTop ||
                    tickerOpacityScroll.Value != Math.Round(oldPrefs.TickerOpacity * 100) ||
                    useProxyChk.Checked != oldPrefs.UseProxy ||
                    CheckSpeedChanged() ||
                    CheckStockListChanged() ||
                    CheckColorsListChanged();
        }

        /// <summary>
        /// First compares the number of rules, then checks that each shown rule string exists among
        /// the saved ones. This is a membership test, so positions are not compared.
        /// </summary>
        private bool CheckColorsListChanged()
        {
            if (rulesList.Items.Count != oldPrefs.MsgColors.Count) // a rule was added or removed
                return true;
            // Rebuilds each rule string exactly as okBtn_Click stores it, so that equal rules
            // compare equal as strings.
            foreach (ListViewItem itm in rulesList.Items)
            {
                string tmp = itm.Text + "\t" + itm.BackColor.ToArgb().ToString() + "\t" + itm.ForeColor.ToArgb().ToString();
                if (!oldPrefs.MsgColors.Contains(tmp))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Compares the selected IDs with the PersonalStocks keys. It first compares counts, then
        /// checks each selected ID in turn.
        /// </summary>
        private bool CheckStockListChanged()
        {
            // With equal counts, a single ID missing from PersonalStocks is enough to show a swap
            // of one stock for another.
            if (stocksIDs.SelectedItems.Count != oldPrefs.PersonalStocks.Count)
                return true;
            foreach (int i in stocksIDs.SelectedIndices)
            {
                if (!oldPrefs.PersonalStocks.ContainsKey(stocksIDs.Items[i]))
                    return true;
            }
            return false;
        }

        private bool CheckTickerListChanged()
        {
            // Covers only the checkboxes that choose what the ticker displays. Speed, opacity,
            // on-top and show-on-open are compared in CheckWasChanged instead and do not set this
            // flag.
            tickerListChanged = showTA25VolumeChk.Checked != oldPrefs.TickerShowTA25Volume ||
                    showLastUpdChk.Checked != oldPrefs.TickerShowLastUpdate ||
                    showOutIndexChk.Checked != oldPrefs.TickerShowOutIndex ||
                    showInIndexChk.Checked != oldPrefs.TickerShowInIndex ||
                    showTA25StocksChk.Checked != oldPrefs.TicherShowTA25Stocks ||
                    showTA75StocksChk.Checked != oldPrefs.TicherShowTA75Stocks ||
                    showYeter30StocksChk.Checked != oldPrefs.TicherShowY30Stocks ||
                    showBasketStocksChk.Checked != oldPrefs.TicherShowBasketStocks;
            return tickerListChanged;
        }

        private bool CheckSpeedChanged()
        {
            // Reports a change only when the stored speed is 0, 1 or 2 and its matching radio
            // button is unchecked. Any other stored value never counts as a change here.
            if(((oldPrefs.TickerRunSpeed == 0) && (!fastSpeedRadio.Checked)) ||
                ((oldPrefs.TickerRunSpeed == 1) && (!mediumSpeedRadio.Checked)) ||
                ((oldPrefs.TickerRunSpeed == 2) && (!slowSpeedRadio.Checked)))
                return true;
            return false;
        }

        /// <summary>
        /// Counts the 15 index checkboxes one by one. For example, the designer defaults check
        /// TA25, TA100, YTR30 and BANK, giving 4, which passes.
        /// </summary>
        private bool CheckMax8Index()
        {
            int cntRes=0;
            if(indxTA25chk.Checked)
                cntRes++;
            if(indxTA100chk.Checked)
                cntRes++;
            if(indxTA75chk.Checked)
                cntRes++;
            if(indxYTR30chk.Checked)
                cntRes++;
            if(indxBANKchk.Checked)
                cntRes++;
            if(indxNADLNchk.Checked)
                cntRes++;
            if(indxDOLNISchk.Checked)
                cntRes++;
            if(indxEURDOLchk.Checked)
                cntRes++;
            if(indxTELTEKchk.Checked)
                cntRes++;
            if(indxNASDAQchk.Checked)
                cntRes++;
            if(indxDOWchk.Checked)
                cntRes++;
            if(indxSP500chk.Checked)
                cntRes++;
            if(indxDAXchk.Checked)
                cntRes++;
            if(indxFTSEchk.Checked)
                cntRes++;
            if(indxNIKKEIchk.Checked)
                cntRes++;
            // Exactly 8 is allowed; 9 or more fails.
            return (cntRes <= 8);
        }

        /// <summary>
        /// The same Pref object that was passed in, updated in place when OK saves.
        /// </summary>
        public Pref UpdatedPrefs
        {
            get { return oldPrefs; }
        }

        /// <summary>
        /// True only if the latest OK click saved. Callers should read it after the dialog hides.
        /// </summary>
        public bool WasChanged
        {
            get { return wasChanged; }
        }

        /// <summary>
        /// Reflects the comparison made on the latest OK click. FillData resets it to false, which
        /// includes the reload done by Cancel.
        /// </summary>
        public bool TickerListChanged
        {
            get { return tickerListChanged; }
        }

        /// <summary>
        /// Reloads every control from the stored values, including the stock marks, so unsaved
        /// edits are gone the next time the dialog shows. The Escape key also reaches this method,
        /// because the form's CancelButton is set to this button.
        /// </summary>
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            FillData(true);
            this.Hide();
        }

        /// <summary>
        /// Every close request is turned into a hide, so the instance stays alive for reuse. Unlike
        /// Cancel, this does not reload the controls, so edits remain visible the next time the
        /// dialog is shown.
        /// </summary>
        private void Preferences_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close is what keeps the form and its controls from being disposed.
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Lets the user pick a .wav file for the buy sound. The two browse handlers that follow do
        /// the same for the sell and general sound boxes.
        /// </summary>
        private void browseBuyBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Title = "Please pick a file";
            openFileDialog1.Filter = "Sound files (*.wav)|*.wav";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            openFileDialog1.ShowDialog();

            // FileName stays empty when the user cancels the file dialog, so the existing path is
            // kept.
            if (openFileDialog1.FileName != "")
                buySoundTxt.Text = openFileDialog1.FileName;
        }

        private void genSoundChk_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableSounds();
        }

        /// <summary>
        /// Only the buy and sell sound controls follow genSoundChk. The general sound path and its
        /// buttons stay enabled.
        /// </summary>
        private void EnableDisableSounds()
        {
            buySoundTxt.Enabled = genSoundChk.Checked;
            sellSoundTxt.Enabled = genSoundChk.Checked;
            browseBuyBtn.Enabled = genSoundChk.Checked;
            browseSellBtn.Enabled = genSoundChk.Checked;
            playBuyBtn.Enabled = genSoundChk.Checked;
            playSellBtn.Enabled = genSoundChk.Checked;
        }

        private void browseSellBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Title = "Please pick a file";
            openFileDialog1.Filter = "Sound files (*.wav)|*.wav";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            openFileDialog1.ShowDialog();

            if (openFileDialog1.FileName != "")
                sellSoundTxt.Text = openFileDialog1.FileName;
        }

        private void browseGenBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Title = "Please pick a file";
            openFileDialog1.Filter = "Sound files (*.wav)|*.wav";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            openFileDialog1.ShowDialog();

            if (openFileDialog1.FileName != "")
                genSoundTxt.Text = openFileDialog1.FileName;
        }

        private void tickerOpacityScroll_ValueChanged(object sender, EventArgs e)
        {
            // Shows the raw scroll value as a percentage. The user can reach at most Maximum minus
            // LargeChange plus 1, which is 104 − 5 + 1 = 100%.
            opcLbl.Text = tickerOpacityScroll.Value.ToString() + "%";
        }

        private void playBuyBtn_Click(object sender, EventArgs e)
        {
            if (buySoundTxt.Text.Length > 0)
                TestSound(buySoundTxt.Text);
        }

        /// <summary>
        /// Plays the file at the given path once so the user can hear it.
        /// </summary>
        private void TestSound(string filename)
        {
            // The wait cursor covers loading the file. The cursor is reset after the try block,
            // whether or not an exception occurred.
            this.Cursor = Cursors.WaitCursor;
            System.Media.SoundPlayer sndPlayer = new System.Media.SoundPlayer();
            // A missing or invalid file raises an exception, which is swallowed, so the button
            // then does nothing.
            try
            {
                sndPlayer.SoundLocation = filename;
                // Play returns while the sound continues in the background, so the cursor comes
                // back before playback ends.
                sndPlayer.Play();
            }
            catch
            { }
            finally
            {
                sndPlayer = null;
            }
            this.Cursor = Cursors.Default;
        }

        private void playSellBtn_Click(object sender, EventArgs e)
        {
            if (sellSoundTxt.Text.Length > 0)
                TestSound(sellSoundTxt.Text);
        }

        private void playGenBtn_Click(object sender, EventArgs e)
        {
            if (genSoundTxt.Text.Length > 0)
                TestSound(genSoundTxt.Text);
        }

        /// <summary>
        /// Clicking a name toggles the selection of the same index in the hidden ID list. That
        /// list's selection is the personal stock set that OK saves and that CheckStockListChanged
        /// compares.
        /// </summary>
        private void stocksCheckListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is a toggle and not a sync with the check state, so both lists stay aligned
            // only while each click changes the selected index.
            if (stocksIDs.SelectedIndices.Contains(stocksCheckListBox.SelectedIndex))
                stocksIDs.SelectedIndices.Remove(stocksCheckListBox.SelectedIndex);
            else
                stocksIDs.SelectedIndices.Add(stocksCheckListBox.SelectedIndex);
        }

        /// <summary>
        /// Unchecks every name and deselects every ID. Nothing is saved until OK.
        /// </summary>
        private void clrAllStocksBtn_Click(object sender, EventArgs e)
        {
            stocksCheckListBox.ClearSelected();
            stocksIDs.SelectedItems.Clear();
            for (int i = 0; i < stocksIDs.Items.Count; i++)
                stocksCheckListBox.SetItemChecked(i, false);
        }

        /// <summary>
        /// Checks every name and selects every ID index. Both loops run over the ID list's count,
        /// the same as in GetStocksList.
        /// </summary>
        private void selectAllStocksBtn_Click(object sender, EventArgs e)
        {
            stocksCheckListBox.ClearSelected();
            stocksIDs.SelectedItems.Clear();
            for (int i = 0; i < stocksIDs.Items.Count; i++)
            {
                stocksCheckListBox.SetItemChecked(i, true);
                stocksIDs.SelectedIndices.Add(i);
            }
        }

        /// <summary>
        /// Only enables or disables the proxy fields. Their values are kept and still saved either
        /// way.
        /// </summary>
        private void useProxyChk_CheckedChanged(object sender, EventArgs e)
        {
            proxyGroup.Enabled = useProxyChk.Checked;
        }

        /// <summary>
        /// Opens the rule editor with empty fields and appends the result as a new last rule.
        /// </summary>
        private void addColorRuleBtn_Click(object sender, EventArgs e)
        {
            if (msgColorEditorInstance == null)
                msgColorEditorInstance = new MsgColorEditor();
            else
                msgColorEditorInstance.ClearFields();
            
            // Only an OK result from the editor adds a rule. Any other result leaves the list
            // unchanged.
            if (msgColorEditorInstance.ShowDialog() == DialogResult.OK)
            {
                string tmp = msgColorEditorInstance.MsgStr + "\t" + msgColorEditorInstance.MsgBGcolor.ToArgb().ToString() + "\t" + msgColorEditorInstance.MsgFcolor.ToArgb().ToString();
                // Checks for duplicates against the saved rules in oldPrefs, not against the rules
                // currently in the list.
                if (!oldPrefs.MsgColors.Contains(tmp))
                {
                    rulesList.Items.Add(msgColorEditorInstance.MsgStr);
                    rulesList.Items[rulesList.Items.Count - 1].BackColor = msgColorEditorInstance.MsgBGcolor;
                    rulesList.Items[rulesList.Items.Count - 1].ForeColor = msgColorEditorInstance.MsgFcolor;
                }
            }
        }

        /// <summary>
        /// Removes the selected rule unless it is the first one. Index 0 is never removed, moved or
        /// replaced by the up and down buttons.
        /// </summary>
        private void removeColorRuleBtn_Click(object sender, EventArgs e)
        {
            if (rulesList.SelectedItems.Count > 0)
            {
                // MultiSelect is off, so SelectedIndices[0] is the only selected item.
                if (rulesList.SelectedIndices[0] > 0)
                {
                    int i = rulesList.SelectedIndices[0];
                    rulesList.Items[i].Remove();
                }
            }
        }

        /// <summary>
        /// Opens the editor filled with the selected rule and writes the result back into the same
        /// row, keeping its position.
        /// </summary>
        private void editColorRuleBtn_Click(object sender, EventArgs e)
        {
            if (rulesList.SelectedItems.Count > 0)
            {
                if (msgColorEditorInstance == null)
                    msgColorEditorInstance = new MsgColorEditor();
                int i = rulesList.SelectedIndices[0];
                // SetFields pre-loads the text and both colors, so pressing OK without edits
                // rebuilds a string that is already saved and changes nothing.
                msgColorEditorInstance.SetFields(rulesList.Items[i].Text, rulesList.Items[i].BackColor, rulesList.Items[i].ForeColor);
                if (msgColorEditorInstance.ShowDialog() == DialogResult.OK)
                {
                    string tmpStr = msgColorEditorInstance.MsgStr + "\t" + msgColorEditorInstance.MsgBGcolor.ToArgb().ToString() + "\t" + msgColorEditorInstance.MsgFcolor.ToArgb().ToString();
                    // If the edited rule exactly matches a saved rule, the edit is dropped and the
                    // row keeps its old values.
                    if (!oldPrefs.MsgColors.Contains(tmpStr))
                    {
                        rulesList.Items[i].Text = msgColorEditorInstance.MsgStr;
                        rulesList.Items[i].BackColor = msgColorEditorInstance.MsgBGcolor;
                        rulesList.Items[i].ForeColor = msgColorEditorInstance.MsgFcolor;
                    }
                }
            }
        }

        /// <summary>
        /// Swaps the selected rule with the one above it. Text and both colors are exchanged, and
        /// the ListViewItem objects stay in place.
        /// </summary>
        private void upBtn_Click(object sender, EventArgs e)
        {
            if (rulesList.SelectedItems.Count > 0)
            {
                int i = rulesList.SelectedIndices[0];
                if (i > 1) // not first and not second
                {
                    // Copies the upper row into temporaries before overwriting it, then writes the
                    // copy into the lower row.
                    string tmp = rulesList.Items[i - 1].Text;
                    Color tmpBGcolor = rulesList.Items[i - 1].BackColor;
                    Color tmpFcolor = rulesList.Items[i - 1].ForeColor;

                    rulesList.Items[i - 1].Text = rulesList.Items[i].Text;
                    rulesList.Items[i - 1].BackColor = rulesList.Items[i].BackColor;
                    rulesList.Items[i - 1].ForeColor = rulesList.Items[i].ForeColor;

                    rulesList.Items[i].Text = tmp;
                    rulesList.Items[i].BackColor = tmpBGcolor;
                    rulesList.Items[i].ForeColor = tmpFcolor;

                    // Moves the selection with the rule, so repeated clicks keep moving the same
                    // rule upward.
                    rulesList.SelectedIndices.Clear();
                    rulesList.SelectedIndices.Add(i - 1);
                    // Scrolls to show one row above the new position. The guard i > 1 keeps i − 2
                    // at 0 or more; for example, i = 2 moves the rule to 1 and shows row 0.
                    rulesList.EnsureVisible(i - 2);
                }
            }
        }

        /// <summary>
        /// Swaps the selected rule with the one below it, using the same three-field exchange as
        /// upBtn_Click.
        /// </summary>
        private void downBtn_Click(object sender, EventArgs e)
        {
            if (rulesList.SelectedItems.Count > 0)
            {
                int i = rulesList.SelectedIndices[0];
                // For example, with 4 rules only indices 1 and 2 can move down. Index 0 is fixed,
                // and index 3 has nothing below it.
                if (i > 0 && i < rulesList.Items.Count - 1) // not default && not last
                {
                    string tmp = rulesList.Items[i + 1].Text;
                    Color tmpBGcolor = rulesList.Items[i + 1].BackColor;
                    Color tmpFcolor = rulesList.Items[i + 1].ForeColor;

                    rulesList.Items[i + 1].Text = rulesList.Items[i].Text;
                    rulesList.Items[i + 1].BackColor = rulesList.Items[i].BackColor;
                    rulesList.Items[i + 1].ForeColor = rulesList.Items[i].ForeColor;

                    rulesList.Items[i].Text = tmp;
                    rulesList.Items[i].BackColor = tmpBGcolor;
                    rulesList.Items[i].ForeColor = tmpFcolor;

                    rulesList.SelectedIndices.Clear();
                    rulesList.SelectedIndices.Add(i + 1);

                    // Shows one row past the new position while such a row exists. Otherwise it
                    // shows the new last row itself.
                    if (i + 1 < rulesList.Items.Count - 1)
                    {
                        rulesList.EnsureVisible(i + 2);
                    }
                    else
                        rulesList.EnsureVisible(i + 1);
                }
            }
        }

        /// <summary>
        /// Each of these four handlers redraws the rule list when its tab is the selected inner
        /// tab, so the rows are repainted with their own colors.
        /// </summary>
        private void Preferences_Paint(object sender, PaintEventArgs e)
        {
            if (tabControl2.SelectedIndex == 1)
            {
                rulesList.Refresh();
            }
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 1)
            {
                rulesList.Refresh();
            }
        }

        private void Preferences_Enter(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 1)
            {
                rulesList.Refresh();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Needs both conditions: the outer control must be on the page at index 0 and the
            // inner control on its second tab.
            if ((tabControl1.SelectedIndex == 0) && (tabControl2.SelectedIndex == 1))
            {
                rulesList.Refresh();
            }
        }

        /// <summary>
        /// Replaces the shown rules with Pref.GetDefaultColorRules, parsed in the same
        /// tab-separated format as in FillData. Nothing is stored until OK saves.
        /// </summary>
        private void restoreDefaultsBtn_Click(object sender, EventArgs e)
        {
            List<string> tmpList = Pref.GetDefaultColorRules();
            // Clears first so the defaults replace the current rules instead of being appended.
            rulesList.Items.Clear();
            foreach (string s in tmpList)
            {
                string[] tmp = s.Split('\t');
                rulesList.Items.Add(tmp[0]);
                rulesList.Items[rulesList.Items.Count - 1].BackColor = Color.FromArgb(int.Parse(tmp[1]));
                rulesList.Items[rulesList.Items.Count - 1].ForeColor = Color.FromArgb(int.Parse(tmp[2]));
            }
            rulesList.Update();
        }
    }
}
