// Stand-in for Microsoft Excel driven through Office interop (Microsoft.Office.Interop.Excel), a host
// program that does not run here. It declares only the members the export code calls. A workbook
// keeps the values written to its cells; SaveAs writes every sheet to the named file as plain text:
// a "[sheet name]" line, then one line a row, from row 1, with the cells separated by tabs.
// Formatting (colours, fonts, alignment, column widths) is accepted and dropped. Like the host, the
// application runs as a process named Excel, which the calling code finds and ends once it is done.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum Constants { xlLeft }

    public enum XlSaveAsAccessMode { xlNoChange }

    public class ApplicationClass
    {
        public ApplicationClass()
        {
            string strHost = Path.Combine(Path.GetTempPath(), "Excel");
            if (!File.Exists(strHost))
            {
                File.Copy("/bin/sleep", strHost);
            }
            Process.Start(new ProcessStartInfo(strHost, "600") { UseShellExecute = false });
        }

        public Workbooks Workbooks { get; } = new Workbooks();
    }

    public class Workbooks
    {
        public Workbook Add(object template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        public Workbook()
        {
            Sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
        }

        public Sheets Sheets { get; } = new Sheets();

        public Sheets Worksheets
        {
            get { return Sheets; }
        }

        public void SaveAs(object filename, object fileFormat, object password, object writeResPassword, object readOnlyRecommended,
            object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru, object textCodepage,
            object textVisualLayout, object local)
        {
            using (StreamWriter writer = new StreamWriter((string)filename))
            {
                foreach (Worksheet sheet in Sheets.List)
                {
                    writer.WriteLine("[" + sheet.Name + "]");
                    int intColumns = sheet.Cells.Values.Keys.Select(cell => cell.Item2).DefaultIfEmpty(0).Max();
                    int intRows = sheet.Cells.Values.Keys.Select(cell => cell.Item1).DefaultIfEmpty(0).Max();
                    for (int intRow = 1; intRow <= intRows; intRow++)
                    {
                        writer.WriteLine(string.Join("\t", Enumerable.Range(1, intColumns).Select(column =>
                        {
                            object value;
                            return sheet.Cells.Values.TryGetValue(Tuple.Create(intRow, column), out value) ? Convert.ToString(value) : "";
                        })));
                    }
                }
            }
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();

        public int Count
        {
            get { return List.Count; }
        }

        /// <summary>A sheet by its position, from 1, or by its name.</summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public object this[object index]
        {
            get { return index is string ? List.First(sheet => sheet.Name == (string)index) : List[Convert.ToInt32(index) - 1]; }
        }

        public object get_Item(object index)
        {
            return this[index];
        }

        /// <summary>Adds a sheet after the one given, or at the end.</summary>
        public object Add(object before, object after, object count, object type)
        {
            Worksheet sheet = new Worksheet { Name = "Sheet" + (List.Count + 1) };
            int intIndex = List.IndexOf(after as Worksheet);
            List.Insert(intIndex < 0 ? List.Count : intIndex + 1, sheet);
            return sheet;
        }
    }

    public interface _Worksheet
    {
        Range Columns { get; }
    }

    public class Worksheet : _Worksheet
    {
        public string Name { get; set; }

        public Range Cells { get; } = new Range();

        public Range Columns { get; } = new Range();

        public Range get_Range(object cell1, object cell2)
        {
            return new Range();
        }

        /// <summary>The range between two cells, as Range["A1", "B2"].</summary>
        public RangeSelector Range { get; } = new RangeSelector();

        public void Activate()
        {
        }
    }

    public class Range
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();

        /// <summary>The cell at a row and column, from 1; setting it sets the cell's value.</summary>
        public object this[object row, object column]
        {
            get
            {
                object value;
                Values.TryGetValue(Tuple.Create(Convert.ToInt32(row), Convert.ToInt32(column)), out value);
                return value;
            }
            set
            {
                // As in the host, a leading apostrophe marks the value as text and is not kept.
                string strValue = value as string;
                Values[Tuple.Create(Convert.ToInt32(row), Convert.ToInt32(column))] = strValue != null && strValue.StartsWith("'") ? strValue.Substring(1) : value;
            }
        }

        public Interior Interior { get; } = new Interior();

        public Font Font { get; } = new Font();

        public object HorizontalAlignment { get; set; }

        public object AutoFit()
        {
            return true;
        }
    }

    public class RangeSelector
    {
        public Range this[object cell1, object cell2]
        {
            get { return new Range(); }
        }
    }

    public class Interior
    {
        public object ColorIndex { get; set; }
    }

    public class Font
    {
        public object Size { get; set; }

        public object Bold { get; set; }

        public object Color { get; set; }
    }
}
