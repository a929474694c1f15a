// Stand-in for Microsoft.Office.Interop.Excel, the COM interop of the Excel program, with the types
// and members excel.cs uses. Excel is a host program and there is no COM here: creating an
// Application fails as it does on a machine without Excel, so nothing behind it is ever reached.
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application()
        {
            // REGDB_E_CLASSNOTREG: the class of the program is not registered on this machine.
            throw new COMException("Excel을 실행할 수 없습니다: 이 컴퓨터에는 Excel과 COM이 없습니다.", unchecked((int)0x80040154));
        }

        public Workbooks Workbooks { get; }
        public bool UserControl { get; set; }
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public void Quit() { }
    }

    public interface Workbooks
    {
        Workbook Add(object Template);
        Workbook Open(string Filename);
    }

    public interface Workbook
    {
        object ActiveSheet { get; }
        Sheets Worksheets { get; }
        void Close(object SaveChanges);
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
    }

    public interface Sheets
    {
        Worksheet this[object Index] { get; }
    }

    public interface Worksheet
    {
        Range Cells { get; }
        /// <summary>Indexed as Range[cell1, cell2], through Range's own indexer.</summary>
        Range Range { get; }
        Shapes Shapes { get; }
    }

    public interface Range
    {
        /// <summary>A cell by row and column, or a range by its corner cells; set with a value.</summary>
        dynamic this[object Cell1, object Cell2] { get; set; }
        Range EntireColumn { get; }
        Range Rows { get; }
        object Value2 { get; set; }
        object VerticalAlignment { get; set; }
        object HorizontalAlignment { get; set; }
        float Left { get; }
        float Top { get; }
        float Width { get; }
        float Height { get; }
        void AutoFit();
        void Merge();
    }

    public interface Shapes
    {
        Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height);
    }

    public interface Shape { }

    public enum XlFileFormat { xlWorkbookNormal }
    public enum XlSaveAsAccessMode { xlNoChange, xlShared }
    public enum XlVAlign { xlVAlignCenter }
    public enum XlHAlign { xlHAlignLeft, xlHAlignCenter, xlHAlignRight }
}
