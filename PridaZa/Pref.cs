/*
 * Keeps the program's user preferences in memory and saves them as values under the current user's
 * registry key. The constructor calls ReadFile. If that returns false, it fills every field with
 * defaults and at once writes them back with WriteFile. Callers change settings through the
 * properties and then call Save, which rewrites the main key and its Stocks and MsgColors subkeys.
 * Booleans and numbers are stored with ToString and read back with Parse, the font goes through
 * its TypeConverter, and the two passwords pass through Protect and Unprotect.
 */
using System;
using System.Collections.Generic;

using Microsoft.Win32;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Text;

namespace PridaZa
{
    /// <summary>
    /// Names the slots of the index-line flag array. Each member's value is the array position that
    /// the constructor, ReadFile, WriteFile and IndexStocksList use for that index.
    /// </summary>
    public enum Indexs
    {
        Indexs_TA25 = 0,
        Indexs_TA100 = 1,
        Indexs_TA75 = 2,
        Indexs_YTR30 = 3,
        Indexs_BANK = 4,
        Indexs_NADLN = 5,
        Indexs_DOLNIS = 6,
        Indexs_EURDOL = 7,
        Indexs_TELTEK = 8,
        Indexs_DOW = 9,
        Indexs_NASDAQ = 10,
        Indexs_SNP500 = 11,
        Indexs_DAX = 12,
        Indexs_FTSE = 13,
        Indexs_NIKKEI = 14,
        /// <summary>
        /// This member is the slot count, not an index. It sizes m_indexLine and bounds the loops
        /// over it, so any new member has to go before it.
        /// </summary>
        NUMOFINDEXS = 15
    };

    public class Pref
    {
        /// <summary>
        /// Passed to ReadFile and WriteFile. Neither method reads the argument; both work on the
        /// registry.
        /// </summary>
        private const string DATAFILE = "garbelor.dat";

        //data members
        private string m_userID;
        /// <summary>
        /// Held as plain text in memory. Only the copy written to the registry goes through
        /// Protect.
        /// </summary>
        private string m_userPass;
        private bool m_dblclkOpen;
        private bool m_popup;
        private bool m_close;
        private bool m_color;
        private bool m_genSound;
        private string m_buySoundPath;
        private string m_sellSoundPath;
        private string m_genSoundPath;
        private string m_proxyAddress;
        private string m_proxyUser;
        private string m_proxyPass;
        private bool m_indexBColor;
        private bool m_showTicker;
        private bool m_tickerOnTop;
        /// <summary>
        /// Default 0.85. It is written with Double.ToString and read with Double.Parse, both under
        /// the current culture, so a different decimal separator on the next run makes Parse throw
        /// and ReadFile return false.
        /// </summary>
        private double m_tickerOpcity;
        private Font m_tickerFont;
        private bool m_tickerShowTA25Volume;
        private bool m_tickerShowLastUpdate;
        private bool m_tickerShowOutIndex;
        private bool m_tickerShowInIndex;
        private bool m_ticherShowTA25Stocks;
        private bool m_ticherShowTA75Stocks;
        private bool m_ticherShowY30Stocks;
        private bool m_ticherShowBasketStocks;
        /// <summary>
        /// Default 1. It is stored as text and read back with Int32.Parse.
        /// </summary>
        private int m_tickerRunSpeed;
        /// <summary>
        /// Maps each personal stock key, a value name under the Stocks subkey, to its stored value.
        /// Only a getter is exposed, so callers edit this table in place and Save writes it out.
        /// Before a successful ReadFile, or before the constructor's defaults are set, it is null.
        /// </summary>
        private Hashtable m_personalStocks;
        private bool m_showDistance;
        private bool m_useProxy;
        /// <summary>
        /// One flag per Indexs slot, indexed by the enum value. IndexStocksList reads slots 0 to 14
        /// directly, so any array assigned through IndexLine needs at least 15 entries.
        /// </summary>
        private bool[] m_indexLine = new bool[(int) Indexs.NUMOFINDEXS];
        /// <summary>
        /// Each entry is a tab-separated rule: a label, then two colours as signed ARGB integers.
        /// For example, White.ToArgb() gives -1 and Black.ToArgb() gives -16777216.
        /// </summary>
        private List<String> m_msgColors = new List<string>(10);

