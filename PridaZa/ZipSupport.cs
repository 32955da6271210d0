/*
 * Provides three separate helpers: one picks a decompressing stream for an HTTP response by its
 * content encoding, one copies the selected columns of a DataTable into a new Excel workbook
 * through COM automation or into a tab-separated UTF-16 file, and one converts strings to and from
 * base64 DES cipher text. The export methods share one column rule: outcol and headers are indexed
 * by DataTable column position, and only columns flagged true are written, packed to the left. The
 * Excel exports switch the thread culture to en-US while they run and restore it afterward. The
 * exports report failure by returning false, and the crypto methods by returning null.
 */
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Threading;
using Excel;
using System.Data;
using System;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace PridaZa
{
    public class ZipSupport
    {
        /// <summary>
        /// Matches ContentEncoding exactly and case-sensitively. "gzip" wraps the body in a
        /// GZipStream, "deflate" wraps it in a DeflateStream, and any other value, including an
        /// empty one, returns the raw body stream. Disposing a wrapper also closes the response
        /// stream beneath it.
        /// </summary>
        public static Stream GetGzipStream(HttpWebResponse response)
        {
            if (response.ContentEncoding == "gzip")
            {
                return new GZipStream(response.GetResponseStream(), CompressionMode.Decompress);
            }
            else if (response.ContentEncoding == "deflate")
            {
                return new DeflateStream(response.GetResponseStream(), CompressionMode.Decompress);
            }
            return response.GetResponseStream();
        }


    }

    public class ExcelTools
    {
        /// <summary>
        /// Writes into a new workbook in a new visible Excel instance, and nothing is saved to disk
        /// here. Header text comes from headers, not from the DataTable column names. If outcol or
        /// headers has fewer entries than dt has columns, the index error is caught and false is
        /// returned, possibly with Excel already open.
        /// </summary>
        public static bool Export(string filename, DataTable dt, bool[] outcol, string[] headers, bool includeHeader)
        {
            // The caller's culture is saved so the finally block can restore it whether the export
            // returns true or false.
            var prevCI = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // set global app level options here
                var xlApp = new Excel.ApplicationClass();
                xlApp.Application.Workbooks.Add(true);

                int colnr = 0;
                int Realcol = 0;
                // Realcol counts only flagged columns, so selected columns land side by side. With
                // outcol {true,false,true}, data column 0 goes to Excel column 1 and data column 2
                // goes to Excel column 2.
                if (includeHeader)
                {
                    foreach (DataColumn column in dt.Columns)
                    {
                        if (outcol[colnr])
                        {
                            Realcol++;
                            xlApp.Cells[1, Realcol] = headers[colnr];
                        }
                        colnr++;
                    }
                }

                // Data starts on Excel row 2 (rownr + 1) even when includeHeader is false, in
                // which case row 1 stays empty.
                int rownr = 0;
                foreach (DataRow drow in dt.Rows)
                {
                    rownr++;
                    colnr=0;
                    Realcol = 0;
                    foreach (DataColumn column in dt.Columns)
                    {
                        colnr++;
                        if (outcol[colnr-1])
                        {
                            Realcol++;
                            string s = drow[column.ColumnName].ToString();
                            // Moves any hyphen to the front, except in the column with that
                            // header. "1.5-" becomes "-1.5" and "-1.5" stays "-1.5". Every hyphen
                            // is removed first, so "a-b" becomes "-ab".
                            if (s.Contains("-") && headers[colnr-1] != "שם המניה")
                                s = "-" + s.Replace("-", "");
                            xlApp.Cells[rownr + 1, Realcol] = s;
                        }
                    }
                }


                // The instance is shown only after every cell has been filled.
                xlApp.Visible = true;

                return true;
            }
            catch
            { return false; }
            finally
            {
                Thread.CurrentThread.CurrentCulture = prevCI;
            }
        }

        /// <summary>
        /// Maps a zero-based index to a column letter through a fixed table: 0 gives "A", 25 gives
        /// "Z", 26 gives "AA" and 51 gives "AZ". Only 0 to 51 are valid. Any other index throws
        /// IndexOutOfRangeException, which inside the exports becomes a false return.
        /// </summary>
        public static string GetExcelIndexToLetter(int i)
        {
            // convert an index to Excel column representation
            string[] letters = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z","AA", "AB", "AC", "AD", "AE", "AF", "AG", "AH", "AI", "AJ", "AK", "AL", "AM", "AN", "AO", "AP", "AQ", "AR", "AS", "AT", "AU", "AV", "AW", "AX", "AY", "AZ"};
            return letters[i];
        }

        /// <summary>
        /// Works like Export, but it bolds the header row, turns some columns into formulas and
        /// adds conditional formats, choosing per column by the header text in the switch. The
        /// formulas read fixed sheet columns C, E, F, G and H of the same row, whatever columns
        /// outcol selects.
        /// </summary>
        public static bool ExportTBL(string filename, DataTable dt, bool[] outcol, string[] headers, bool includeHeader)
        {
            var prevCI = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // set global app level options here
                var xlApp = new Excel.ApplicationClass();
                xlApp.Application.Workbooks.Add(true);

                // Suppresses Excel prompts for this instance.
                xlApp.Application.DisplayAlerts = false;

                int colnr = 0;
                int Realcol = 0;
                if (includeHeader)
                {
                    foreach (DataColumn column in dt.Columns)
                    {
                        if (outcol[colnr])
                        {
                            Realcol++;
                            xlApp.Cells[1, Realcol] = headers[colnr];
                        }

                        colnr++;
                    }
                    // Bolds A1 through the last header cell: with 4 selected columns Realcol is 4
                    // and the range is A1:D1. With no column selected, Realcol - 1 is -1, the
                    // lookup throws and the method returns false.
                    Excel.Range rng2 = xlApp.get_Range(GetExcelIndexToLetter(0)+"1", GetExcelIndexToLetter(Realcol - 1) + "1");
                    rng2.Font.Bold = true;
                }

                Excel.FormatCondition oConditionValue;
                // Excel becomes visible before any row is written, so the sheet fills while shown.
                xlApp.Visible = true;

                int rownr = 0;
                // realrow always equals rownr + 1, the sheet row being written, and is used for
                // the same-row references inside formulas.
                int realrow = 1;
                // s carries the value of the column matched by the first case to later columns of
                // the same row. It is reset for each row, so if that column is unselected or comes
                // later, the linked formulas get an empty suffix.
                string s = "";
                string rng;

                foreach (DataRow drow in dt.Rows)
                {
                    rownr++;
                    realrow++;
                    colnr = 0;
                    Realcol = 0;
                    s="";
                    foreach (DataColumn column in dt.Columns)
                    {
                        colnr++;
                        if (outcol[colnr - 1])
                        {
                            Realcol++;

                            switch (headers[colnr - 1])
                            {
                                case "מס נייר ערך":
                                    s = drow[column.ColumnName].ToString();
                                    rng = s;
                                    xlApp.Cells[rownr + 1, Realcol] = rng;
                                    break;

                                case "רווח/הפסד %":
                                    // For row 2 this builds =TRUNC((($C$2/$E$2)-1)*100,2)&"%".
                                    // With C2 = 110 and E2 = 100 the cell shows "10%", as text,
                                    // because the percent sign is concatenated.
                                    rng = "=TRUNC((($" + GetExcelIndexToLetter(2) + "$" + realrow.ToString() 
                                                     + "/$" + GetExcelIndexToLetter(4) + "$" + realrow.ToString() + ")-1)*100,2)&\"%\"";
                                    xlApp.Cells[rownr + 1, Realcol] = rng;
                                    break;

                                case "שער נוכחי":
                                    // Writes an Excel remote reference of the form app|topic!item,
                                    // with the item name ending in s. The cell gets its value once
                                    // Excel resolves the link.
                                    rng = "=Mivzak|TBL!last_rate" + s;
                                    xlApp.Cells[rownr + 1, Realcol] = rng;
                                    break;
                                case "שינוי בנקודות":
                                    // The difference between two linked items that share the same
                                    // suffix s.
                                    rng = "=(Mivzak|TBL!last_rate" + s + ")-(Mivzak|TBL!last_base" + s + ")";
                                    xlApp.Cells[rownr + 1, Realcol] = rng;
                                    break;
                                case "שינוי יומי %":
                                    rng = "=Mivzak|TBL!last_pcg" + s;
                                    xlApp.Cells[rownr + 1, Realcol] = rng;
                                    break;
                                case "סטופלוס":
                                    rng = drow[column.ColumnName].ToString();
                                    // The format is added only for a non-empty value. When this
                                    // cell is greater than column C of the same row, the font
                                    // becomes bold and the given font and fill colors apply. The
                                    // value itself is written after the format is added.
                                    if (rng!="")
                                    {Excel.Range xlRng1 = (Excel.Range)xlApp.Cells[rownr + 1, Realcol];
                                    oConditionValue = xlRng1.FormatConditions.Add(Excel.XlFormatConditionType.xlCellValue, Excel.XlFormatConditionOperator.xlGreater, "=$" + GetExcelIndexToLetter(2) + "$" + realrow.ToString(),""); 
                                    oConditionValue.Font.Bold = "TRUE";
                                    oConditionValue.Font.Color = 16777215;
                                    oConditionValue.Interior.Color = 255;}
                                    xlApp.Cells[rownr + 1, Realcol] = rng;
                                    break;
                                case "סטופלוס %":
                                    rng = "=TRUNC((($" + GetExcelIndexToLetter(2) + "$" + realrow.ToString()
                                                     + "/$" + GetExcelIndexToLetter(5) + "$" + realrow.ToString() + ")-1)*100,2)&\"%\"";
                                    xlApp.Cells[rownr + 1, Realcol] = rng;
                                    break;
                                case "יעד מינימלי":
                                    rng = drow[column.ColumnName].ToString();
                                    if(rng!="")
                                    {Excel.Range xlRng2 = (Excel.Range)xlApp.Cells[rownr + 1, Realcol];
                                    // Same pattern as the earlier case, but the format applies
                                    // when this cell is less than column C.
                                    oConditionValue = xlRng2.FormatConditions.Add(Excel.XlFormatConditionType.xlCellValue, Excel.XlFormatConditionOperator.xlLess, "=$" + GetExcelIndexToLetter(2) + "$" + realrow.ToString(), ""); 
                                    oConditionValue.Font.Bold = "TRUE";
                                    oConditionValue.Font.Color = 16777215;
                                    oConditionValue.Interior.Color = 32768;
                                    }
                                    xlApp.Cells[rownr + 1, Realcol] = rng;
                                    break;
                                case "יעד מינ. %":
                                    rng = "=TRUNC((($" + GetExcelIndexToLetter(2) + "$" + realrow.ToString()
                                                     + "/$" + GetExcelIndexToLetter(6) + "$" + realrow.ToString() + ")-1)*100,2)&\"%\"";
                                    xlApp.Cells[rownr + 1, Realcol] = rng;
                                    break;
                                case "יעד מקסימלי":
                                    rng = drow[column.ColumnName].ToString();
                                    if (rng != "")
                                    {
                                        Excel.Range xlRng3 = (Excel.Range)xlApp.Cells[rownr + 1, Realcol];
                                        // Applies the same less-than test and colors as the
                                        // previous case.
                                        oConditionValue = xlRng3.FormatConditions.Add(Excel.XlFormatConditionType.xlCellValue, Excel.XlFormatConditionOperator.xlLess, "=$" + GetExcelIndexToLetter(2) + "$" + realrow.ToString(), "");
                                        oConditionValue.Font.Bold = "TRUE";
                                        oConditionValue.Font.Color = 16777215;
                                        oConditionValue.Interior.Color = 32768;
                                    }
                                    xlApp.Cells[rownr + 1, Realcol] = rng;
                                    break;
                                case "יעד מקס. %":
                                    rng = "=TRUNC((($" + GetExcelIndexToLetter(2) + "$" + realrow.ToString()
                                                     + "/$" + GetExcelIndexToLetter(7) + "$" + realrow.ToString() + ")-1)*100,2)&\"%\"";
                                    xlApp.Cells[rownr + 1, Realcol] = rng;
                                    break;
                                default:
                                    rng = drow[column.ColumnName].ToString();
                                    // Only values containing both "%" and a hyphen have the sign
                                    // moved, so "3.5%-" becomes "-3.5%". Unlike Export, other
                                    // hyphenated text stays as it is.
                                    if (rng.Contains("%") && rng.Contains("-"))
                                        rng = "-"+rng.Replace("-", "");
                                    xlApp.Cells[rownr + 1, Realcol] = rng;
                                    break;
                            }
                        }
                    }
                }

                // Returns with Excel open and unsaved, as Export does.
                return true;
            }
            catch
            { return false; }
            finally
            {
                Thread.CurrentThread.CurrentCulture = prevCI;
            }
        }

        /// <summary>
        /// Writes the flagged columns to filename as UTF-16 text with a byte order mark, replacing
        /// any existing file. Every field, the last included, is followed by a tab, so each line
        /// ends with a tab before the line break. Values are not escaped, so a tab or line break
        /// inside a value splits fields or lines.
        /// </summary>
        public static bool ExportTSV(string filename, DataTable dt, bool[] outcol, string[] headers, bool includeHeader)
        {
            System.IO.StreamWriter sw = null;
            try
            {
                sw = new System.IO.StreamWriter(filename, false, UnicodeEncoding.Unicode);
                string fieldsep = "\t";

                int colnr = 0;
                if (includeHeader)
                {
                    foreach (DataColumn column in dt.Columns)
                    {
                        if (outcol[colnr])
                            sw.Write(headers[colnr] + fieldsep);
                        colnr++;
                    }
                    // Ends the header line. When includeHeader is false nothing is written here,
                    // and the first line is the first data row.
                    sw.WriteLine("");
                }

                int rownr = 0;
                string s;
                foreach (DataRow drow in dt.Rows)
                {
                    rownr++;
                    colnr = 0;
                    foreach (DataColumn column in dt.Columns)
                    {
                        colnr++;
                        if (outcol[colnr - 1])
                        {
                            s = drow[column.ColumnName].ToString();
                            // Uses the same sign rule as ExportTBL's default case: "3.5%-" becomes
                            // "-3.5%".
                            if (s.Contains("%") && s.Contains("-"))
                                s = "-" + s.Replace("-", "");
                            sw.Write(s + fieldsep);

                        }
                    }

                    sw.WriteLine("");
                }

                // Close flushes the buffered text, so the file may be incomplete on disk until
                // this point.
                sw.Close();
                return true;
            }
            catch
            {
                // The file is released even when writing stops partway.
                if (sw != null)
                    sw.Close();
                return false;
            }
        }


    }
}

