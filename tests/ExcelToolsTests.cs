/*
 * Checks the three export paths of ExcelTools. The Excel interop types record every write by
 * address in the Ranges of the last application started, and these tests read those records back;
 * the tab-separated export is checked against a real temporary file instead. Table builds the
 * input from string arrays and Cell reads one stored value. Each test reads Started.Last(), so it
 * relies on the export having just started the newest application, which holds because Helpers
 * turns off parallel test runs for the whole assembly.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using PridaZa;
using Xunit;

public class ExcelToolsTests
{
    /// <summary>
    /// The first array names the columns and every later array is one row. The columns are added
    /// with no type, so they hold strings. At least one array must be passed, or rows[0] throws.
    /// </summary>
    private static DataTable Table(params string[][] rows)
    {
        DataTable dt = new DataTable();
        foreach (string c in rows[0])
            dt.Columns.Add(c);
        foreach (string[] r in rows.Skip(1))
            dt.Rows.Add(r);
        return dt;
    }

    private static object Cell(string address)
    {
        // The Ranges indexer throws when the export never touched that address, so a cell that was
        // not written fails the test instead of reading as null.
        return Excel.ApplicationClass.Started.Last().Ranges[address].Value;
    }

    [Fact]
    public void ExportWritesHeaderAndChosenColumns()
    {
        DataTable dt = Table(new[] { "name", "code", "change" }, new[] { "אל-על", "1100", "2.5%-" });
        // The flags pick columns by position. With code switched off, name and change fill columns
        // A and B, and their headers go in row 1.
        Assert.True(ExcelTools.Export("x.xls", dt, new[] { true, false, true }, new[] { "שם המניה", "מס נייר ערך", "שינוי" }, true));
        Assert.Equal("שם המניה", Cell("A1"));
        Assert.Equal("שינוי", Cell("B1"));
        Assert.Equal("אל-על", Cell("A2"));
        // The stored "2.5%-" is expected to come out with its minus sign moved to the front.
        Assert.Equal("-2.5%", Cell("B2"));
        // Exactly four addresses, A1, B1, A2 and B2, prove that the skipped column and any extra
        // span were never addressed.
        Assert.Equal(4, Excel.ApplicationClass.Started.Last().Ranges.Count);
        Assert.True(Excel.ApplicationClass.Started.Last().Visible);
    }

    [Fact]
    public void ExportTBLWritesLiveFormulasAndConditions()
    {
        string[] headers = { "מס נייר ערך", "שם המניה", "שער נוכחי", "סטופלוס", "יעד מינימלי", "רווח/הפסד %" };
        // Row 2 has a stop value and no target, and row 3 has a target and no stop, so each kind
        // of format condition is tested once, with a row lacking it.
        DataTable dt = Table(headers, new[] { "629014", "טבע", "", "4800", "", "" }, new[] { "1100", "אל על", "", "", "120", "" });
        Assert.True(ExcelTools.ExportTBL("x.xls", dt, new[] { true, true, true, true, true, true }, headers, true));
        Excel.ApplicationClass app = Excel.ApplicationClass.Started.Last();
        // The empty rate cells are expected to become link formulas that end in the row's own
        // security code.
        Assert.Equal("=Mivzak|TBL!last_rate629014", Cell("C2"));
        Assert.Equal("=Mivzak|TBL!last_rate1100", Cell("C3"));
        // The profit formula divides the row's current rate by its target, using absolute
        // references to row 2.
        Assert.Equal("=TRUNC((($C$2/$E$2)-1)*100,2)&\"%\"", Cell("F2"));
        Assert.Equal("4800", Cell("D2"));
        Excel.FormatCondition stop = app.Ranges["D2"].FormatConditions.Single();
        Assert.Equal(Excel.XlFormatConditionOperator.xlGreater, stop.Operator);
        Assert.Equal("=$C$2", stop.Formula1);
        Assert.Equal(255, stop.Interior.Color);
        // D3 must still be in Ranges, or the indexer would throw, so the export wrote the empty
        // stop cell and added no condition to it.
        Assert.Empty(app.Ranges["D3"].FormatConditions);
        Excel.FormatCondition target = app.Ranges["E3"].FormatConditions.Single();
        Assert.Equal(Excel.XlFormatConditionOperator.xlLess, target.Operator);
        Assert.Equal("=$C$3", target.Formula1);
        Assert.Equal(32768, target.Interior.Color);
    }

    [Fact]
    public void ExportTSVWritesUtf16TabSeparated()
    {
        string file = Path.GetTempFileName();
        DataTable dt = Table(new[] { "name", "code", "change" }, new[] { "טבע", "629014", "1.2%-" });
        Assert.True(ExcelTools.ExportTSV(file, dt, new[] { true, false, true }, new[] { "שם", "קוד", "שינוי" }, true));
        // FF FE is the UTF-16 little-endian byte order mark that Encoding.Unicode writes first.
        Assert.Equal(new byte[] { 0xFF, 0xFE }, File.ReadAllBytes(file).Take(2));
        string nl = System.Environment.NewLine;
        // Every field, including the last on a line, is followed by a tab, and every line ends
        // with Environment.NewLine.
        Assert.Equal("שם\tשינוי\t" + nl + "טבע\t-1.2%\t" + nl, File.ReadAllText(file, Encoding.Unicode));
    }
}