        //methods
        public Pref()
        {
            // ReadFile returns false when the key is missing or when any read, parse or conversion
            // throws. On the default path below every field is assigned again, so values left over
            // from a partial read are replaced.
            if ( !ReadFile(DATAFILE) ) //read from registry
            {
                m_dblclkOpen = true;
                m_popup = true;
                m_userID = "";
                m_userPass = "";
                m_close = false;
                m_color = true;
                m_genSound = false;
                m_buySoundPath = "";
                m_sellSoundPath = "";
                m_genSoundPath = "";
                m_proxyAddress = "";
                m_proxyPass = "";
                m_proxyUser = "";
                m_useProxy = false;
                // Slots 0 to 3, which are TA25, TA100, TA75 and YTR30, start on. Slots 4 to 14
                // start off.
                for (int i = 0; i < 4; i++)
                    m_indexLine[i] = true;
                for (int i = 4; i < m_indexLine.Length; i++)
                    m_indexLine[i] = false;
                m_indexBColor = false;
                m_showTicker = true;
                m_tickerOnTop = true;
                m_tickerOpcity = 0.85;
                m_tickerFont = new Font("Arial", 12);
                m_tickerShowTA25Volume = false;
                m_tickerShowLastUpdate = false;
                m_tickerShowOutIndex = false;
                m_tickerShowInIndex = true;
                m_ticherShowTA25Stocks = true;
                m_ticherShowTA75Stocks = true;
                m_ticherShowY30Stocks = true;
                m_ticherShowBasketStocks = false;
                m_tickerRunSpeed = 1;
                m_personalStocks = new Hashtable(10);
                m_showDistance = true;
                // The same five rules that GetDefaultColorRules and ReadFile build. Keep the three
                // places in step.
                m_msgColors = new List<string>(10);
                m_msgColors.Add("ברירת מחדל" + '\t' + System.Drawing.Color.White.ToArgb().ToString() + '\t' + System.Drawing.Color.Black.ToArgb().ToString());
                m_msgColors.Add("איתות קניה" + '\t' + System.Drawing.Color.Green.ToArgb().ToString() + '\t' + System.Drawing.Color.White.ToArgb().ToString());
                m_msgColors.Add("איתות מכירה" + '\t' + System.Drawing.Color.Crimson.ToArgb().ToString() + '\t' + System.Drawing.Color.White.ToArgb().ToString());
                m_msgColors.Add("אופציות" + '\t' + System.Drawing.Color.Indigo.ToArgb().ToString() + '\t' + System.Drawing.Color.White.ToArgb().ToString());
                m_msgColors.Add("סחורות" + '\t' + System.Drawing.Color.Orange.ToArgb().ToString() + '\t' + System.Drawing.Color.Black.ToArgb().ToString());
                // Writes the defaults right away, so the next start finds a full key. Any write
                // error is swallowed inside WriteFile.
                WriteFile(DATAFILE);
            }
        }

