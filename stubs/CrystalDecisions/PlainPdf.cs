// Part of the Crystal Reports stand-in: writes lines of text as a plain PDF (Helvetica, A4 pages),
// which is what ExportToDisk hands back for ExportFormatType.PortableDocFormat.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// Builds one content stream per 60 lines (an empty list still gives one blank page, through i
    /// == 0) and numbers the objects as catalog 1, pages 2 and font 3, then page p as 4+2p with its
    /// contents as 5+2p, recording each object's byte offset for the xref table.
    /// </summary>
    internal static class PlainPdf
    {
        private const int LinesPerPage = 60;

        public static byte[] Write(IList<string> lines)
        {
            var pages = new List<string>();
            for (int i = 0; i == 0 || i < lines.Count; i += LinesPerPage)
            {
                var content = new StringBuilder("BT /F1 9 Tf 11 TL 30 810 Td\n");
                for (int j = i; j < lines.Count && j < i + LinesPerPage; j++)
                    content.Append('(').Append(Escape(lines[j])).Append(") Tj T*\n");
                content.Append("ET");
                pages.Add(content.ToString());
            }
            var objects = new List<string>();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            var kids = new StringBuilder();
            for (int p = 0; p < pages.Count; p++) kids.Append(4 + 2 * p).Append(" 0 R ");
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>");
            for (int p = 0; p < pages.Count; p++)
            {
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(pages[p]) + " >>\nstream\n" + pages[p] + "\nendstream");
            }
            var ms = new MemoryStream();
            var enc = Encoding.GetEncoding(1252);
            var offsets = new List<long>();
            Write(ms, enc, "%PDF-1.4\n");
            for (int o = 0; o < objects.Count; o++)
            {
                offsets.Add(ms.Position);
                Write(ms, enc, (o + 1) + " 0 obj\n" + objects[o] + "\nendobj\n");
            }
            long xref = ms.Position;
            var sb = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long off in offsets) sb.Append(off.ToString("0000000000")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Write(ms, enc, sb.ToString());
            return ms.ToArray();
        }

        private static string Escape(string s)
        {
            return s.Replace("\r", "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }

        private static void Write(Stream s, Encoding enc, string text)
        {
            byte[] b = enc.GetBytes(text);
            s.Write(b, 0, b.Length);
        }
    }
}
