// Stand-in for Microsoft.Office.Interop.Excel, the Office primary interop assembly that drives Excel through COM
// (neither Excel nor COM exists under Mono). It has only the members that frmImportGuest (002_FrontOffice) and
// frmExcelItemImportInv (001_Main) call, and reads and writes the workbook files itself through NPOI:
// legacy .xls (HSSF) and .xlsx (XSSF). Rows and columns are 1-based here as in Excel, 0-based in NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlWorkbookNormal = -4143 }
    public enum XlSaveAsAccessMode { xlExclusive = 3 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>Closes the workbooks still open, without saving them.</summary>
        public void Quit()
        {
            foreach (Workbook b in Workbooks.open.ToArray())
                b.Close();
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> open = new List<Workbook>();

        /// <summary>A new book with one empty sheet, "Sheet1" (only Missing is passed as the template).</summary>
        public Workbook Add(object Template = null)
        {
            IWorkbook book = new HSSFWorkbook();
            book.CreateSheet("Sheet1");
            return Track(new Workbook(this, book, null));
        }

        /// <summary>Loads an .xls or .xlsx file (the kind is taken from its content); the file is not kept open.</summary>
        public Workbook Open(string Filename) =>
            Track(new Workbook(this, WorkbookFactory.Create(new MemoryStream(File.ReadAllBytes(Filename))), Filename));

        private Workbook Track(Workbook b) { open.Add(b); return b; }
    }

    public class Workbook
    {
        private readonly Workbooks owner;
        internal readonly IWorkbook book;
        private string path;
        private readonly Dictionary<(short, string), ICellStyle> derived = new Dictionary<(short, string), ICellStyle>();

        internal Workbook(Workbooks owner, IWorkbook book, string path) { this.owner = owner; this.book = book; this.path = path; }

        public Sheets Sheets => new Sheets(this);
        public Sheets Worksheets => Sheets;

        /// <summary>
        /// Writes the book to Filename. FileFormat xlWorkbookNormal means legacy .xls; without a format the
        /// extension decides (.xlsx or .xls). A book is written in the kind it has in memory (Add gives .xls).
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            string name = (string)Filename;
            bool xls = FileFormat is XlFileFormat f ? f == XlFileFormat.xlWorkbookNormal
                : !string.Equals(Path.GetExtension(name), ".xlsx", StringComparison.OrdinalIgnoreCase);
            if (xls != book is HSSFWorkbook)
                throw new NotSupportedException("Converting a workbook between .xls and .xlsx is not supported.");
            using (FileStream s = File.Create(name))
                book.Write(s);
            path = name;
        }

        /// <summary>SaveChanges true saves to Filename or to the book's own file first.</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (SaveChanges is true && (Filename as string ?? path) is string name)
                using (FileStream s = File.Create(name))
                    book.Write(s);
            book.Close();
            owner.open.Remove(this);
        }

        /// <summary>A cell style like src (null = default) with one change (key) applied, made once per pair.</summary>
        internal ICellStyle Derive(ICellStyle src, string key, Action<ICellStyle> change)
        {
            if (src != null && src.Index == 0) src = null;
            if (derived.TryGetValue((src?.Index ?? -1, key), out ICellStyle st))
                return st;
            st = book.CreateCellStyle();
            if (src != null)
                st.CloneStyleFrom(src);
            change(st);
            return derived[(src?.Index ?? -1, key)] = st;
        }
    }

    public class Sheets
    {
        private readonly Workbook wb;
        internal Sheets(Workbook wb) { this.wb = wb; }

        [IndexerName("_Default")]
        public Worksheet this[int Index] => get_Item(Index);
        public Worksheet get_Item(int Index) => new Worksheet(wb, wb.book.GetSheetAt(Index - 1));
    }

    public interface _Worksheet
    {
        Range UsedRange { get; }
    }

    public class Worksheet : _Worksheet
    {
        internal readonly Workbook wb;
        internal readonly ISheet sheet;
        internal readonly int maxRow, maxCol;

        internal Worksheet(Workbook wb, ISheet sheet)
        {
            this.wb = wb;
            this.sheet = sheet;
            maxRow = wb.book.SpreadsheetVersion.LastRowIndex;
            maxCol = wb.book.SpreadsheetVersion.LastColumnIndex;
        }

        public Range Cells => new Range(this, 0, 0, maxRow, maxCol, 'x');
        public Range Columns => new Range(this, 0, 0, maxRow, maxCol, 'c');
        public RangeIndexer Range => new RangeIndexer(this);

        /// <summary>The rectangle spanned by two A1-style cell names (Cell2 may be left out).</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            CellReference a = new CellReference((string)Cell1), b = Cell2 is string s ? new CellReference(s) : a;
            return new Range(this, Math.Min(a.Row, b.Row), Math.Min(a.Col, b.Col), Math.Max(a.Row, b.Row), Math.Max(a.Col, b.Col), 'x');
        }

        /// <summary>The rectangle around every row and cell present in the sheet (A1 for an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                int r1 = -1, r2 = -1, c1 = int.MaxValue, c2 = -1;
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null)
                        continue;
                    if (r1 < 0)
                        r1 = r;
                    r2 = r;
                    if (row.FirstCellNum >= 0)
                    {
                        c1 = Math.Min(c1, row.FirstCellNum);
                        c2 = Math.Max(c2, row.LastCellNum - 1);
                    }
                }
                if (c2 < 0)
                    c1 = c2 = 0;
                return new Range(this, Math.Max(r1, 0), c1, Math.Max(r2, 0), c2, 'x');
            }
        }

        /// <summary>The cell at 0-based (r, c); a new one takes the row's format, else the column's, as in Excel.</summary>
        internal ICell Cell(int r, int c)
        {
            IRow row = sheet.GetRow(r) ?? sheet.CreateRow(r);
            ICell cell = row.GetCell(c);
            if (cell == null)
            {
                cell = row.CreateCell(c);
                ICellStyle st = row.RowStyle ?? sheet.GetColumnStyle(c);
                if (st != null)
                    cell.CellStyle = st;
            }
            return cell;
        }

        public struct RangeIndexer
        {
            private readonly Worksheet ws;
            internal RangeIndexer(Worksheet ws) { this.ws = ws; }
            public Range this[object Cell1, object Cell2 = null] => ws.get_Range(Cell1, Cell2);
        }
    }

    /// <summary>
    /// A rectangle of a sheet, 0-based and inclusive. kind says what Count and the indexer step over:
    /// 'x' cells, 'r' rows, 'c' columns.
    /// </summary>
    public class Range
    {
        private readonly Worksheet ws;
        private readonly int r1, c1, r2, c2;
        private readonly char kind;

        internal Range(Worksheet ws, int r1, int c1, int r2, int c2, char kind)
        {
            this.ws = ws; this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2; this.kind = kind;
        }

        internal IWorkbook Book => ws.wb.book;
        public Range Rows => new Range(ws, r1, c1, r2, c2, 'r');
        public Range Columns => new Range(ws, r1, c1, r2, c2, 'c');
        public Range Cells => new Range(ws, r1, c1, r2, c2, 'x');
        public Range EntireRow => new Range(ws, r1, 0, r2, ws.maxCol, 'r');
        public Range EntireColumn => new Range(ws, 0, c1, ws.maxRow, c2, 'c');
        public int Count => kind == 'r' ? r2 - r1 + 1 : kind == 'c' ? c2 - c1 + 1 : (r2 - r1 + 1) * (c2 - c1 + 1);

        /// <summary>
        /// The n-th row/column of a Rows/Columns range, else the cell (RowIndex, ColumnIndex) counted from the
        /// range's top left. Assigning stores the value in that cell.
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get => At(RowIndex, ColumnIndex);
            set => At(RowIndex, ColumnIndex).SetValue((object)value);
        }

        private Range At(object rowIndex, object columnIndex)
        {
            int i = Convert.ToInt32(rowIndex) - 1;
            if (kind == 'r')
                return new Range(ws, r1 + i, c1, r1 + i, c2, 'r');
            if (kind == 'c')
                return new Range(ws, r1, c1 + i, r2, c1 + i, 'c');
            int j = Convert.ToInt32(columnIndex) - 1;
            return new Range(ws, r1 + i, c1 + j, r1 + i, c1 + j, 'x');
        }

        private void SetValue(object v)
        {
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++)
                {
                    ICell cell = ws.Cell(r, c);
                    if (v is bool b)
                        cell.SetCellValue(b);
                    else if (v == null || v is string)
                        cell.SetCellValue((string)v);
                    else
                        cell.SetCellValue(Convert.ToDouble(v));
                }
        }

        /// <summary>
        /// The top-left cell's value: null when blank, double for numbers and dates, string, bool, or for an
        /// error the Int32 code Excel gives (-2146826281 for #DIV/0!). Formulas give their cached result.
        /// </summary>
        public object Value2
        {
            get
            {
                ICell cell = ws.sheet.GetRow(r1)?.GetCell(c1);
                if (cell == null)
                    return null;
                switch (cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType)
                {
                    case CellType.Numeric: return cell.NumericCellValue;
                    case CellType.String: return cell.StringCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    case CellType.Error: return -2146828288 + 2000 + cell.ErrorCellValue;
                    default: return null;
                }
            }
        }

        public Font Font => new Font(this);

        public string NumberFormat
        {
            set => Format("f" + value, st => st.DataFormat = ws.wb.book.CreateDataFormat().GetFormat(value));
        }

        /// <summary>Width in characters of the default font's digits; Excel stores it with 5 pixels of padding (7-pixel digits).</summary>
        public double ColumnWidth
        {
            set
            {
                for (int c = c1; c <= c2; c++)
                    ws.sheet.SetColumnWidth(c, (int)((value * 7 + 5) / 7 * 256));
            }
        }

        /// <summary>
        /// Applies a format change the way Excel does: whole rows get a row format, whole columns a column
        /// format, and the cells inside (existing ones, plus the crossings of formatted rows and columns) get it too.
        /// </summary>
        internal void Format(string key, Action<ICellStyle> change)
        {
            Workbook wb = ws.wb;
            ISheet sh = ws.sheet;
            bool wholeRows = c1 == 0 && c2 == ws.maxCol, wholeColumns = r1 == 0 && r2 == ws.maxRow;
            if (wholeRows)
                for (int r = r1; r <= r2; r++)
                {
                    IRow row = sh.GetRow(r) ?? sh.CreateRow(r);
                    row.RowStyle = wb.Derive(row.RowStyle, key, change);
                }
            if (wholeColumns)
                for (int c = c1; c <= c2; c++)
                    sh.SetDefaultColumnStyle(c, wb.Derive(sh.GetColumnStyle(c), key, change));
            int last = wholeColumns ? sh.LastRowNum : r2;
            for (int r = wholeColumns ? sh.FirstRowNum : r1; r <= last && r >= 0; r++)
            {
                IRow row = sh.GetRow(r);
                if (row == null && (wholeRows || wholeColumns))
                    continue;
                for (int c = c1; c <= c2; c++)
                {
                    ICellStyle colStyle = sh.GetColumnStyle(c);
                    bool crossing = (wholeColumns && row.IsFormatted) || (wholeRows && colStyle != null && colStyle.Index != 0);
                    if (row?.GetCell(c) != null || crossing || !(wholeRows || wholeColumns))
                    {
                        ICell cell = ws.Cell(r, c);
                        cell.CellStyle = wb.Derive(cell.CellStyle, key, change);
                    }
                }
            }
        }
    }

    public class Font
    {
        private readonly Range range;
        internal Font(Range range) { this.range = range; }

        public bool Bold
        {
            set => range.Format("b" + value, st =>
            {
                IWorkbook book = range.Book;
                IFont old = st.GetFont(book), f = book.CreateFont();
                f.FontName = old.FontName;
                f.FontHeight = old.FontHeight;
                f.Color = old.Color;
                f.IsItalic = old.IsItalic;
                f.IsBold = value;
                st.SetFont(f);
            });
        }
    }
}