        /// <summary>
        /// Loads every field from the registry and returns true, or returns false with the fields
        /// in whatever state they had reached. Unguarded values that are missing come back as null,
        /// and Boolean.Parse, Double.Parse or Int32.Parse then throw, which sends control to the
        /// catch.
        /// </summary>
        private bool ReadFile(string filename)
        {
            RegistryKey subKey = null;
            try
            {
                //open
                subKey = Registry.CurrentUser.OpenSubKey("Software\\GarbelorAlert2", true);
                if (subKey == null)
                    return false;

                //read from registry
                m_userID = (string)subKey.GetValue("userID");
                // A missing userPass value reaches Unprotect as null. Convert.FromBase64String
                // throws on it, and the catch there returns the null unchanged.
                m_userPass = Unprotect((string)subKey.GetValue("userPass"));
                m_dblclkOpen = Boolean.Parse((string)subKey.GetValue("dblclkOpen"));
                m_popup = Boolean.Parse((string)subKey.GetValue("popup"));
                m_close = Boolean.Parse((string)subKey.GetValue("close"));
                m_genSound = Boolean.Parse((string)subKey.GetValue("genSound"));
                m_buySoundPath = (string)subKey.GetValue("buySoundPath");
                m_sellSoundPath = (string)subKey.GetValue("sellSoundPath");
                m_genSoundPath = (string)subKey.GetValue("genSoundPath");
                m_color = Boolean.Parse((string)subKey.GetValue("color"));
                m_proxyAddress = (string)subKey.GetValue("proxyAddress");
                m_proxyUser = (string)subKey.GetValue("proxyUser");
                m_proxyPass = Unprotect((string)subKey.GetValue("proxyPass"));
                // Only slots 0 to 7 are read here. Slots 8 to 14 are read below, and only when a
                // useProxy value exists.
                for (int i = 0; i < 8; i++)
                    m_indexLine[i] = Boolean.Parse((string)subKey.GetValue("indexLine" + i));
                m_indexBColor = Boolean.Parse((string)subKey.GetValue("indexBColor"));
                m_showTicker = Boolean.Parse((string)subKey.GetValue("showTicker"));
                m_tickerOnTop = Boolean.Parse((string)subKey.GetValue("tickerOnTop"));
                m_tickerOpcity = Double.Parse((string)subKey.GetValue("tickerOpcity"));
                TypeConverter converter = TypeDescriptor.GetConverter(typeof(Font));
                // Parses the font string that WriteFile produced with ConvertToString from the
                // same converter.
                m_tickerFont = (Font)converter.ConvertFromString((string)subKey.GetValue("tickerFont"));
                // No other code here reads or writes this value. Passing false stops DeleteValue
                // from throwing when the value is absent.
                subKey.DeleteValue("showIndexInTicker", false);

                // The presence of tickerShowTA25Volume decides the whole ticker group. If it is
                // present, all nine values are parsed and any one of them missing throws. If it is
                // absent, the group gets the same defaults as the constructor.
                if (subKey.GetValue("tickerShowTA25Volume") != null)
                {
                    m_tickerShowTA25Volume = Boolean.Parse((string)subKey.GetValue("tickerShowTA25Volume"));
                    m_tickerShowLastUpdate = Boolean.Parse((string)subKey.GetValue("tickerShowLastUpdate"));
                    m_tickerShowOutIndex = Boolean.Parse((string)subKey.GetValue("tickerShowOutIndex"));
                    m_tickerShowInIndex = Boolean.Parse((string)subKey.GetValue("tickerShowInIndex"));
                    m_ticherShowTA25Stocks = Boolean.Parse((string)subKey.GetValue("ticherShowTA25Stocks"));
                    m_ticherShowTA75Stocks = Boolean.Parse((string)subKey.GetValue("ticherShowTA75Stocks"));
                    m_ticherShowY30Stocks = Boolean.Parse((string)subKey.GetValue("ticherShowY30Stocks"));
                    m_ticherShowBasketStocks = Boolean.Parse((string)subKey.GetValue("ticherShowBasketStocks"));
                    m_tickerRunSpeed = Int32.Parse((string)subKey.GetValue("tickerRunSpeed"));

                }
                else
                {
                    m_tickerShowTA25Volume = false;
                    m_tickerShowLastUpdate = false;
                    m_tickerShowOutIndex = false;
                    m_tickerShowInIndex = true;
                    m_ticherShowTA25Stocks = true;
                    m_ticherShowTA75Stocks = true;
                    m_ticherShowY30Stocks = true;
                    m_ticherShowBasketStocks = false;
                    m_tickerRunSpeed = 1;
                }

                // A key without showDistance falls back to true, the constructor's default.
                if (subKey.GetValue("showDistance") != null)
                {
                    m_showDistance = Boolean.Parse((string)subKey.GetValue("showDistance"));
                }
                else
                {
                    m_showDistance = true;
                }

                // The presence of useProxy also decides whether indexLine8 to indexLine14 are read
                // or set to off.
                if (subKey.GetValue("useProxy") != null)
                {
                    m_useProxy = Boolean.Parse((string)subKey.GetValue("useProxy"));
                    for (int i = 8; i < m_indexLine.Length; i++)
                        m_indexLine[i] = Boolean.Parse((string)subKey.GetValue("indexLine" + i));
                }
                else
                {
                    m_useProxy = false;
                    for (int i = 8; i < m_indexLine.Length; i++)
                        m_indexLine[i] = false;
                }

                // Closed before the subkeys are opened, because subKey is reused for each of them.
                subKey.Close();

                //stocks list
                subKey = Registry.CurrentUser.OpenSubKey("Software\\GarbelorAlert2\\Stocks", true);
                if (subKey != null)
                {
                    string[] keys = subKey.GetValueNames();
                    // When the Stocks subkey has no values, the table keeps what it had. On a
                    // first load from the constructor that is null, and the check further below
                    // creates an empty table.
                    if (keys.Length > 0)
                    {
                        if (m_personalStocks != null)
                        {
                            // A caller that kept the old table from PersonalStocks sees it
                            // emptied. The field then moves to the new table.
                            m_personalStocks.Clear();
                        }
                        m_personalStocks = new Hashtable(keys.Length);
                        foreach (string key in keys)
                        {
                            // Hashtable.Add throws on a duplicate key. Registry value names are
                            // unique within one key, so each name is added once.
                            m_personalStocks.Add(key, subKey.GetValue(key));
                        }
                    }
                    subKey.Close();
                }
                // Guarantees a non-null table after a successful read, whether or not the Stocks
                // subkey existed.
                if (m_personalStocks == null)
                {
                    m_personalStocks = new Hashtable(10);
                }


                //msg colors
                subKey = Registry.CurrentUser.OpenSubKey("Software\\GarbelorAlert2\\MsgColors", true);
                if (subKey != null)
                {
                    // The comparer below sorts by length first and then by ordinal order. For the
                    // names 1, 10 and 2 it gives 1, 2, 10 rather than the plain ordinal order 1,
                    // 10, 2.
                    string[] keys = subKey.GetValueNames();
                    // The list is rebuilt in the order of the names "1", "2" and so on that
                    // WriteFile gives, whatever order the registry lists them in. If the subkey
                    // exists but has no values, the list stays as it was, which is empty on a
                    // first load.
                    Array.Sort(keys, (a, b) => a.Length == b.Length ? string.CompareOrdinal(a, b) : a.Length - b.Length);
                    if (keys.Length > 0)
                    {
                        if (m_msgColors != null)
                        {
                            m_msgColors.Clear();
                        }
                        m_msgColors = new List<string>(keys.Length);
                        foreach (string key in keys)
                        {
                            // ToString turns each stored value into the rule string that the
                            // constructor and GetDefaultColorRules build.
                            m_msgColors.Add(subKey.GetValue(key).ToString());
                        }
                    }

                    subKey.Close();
                }
                else
                {
                    // With no MsgColors subkey the five default rules are used in memory. They
                    // reach the registry only on the next Save.
                    m_msgColors = new List<string>(10);
                    m_msgColors.Add("ברירת מחדל" + '\t' + System.Drawing.Color.White.ToArgb().ToString() + '\t' + System.Drawing.Color.Black.ToArgb().ToString());
                    m_msgColors.Add("איתות קניה" + '\t' + System.Drawing.Color.Green.ToArgb().ToString() + '\t' + System.Drawing.Color.White.ToArgb().ToString());
                    m_msgColors.Add("איתות מכירה" + '\t' + System.Drawing.Color.Crimson.ToArgb().ToString() + '\t' + System.Drawing.Color.White.ToArgb().ToString());
                    m_msgColors.Add("אופציות" + '\t' + System.Drawing.Color.Indigo.ToArgb().ToString() + '\t' + System.Drawing.Color.White.ToArgb().ToString());
                    m_msgColors.Add("סחורות" + '\t' + System.Drawing.Color.Orange.ToArgb().ToString() + '\t' + System.Drawing.Color.Black.ToArgb().ToString());                    

                }

                // True even when the Stocks or MsgColors subkey is missing, since both cases are
                // filled in above.
                return true;
            }
            catch
            {
                // Closes whichever key was open when the error happened. Fields already read keep
                // their new values, and the constructor then overwrites them with defaults.
                if (subKey != null)
                    subKey.Close();
                return false;
            }
        }

