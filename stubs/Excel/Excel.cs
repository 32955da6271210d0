// Stand-in for the Excel interop types that PridaZa.ExcelTools drives. Excel is a host program
// that cannot run here and is not rebuilt: this keeps what an export gives it (cell values and
// formulas, bold, format conditions) so that it can be read back, and shows nothing.
using System.Collections.Generic;

namespace Excel
{
    public enum XlFormatConditionType { xlCellValue }

    public enum XlFormatConditionOperator { xlGreater, xlLess }

    public class ApplicationClass
    {
        // Every application started, in order, so a caller can read back what was written.
        public static readonly List<ApplicationClass> Started = new List<ApplicationClass>();

        // Ranges by address, "B3" for a cell or "A1:D1" for a span.
        public readonly Dictionary<string, Range> Ranges = new Dictionary<string, Range>();
        public readonly Workbooks Workbooks = new Workbooks();
        public bool Visible;
        public bool DisplayAlerts = true;

        public ApplicationClass()
        {
            Started.Add(this);
        }

        public ApplicationClass Application
        {
            get { return this; }
        }

        public Range Cells
        {
            get { return new Range(this); }
        }

        public Range get_Range(object cell1, object cell2)
        {
            return At(cell1 + ":" + cell2);
        }

        internal Range At(string address)
        {
            Range r;
            if (!Ranges.TryGetValue(address, out r))
                Ranges[address] = r = new Range(this);
            return r;
        }
    }

    public class Workbooks
    {
        // The stand-in has one sheet, which the application's Cells and get_Range reach.
        public void Add(object template)
        {
        }
    }

    public class Range
    {
        private readonly ApplicationClass app;
        public readonly Font Font = new Font();
        public readonly FormatConditions FormatConditions = new FormatConditions();
        public object Value;

        internal Range(ApplicationClass app)
        {
            this.app = app;
        }

        // Cells[row, column]: reading gives that cell, writing stores its value or formula.
        public object this[object row, object column]
        {
            get { return app.At(ColumnLetters((int)column) + row); }
            set { app.At(ColumnLetters((int)column) + row).Value = value; }
        }

        private static string ColumnLetters(int column)
        {
            string s = "";
            for (; column > 0; column = (column - 1) / 26)
                s = (char)('A' + (column - 1) % 26) + s;
            return s;
        }
    }

    public class Font
    {
        public object Bold;
        public object Color;
    }

    public class Interior
    {
        public object Color;
    }

    public class FormatConditions : List<FormatCondition>
    {
        public FormatCondition Add(XlFormatConditionType type, XlFormatConditionOperator op, object formula1, object formula2)
        {
            FormatCondition c = new FormatCondition { Type = type, Operator = op, Formula1 = formula1, Formula2 = formula2 };
            Add(c);
            return c;
        }
    }

    public class FormatCondition
    {
        public XlFormatConditionType Type;
        public XlFormatConditionOperator Operator;
        public object Formula1, Formula2;
        public readonly Font Font = new Font();
        public readonly Interior Interior = new Interior();
    }
}
