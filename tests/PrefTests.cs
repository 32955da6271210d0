/*
 * Tests Pref's round trip through the Software\GarbelorAlert2 key under HKEY_CURRENT_USER, and
 * also Crypto and ZipSupport. Each Pref test starts from TestEnv.FreshPref, which deletes the key,
 * so the first new Pref writes the defaults. Between Save and the next new Pref, Key lets a test
 * delete or overwrite single stored values. It can then check which values survive and which fall
 * back to defaults.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using PridaZa;
using Xunit;

public class PrefTests
{
    private static RegistryKey Key()
    {
        // Opened writable so that DeleteValue and SetValue work. It gives null when the key does
        // not exist.
        return Registry.CurrentUser.OpenSubKey("Software\\GarbelorAlert2", true);
    }

    [Fact]
    public void FirstStartWritesDefaultsThatReadBack()
    {
        TestEnv.FreshPref();
        // The defaults are written at construction and stored as strings, so a bool reads back as
        // "True".
        Assert.Equal("True", Key().GetValue("indexLine3"));
        Pref p = new Pref();
        // In a fresh Pref the first four index flags are on and the fifth is off.
        Assert.Equal(new[] { true, true, true, true, false }, new[] { p.IndexLine[0], p.IndexLine[1], p.IndexLine[2], p.IndexLine[3], p.IndexLine[4] });
        Assert.Equal(0.85, p.TickerOpacity);
        Assert.Equal(1, p.TickerRunSpeed);
        Assert.Equal(12, p.TickerFont.Size);
        Assert.Equal(Pref.GetDefaultColorRules(), p.MsgColors);
    }

    [Fact]
    public void SavedValuesComeBack()
    {
        Pref p = TestEnv.FreshPref();
        p.UserID = "user";
        p.UserPass = "סיסמה";
        p.ProxyPass = "proxy";
        p.TickerOpacity = 0.6;
        p.IndexLine[(int)Indexs.Indexs_DAX] = true;
        p.TickerShowTA25Volume = true;
        p.UseProxy = true;
        p.PersonalStocks.Add("629014", "טבע");
        p.MsgColors.Add("rule\t-1\t-16777216");
        p.Save();
        Pref q = new Pref();
        Assert.Equal("user", q.UserID);
        Assert.Equal(new[] { "סיסמה", "proxy" }, new[] { q.UserPass, q.ProxyPass });
        // The passwords must come back as they were set, but what the key stores must differ from
        // the plain text.
        Assert.NotEqual("סיסמה", Key().GetValue("userPass"));
        Assert.NotEqual("proxy", Key().GetValue("proxyPass"));
        Assert.Equal(0.6, q.TickerOpacity);
        Assert.True(q.IndexLine[(int)Indexs.Indexs_DAX]);
        Assert.True(q.TickerShowTA25Volume);
        Assert.True(q.UseProxy);
        Assert.Equal("טבע", q.PersonalStocks["629014"]);
        Assert.Equal(p.MsgColors, q.MsgColors);
    }

    [Fact]
    public void OlderSettingsLoadWithTheirMissingGroupsDefaulted()
    {
        Pref p = TestEnv.FreshPref();
        p.UserID = "user";
        p.IndexLine[(int)Indexs.Indexs_DOW] = true;
        p.IndexLine[(int)Indexs.Indexs_BANK] = true;
        p.TickerShowOutIndex = true;
        p.TickerRunSpeed = 2;
        p.Save();
        // These changes imitate older settings: two values are removed and a password is stored as
        // plain text.
        Key().DeleteValue("useProxy");
        Key().DeleteValue("tickerShowTA25Volume");
        Key().SetValue("userPass", "plain");
        Pref q = new Pref();
        Assert.Equal("user", q.UserID);
        // The plain password is expected to be read as it is, not decrypted.
        Assert.Equal("plain", q.UserPass);
        Assert.True(q.IndexLine[(int)Indexs.Indexs_BANK]);
        // DOW, TickerShowOutIndex and TickerRunSpeed are expected to return to their defaults,
        // while BANK and UserID keep their saved values.
        Assert.False(q.IndexLine[(int)Indexs.Indexs_DOW]);
        Assert.False(q.TickerShowOutIndex);
        Assert.Equal(1, q.TickerRunSpeed);
    }

    [Fact]
    public void AValueThatFailsToParseGivesAllDefaults()
    {
        Pref p = TestEnv.FreshPref();
        p.UserID = "user";
        p.Save();
        // "maybe" is not a boolean. The whole Pref is expected to fall back to its defaults, so
        // UserID is empty and popup is written again as "True".
        Key().SetValue("popup", "maybe");
        Assert.Equal("", new Pref().UserID);
        Assert.Equal("True", Key().GetValue("popup"));
    }

    [Fact]
    public void StockListsJoinTheirCodes()
    {
        Pref p = TestEnv.FreshPref();
        Assert.Equal("", p.PersonalStocksList);
        p.PersonalStocks.Add("123", "a");
        // The list is expected to read "456" for this code, so the newline is dropped. Either
        // order is accepted.
        p.PersonalStocks.Add("45\n6", "b");
        Assert.Contains(p.PersonalStocksList, new[] { "123,456", "456,123" });
        // A fresh Pref joins the codes of its four default indices, in this order.
        Assert.Equal("9999020,9999012,9999525,9999632", p.IndexStocksList);
        for (int i = 0; i < p.IndexLine.Length; i++)
            p.IndexLine[i] = false;
        Assert.Equal("", p.IndexStocksList);
        p.IndexLine[(int)Indexs.Indexs_NIKKEI] = true;
        Assert.Equal("70121082", p.IndexStocksList);
    }

    [Fact]
    public void CryptoGivesTheTextBackOnlyWithTheSameKey()
    {
        string secret = Crypto.Encrypt("סיסמה 123", "key12345");
        Assert.NotEqual("סיסמה 123", secret);
        Assert.Equal("סיסמה 123", Crypto.Decrypt(secret, "key12345"));
        Assert.NotEqual("סיסמה 123", Crypto.Decrypt(secret, "other123"));
        // The 8-character keys give a result, but the 5-character key makes Decrypt return null.
        Assert.Null(Crypto.Decrypt(secret, "short"));
    }

    [Fact]
    public void GzipStreamReadsGzipDeflateAndPlainBodies()
    {
        // The listener binds port 0 so the system picks a free port. It is stopped at once so that
        // HttpListener can use that port.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        string prefix = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
        free.Stop();
        HttpListener server = new HttpListener();
        server.Prefixes.Add(prefix);
        server.Start();
        new Thread(() =>
        {
            // The server answers exactly three requests, one per loop pass in the client below.
            // The path names the encoding of the body.
            for (int n = 0; n < 3; n++)
            {
                HttpListenerContext ctx = server.GetContext();
                string encoding = ctx.Request.Url.AbsolutePath.Substring(1);
                MemoryStream body = new MemoryStream();
                Stream s = body;
                if (encoding == "gzip")
                    s = new GZipStream(body, CompressionMode.Compress, true);
                if (encoding == "deflate")
                    s = new DeflateStream(body, CompressionMode.Compress, true);
                byte[] text = Encoding.UTF8.GetBytes("שלום quotes");
                s.Write(text, 0, text.Length);
                if (s != body)
                    s.Close();
                // The plain body carries no Content-Encoding header, so GetGzipStream must pass it
                // through unchanged.
                if (encoding != "plain")
                    ctx.Response.AddHeader("Content-Encoding", encoding);
                ctx.Response.OutputStream.Write(body.ToArray(), 0, (int)body.Length);
                ctx.Response.Close();
            }
        }) { IsBackground = true }.Start();
        foreach (string encoding in new[] { "gzip", "deflate", "plain" })
            using (HttpWebResponse response = (HttpWebResponse)WebRequest.Create(prefix + encoding).GetResponse())
                Assert.Equal("שלום quotes", new StreamReader(ZipSupport.GetGzipStream(response)).ReadToEnd());
        server.Stop();
    }
}