        /// <summary>
        /// Any registry or conversion error is swallowed, so a save can stop partway with only some
        /// values written. The filename argument is not read; the location is always
        /// HKCU\Software\GarbelorAlert2.
        /// </summary>
        private void WriteFile(string filename)
        {
            RegistryKey softKey = null;
            RegistryKey subKey = null;
            try
            {
                // Opening Software writable lets the application key be created on the first save
                // if it does not exist.
                softKey = Registry.CurrentUser.OpenSubKey("Software", true);
                subKey = softKey.OpenSubKey("GarbelorAlert2", true);
                if (subKey == null)
                    subKey = softKey.CreateSubKey("GarbelorAlert2");

                //write to registry
                subKey.SetValue("userID", m_userID);
                // Protect gives base64 text. A null m_userPass makes UTF8.GetBytes throw, and the
                // catch then ends the save after userID.
                subKey.SetValue("userPass", Protect(m_userPass));
                subKey.SetValue("dblclkOpen", m_dblclkOpen.ToString());
                subKey.SetValue("popup", m_popup.ToString());
                subKey.SetValue("close", m_close.ToString());
                subKey.SetValue("genSound", m_genSound.ToString());
                subKey.SetValue("buySoundPath", m_buySoundPath);
                subKey.SetValue("sellSoundPath", m_sellSoundPath);
                subKey.SetValue("genSoundPath", m_genSoundPath);
                subKey.SetValue("color", m_color.ToString());
                subKey.SetValue("proxyAddress", m_proxyAddress);
                subKey.SetValue("proxyUser", m_proxyUser);
                subKey.SetValue("proxyPass", Protect(m_proxyPass));
                // Writes every slot, indexLine0 to indexLine14. ReadFile reads them back in two
                // groups, 0 to 7 and 8 onward.
                for (int i = 0; i < m_indexLine.Length; i++)
                    subKey.SetValue("indexLine" + i, m_indexLine[i].ToString());
                subKey.SetValue("indexBColor", m_indexBColor.ToString());
                subKey.SetValue("showTicker", m_showTicker.ToString());
                subKey.SetValue("tickerOnTop", m_tickerOnTop.ToString());
                subKey.SetValue("tickerOpcity", m_tickerOpcity.ToString());
                TypeConverter converter = TypeDescriptor.GetConverter(typeof(Font));
                // Stores the font as the converter's string form, which ReadFile turns back into a
                // Font.
                subKey.SetValue("tickerFont", converter.ConvertToString(m_tickerFont));
                subKey.SetValue("tickerShowTA25Volume", m_tickerShowTA25Volume.ToString());
                subKey.SetValue("tickerShowLastUpdate", m_tickerShowLastUpdate.ToString());
                subKey.SetValue("tickerShowOutIndex", m_tickerShowOutIndex.ToString());
                subKey.SetValue("tickerShowInIndex", m_tickerShowInIndex.ToString());
                subKey.SetValue("ticherShowTA25Stocks", m_ticherShowTA25Stocks.ToString());
                subKey.SetValue("ticherShowTA75Stocks", m_ticherShowTA75Stocks.ToString());
                subKey.SetValue("ticherShowY30Stocks", m_ticherShowY30Stocks.ToString());
                subKey.SetValue("ticherShowBasketStocks", m_ticherShowBasketStocks.ToString());
                subKey.SetValue("tickerRunSpeed", m_tickerRunSpeed.ToString());
                subKey.SetValue("showDistance", m_showDistance.ToString());
                // ReadFile treats the presence of useProxy as the sign that indexLine8 and above
                // were saved too.
                subKey.SetValue("useProxy", m_useProxy.ToString());
                // Both handles are closed here because softKey and subKey are opened again for
                // each subkey below.
                softKey.Close();
                subKey.Close();

                //save stocks
                if (m_personalStocks.Keys.Count >= 0)
                {
                    softKey = Registry.CurrentUser.OpenSubKey("Software\\GarbelorAlert2", true);
                    subKey = softKey.OpenSubKey("Stocks", true);
                    if (subKey == null)
                        subKey = softKey.CreateSubKey("Stocks");

                    string[] keys = subKey.GetValueNames();
                    foreach (string key in keys)
                    {
                        subKey.DeleteValue(key);
                    }

                    foreach (string key in m_personalStocks.Keys)
                    {
                        // SetValue picks the registry value kind from each stored object's runtime
                        // type.
                        subKey.SetValue(key, m_personalStocks[key]);
                    }

                    softKey.Close();
                    subKey.Close();
                }

                //save colors
                if (m_msgColors.Count > 0)
                {
                    softKey = Registry.CurrentUser.OpenSubKey("Software\\GarbelorAlert2", true);
                    subKey = softKey.OpenSubKey("MsgColors", true);
                    if (subKey == null)
                        subKey = softKey.CreateSubKey("MsgColors");

                    string[] keys = subKey.GetValueNames();
                    foreach (string key in keys)
                    {
                        subKey.DeleteValue(key);
                    }

                    // Value names start at 1, so three rules become values 1, 2 and 3. ReadFile's
                    // length-then-ordinal sort restores this order.
                    int i = 1;
                    foreach (string st in m_msgColors)
                    {
                        subKey.SetValue(i.ToString(), st);
                        i++;
                    }

                    softKey.Close();
                    subKey.Close();
                }
            }
            catch
            {
                // Closes whichever keys were open when the error occurred.
                if (subKey != null)
                    subKey.Close();
                if (softKey != null)
                    softKey.Close();
            }
        }