/// <summary>
/// Converts between plain strings and base64 DES cipher text. Encrypt and Decrypt derive the key
/// and IV the same way, so each reverses only the other's output.
/// </summary>
public class Crypto
{
    /// <summary>
    /// Reverses Encrypt: it base64-decodes the input, runs it through a DES decryptor into a memory
    /// stream and reads the bytes as UTF-8.
    /// </summary>
    public static string Decrypt(string stringToDecrypt, string sEncryptionKey)
    {
        byte[] key = { };
        // This IV must match the one in Encrypt byte for byte, or the first block decrypts
        // differently.
        byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
        byte[] inputByteArray = new byte[stringToDecrypt.Length];
        try
        {
            // Only the first 8 characters of the key count, taken as UTF-8 bytes, so "abcdefgh1"
            // and "abcdefgh2" give the same key. A non-ASCII character among those 8 yields more
            // than 8 bytes, which DES rejects, and the method returns null.
            key = System.Text.Encoding.UTF8.GetBytes(sEncryptionKey.Substring(0, 8));
            var des = new System.Security.Cryptography.DESCryptoServiceProvider();
            inputByteArray = Convert.FromBase64String(stringToDecrypt);
            var ms = new System.IO.MemoryStream();
            var cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateDecryptor(key, IV), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock processes the last block and strips its padding. Without it, the
            // final bytes would be missing from ms.
            cs.FlushFinalBlock();
            return Encoding.UTF8.GetString(ms.ToArray());
        }
        catch (System.Exception)
        {
            // A key shorter than 8 characters, bad base64 or a failed decryption gives null, never
            // text that could pass for the plain text.
            return null;
        }
    }

    public static string Encrypt(string stringToEncrypt, string SEncryptionKey)
    {
        byte[] key = { };
        byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
        try
        {
            // The key is derived as in Decrypt, from the first 8 characters as UTF-8 bytes.
            key = System.Text.Encoding.UTF8.GetBytes(SEncryptionKey.Substring(0, 8));
            var des = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] inputByteArray = Encoding.UTF8.GetBytes(stringToEncrypt);
            var ms = new System.IO.MemoryStream();
            var cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateEncryptor(key, IV), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            // The cipher text is padded to whole 8-byte blocks before base64 encoding. A 5-byte
            // input gives 8 bytes, or 12 base64 characters, and an 8-byte input gives 16 bytes, or
            // 24 characters.
            return Convert.ToBase64String(ms.ToArray());
        }
        catch (System.Exception)
        {
            // A key shorter than 8 characters gives null, never text that could pass for cipher text.
            return null;
        }
    }   
}