        /// <summary>
        /// The two passwords are stored encrypted for the current user (DPAPI), as base64.
        /// </summary>
        private static string Protect(string password)
        {
            // Encrypts the UTF-8 bytes with DPAPI for the current user and no extra entropy, then
            // encodes the result as base64. Only the same Windows user can decrypt it.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// A stored value that does not decrypt was written in plain text by an earlier version
        /// and is read as it is; the next Save encrypts it.
        /// </summary>
        private static string Unprotect(string stored)
        {
            try
            {
                // Reverses Protect: base64 to bytes, DPAPI decryption for the current user, then
                // UTF-8 back to text. Bad base64, a null input or data protected by another user
                // all throw and reach the catch.
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser));
            }
            catch
            {
                return stored;
            }
        }

        //get default color rules
        public static List<string> GetDefaultColorRules()
        { 
            // Builds a new list on each call, so changing the result does not touch any Pref
            // instance.
            List<String> t_msgColors = new List<string>(10);
            t_msgColors.Add("ברירת מחדל" + '\t' + System.Drawing.Color.White.ToArgb().ToString() + '\t' + System.Drawing.Color.Black.ToArgb().ToString());
            t_msgColors.Add("איתות קניה" + '\t' + System.Drawing.Color.Green.ToArgb().ToString() + '\t' + System.Drawing.Color.White.ToArgb().ToString());
            t_msgColors.Add("איתות מכירה" + '\t' + System.Drawing.Color.Crimson.ToArgb().ToString() + '\t' + System.Drawing.Color.White.ToArgb().ToString());
            t_msgColors.Add("אופציות" + '\t' + System.Drawing.Color.Indigo.ToArgb().ToString() + '\t' + System.Drawing.Color.White.ToArgb().ToString());
            t_msgColors.Add("סחורות" + '\t' + System.Drawing.Color.Orange.ToArgb().ToString() + '\t' + System.Drawing.Color.Black.ToArgb().ToString());
            return t_msgColors;
        }

        /// <summary>
        /// Writes all current settings with WriteFile. Errors are swallowed there, so a failed save
        /// gives no sign to the caller.
        /// </summary>
        public void Save()
        {
            WriteFile(DATAFILE);
        }

        public string UserID
        {
            get { return m_userID; }
            set { m_userID = value; }
        }

        /// <summary>
        /// Set and returned as plain text. Save encrypts it on the way to the registry.
        /// </summary>
        public string UserPass
        {
            get { return m_userPass; }
            set { m_userPass = value; }
        }

        public bool DblClkOpen
        {
            get { return m_dblclkOpen; }
            set { m_dblclkOpen = value; }
        }

        public bool PopUp
        {
            get { return m_popup; }
            set { m_popup = value; }
        }

        public bool Close
        {
            get { return m_close; }
            set { m_close = value; }
        }

        public bool Color
        {
            get { return m_color; }
            set { m_color = value; }
        }

        public bool GenSound
        {
            get { return m_genSound; }
            set { m_genSound = value; }
        }

        public string BuySoundPath
        {
            get { return m_buySoundPath; }
            set { m_buySoundPath = value; }
        }

        public string SellSoundPath
        {
            get { return m_sellSoundPath; }
            set { m_sellSoundPath = value; }
        }

        public string GenSoundPath
        {
            get { return m_genSoundPath; }
            set { m_genSoundPath = value; }
        }

        public string ProxyAddress
        {
            get { return m_proxyAddress; }
            set { m_proxyAddress = value; }
        }

        public string ProxyUser
        {
            get { return m_proxyUser; }
            set { m_proxyUser = value; }
        }

        public string ProxyPass
        {
            get { return m_proxyPass; }
            set { m_proxyPass = value; }
        }

        /// <summary>
        /// Returns the live array, so flags changed through it are saved by Save.
        /// </summary>
        public bool[] IndexLine
        {
            get { return m_indexLine; }
            set { m_indexLine = value; }
        }

        public bool DarkIndexBackColor
        {
            get { return m_indexBColor; }
            set { m_indexBColor = value; }
        }

        public bool ShowTickerOnOpen
        {
            get { return m_showTicker; }
            set { m_showTicker = value; }
        }

        public bool TickerOnTop
        {
            get { return m_tickerOnTop; }
            set { m_tickerOnTop = value; }
        }

        /// <summary>
        /// Saved under the registry name tickerOpcity. ReadFile expects a value that Double.Parse
        /// accepts.
        /// </summary>
        public double TickerOpacity
        {
            get { return m_tickerOpcity; }
            set { m_tickerOpcity = value; }
        }

        /// <summary>
        /// Must survive a round trip through the Font TypeConverter. A font string that does not
        /// parse makes ReadFile return false on the next start.
        /// </summary>
        public Font TickerFont
        {
            get { return m_tickerFont; }
            set { m_tickerFont = value; }
        }

        public bool TickerShowTA25Volume
        {
            get { return m_tickerShowTA25Volume; }
            set { m_tickerShowTA25Volume = value; }
        }

        public bool TickerShowLastUpdate
        {
            get { return m_tickerShowLastUpdate; }
            set { m_tickerShowLastUpdate = value; }
        }

        public bool TickerShowOutIndex
        {
            get { return m_tickerShowOutIndex; }
            set { m_tickerShowOutIndex = value; }
        }

        public bool TickerShowInIndex
        {
            get { return m_tickerShowInIndex; }
            set { m_tickerShowInIndex = value; }
        }

        public bool TicherShowTA25Stocks
        {
            get { return m_ticherShowTA25Stocks; }
            set { m_ticherShowTA25Stocks = value; }
        }

        public bool TicherShowTA75Stocks
        {
            get { return m_ticherShowTA75Stocks; }
            set { m_ticherShowTA75Stocks = value; }
        }

        public bool TicherShowY30Stocks
        {
            get { return m_ticherShowY30Stocks; }
            set { m_ticherShowY30Stocks = value; }
        }

        public bool TicherShowBasketStocks
        {
            get { return m_ticherShowBasketStocks; }
            set { m_ticherShowBasketStocks = value; }
        }

        public int TickerRunSpeed
        {
            get { return m_tickerRunSpeed; }
            set { m_tickerRunSpeed = value; }
        }

        /// <summary>
        /// The table itself is returned, so callers add or remove stocks on it directly and then
        /// call Save.
        /// </summary>
        public Hashtable PersonalStocks
        {
            get { return m_personalStocks; }
        }

        /// <summary>
        /// Joins the keys in the Hashtable's enumeration order, which need not match insertion
        /// order, with newline characters removed. For keys A and B it gives "A,B" or "B,A"; an
        /// empty table gives "".
        /// </summary>
        public String PersonalStocksList
        {
            get
            {
                string st = "";
                foreach (string key in m_personalStocks.Keys)
                {
                    st += key.Replace("\n","") + ",";
                }
                // An empty string has no trailing comma to drop, so it is returned as it is.
                if (st.Length == 0)
                    return st;
                return st.Substring(0, st.Length - 1);
            }
        }

        /// <summary>
        /// Builds a comma-separated list of fixed codes, one for each slot that is switched on, in
        /// enum order. With only slots 0 and 9 on, the result is "9999020,70121017".
        /// </summary>
        public String IndexStocksList
        {
            get
            {
                string st = "";
                if (m_indexLine[(int) Indexs.Indexs_TA25])
                    st += "9999020,";
                if (m_indexLine[(int)Indexs.Indexs_TA100])
                    st += "9999012,";
                if (m_indexLine[(int)Indexs.Indexs_TA75])
                    st += "9999525,";
                if (m_indexLine[(int)Indexs.Indexs_YTR30])
                    st += "9999632,";
                if (m_indexLine[(int)Indexs.Indexs_BANK])
                    st += "9999541,";
                if (m_indexLine[(int)Indexs.Indexs_NADLN])
                    st += "9999657,";
                if (m_indexLine[(int)Indexs.Indexs_DOLNIS])
                    st += "70030994,";
                if (m_indexLine[(int)Indexs.Indexs_EURDOL])
                    st += "70120043,";
                if (m_indexLine[(int)Indexs.Indexs_TELTEK])
                    st += "9999558,";
                if (m_indexLine[(int)Indexs.Indexs_DOW])
                    st += "70121017,";
                if (m_indexLine[(int)Indexs.Indexs_NASDAQ])
                    st += "70121066,";
                if (m_indexLine[(int)Indexs.Indexs_SNP500])
                    st += "70121058,";
                if (m_indexLine[(int)Indexs.Indexs_DAX])
                    st += "70121124,";
                if (m_indexLine[(int)Indexs.Indexs_FTSE])
                    st += "70121116,";
                if (m_indexLine[(int)Indexs.Indexs_NIKKEI])
                    st += "70121082,";

                // Every appended code ends in a comma, so the last comma is cut. With no slot on,
                // the empty string comes back.
                if (st.Length > 0 && st.EndsWith(","))
                    return st.Substring(0, st.Length - 1);

                return st;
            }
        }

        public bool ShowDistance
        {
            get { return m_showDistance; }
            set { m_showDistance = value; }
        }

        /// <summary>
        /// Returns the live list, so callers edit the rules in place. Save writes them only when
        /// the list is not empty.
        /// </summary>
        public List<String> MsgColors
        {
            get { return m_msgColors; }
        }

        /// <summary>
        /// Saved as the useProxy value. ReadFile also uses that value's presence to decide whether
        /// to read indexLine8 and above.
        /// </summary>
        public bool UseProxy
        {
            get { return m_useProxy; }
            set { m_useProxy = value; }
        }
    }
}
