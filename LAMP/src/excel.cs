/*
 * Writes DataTables to Excel files, reads sheets back into DataTables, and fills a copied template
 * workbook cell by cell. SetCreateExcel, exportExcel and ReadExcel each do their whole job in one
 * call. Template filling works in a fixed order: ExportExcel or ExportExcel_WARNING opens the
 * workbook into the instance fields, the ExportText and ExportImage methods write into it, and
 * ExportExcelSaveExit saves it, quits Excel and releases the objects. Calling a write method
 * before one of the open methods fails, because workbook is still null. The fields are shared
 * across these calls, so two exports on one instance cannot overlap.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using ClosedXML.Excel;
using System.Data.OleDb;
using System.IO;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataTable = System.Data.DataTable;

namespace LAMP
{
    class excel
    {
        /// <summary>
        /// Set by ExportExcel or ExportExcel_WARNING and used until ExportExcelSaveExit. The write
        /// methods reassign the fields from worksheets to shape on every call and release them
        /// right away.
        /// </summary>
        private Application excelApplication = null;
        private Workbooks workbooks = null;
        private Workbook workbook = null;
        private Sheets worksheets = null;
        private Worksheet worksheet = null;
        private Range cells = null;
        private Range cell = null;
        private Shapes shapes = null;
        private Shape shape = null;

        /// <summary>
        /// Created on the first call to Instance and returned on every later call.
        /// </summary>
        private static excel exInstance;
        /// <summary>
        /// Builds the file through Excel interop: column names go in row 1 and the data starts in
        /// row 2. If dt has no rows, even the header is skipped and an empty sheet is saved. Any
        /// failure is shown in a message box rather than thrown.
        /// </summary>
        public void SetCreateExcel(DataTable dt, string strFilePath)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            Workbooks excelWorkBooks = null;
            Workbook excelWorkBook = null;
            Worksheet worksheet = null;
            Range range = null;
            try
            {
                excelApp = new Application();

                // 엑셀 파일 생성
                excelWorkBooks = excelApp.Workbooks;
                excelWorkBook = excelWorkBooks.Add(true);

                worksheet = (Worksheet)excelWorkBook.ActiveSheet;
                 
                // Sheet row for the next data row. For example, three DataTable rows land in sheet
                // rows 2, 3 and 4.
                int idx = 2;
                if (dt.Rows.Count > 0)
                {
                    // 해더 부분.
                    for (int col = 0; col < dt.Columns.Count; col++)
                    {
                        worksheet.Cells[1, col + 1] = dt.Columns[col].ColumnName;
                    }// for(col)


                    // 내용.
                    for (int row = 0; row < dt.Rows.Count; row++)
                    {
                        for (int col = 0; col < dt.Columns.Count; col++)
                        {
                            // Every value is written as the text from ToString, so numbers and
                            // dates arrive as strings and DBNull becomes an empty cell.
                            worksheet.Cells[idx, col + 1] = dt.Rows[row][col].ToString();
                        }// for(col)

                        idx++;
                    }// for(row)
                }// if

                //셀 너비 자동 조절
                range = worksheet.Range["A1", "IV1"];
                // Columns A through IV cover the first 256 columns, so only columns within that
                // span are autofitted.
                range.EntireColumn.AutoFit();

                excelApp.UserControl = false;
                excelApp.Visible = false; //창을 보이지 않게 설정합니다. Visible = true(화면보이기)
                                          //엑셀 화면이 보일 필요가 없는 경우 보이지 않도록 할 수 있습니다

                // 엑셀 파일 저장
                excelWorkBook.SaveAs(strFilePath, XlFileFormat.xlWorkbookNormal, null, null, false, false,
                    XlSaveAsAccessMode.xlShared, false, false, null, null, null);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }
            finally
            {
                // Closes without saving, because the SaveAs above has already written the file. An
                // error while closing is ignored so that Quit and the releases still run.
                try
                {
                    if (excelWorkBook != null)
                        excelWorkBook.Close(false);
                }
                catch { }
                if (excelApp != null)
                    excelApp.Quit();

                // releaseObject passes over an object never obtained, as ExportExcelSaveExit relies on.
                releaseObject(range);
                releaseObject(worksheet);
                releaseObject(excelWorkBook);
                releaseObject(excelWorkBooks);
                releaseObject(excelApp);
            }
        }


        /// <summary>
        /// Uses ClosedXML, so Excel does not need to be installed. The sheet is named after the
        /// file name without its extension, so "C:\out\report.xlsx" gives a sheet called "report".
        /// </summary>
        public void exportExcel(DataTable dt, String strFilePath)
        {
            var workbook = new XLWorkbook();
            workbook.Worksheets.Add(dt, System.IO.Path.GetFileNameWithoutExtension(strFilePath));
            workbook.SaveAs(strFilePath);

        }

        public static excel Instance()
        {
            if (exInstance == null)
            {
                exInstance = new excel();
            }
            return exInstance;
        }

        public DataTable ReadExcel(string strFilePath, int sheetNum)
        {
            // sheetNum is a 0-based index in tab order; the first row supplies the column names.
            using (XLWorkbook workbook = new XLWorkbook(strFilePath))
            {
                return workbook.Worksheet(sheetNum + 1).RangeUsed().AsTable().AsNativeDataTable();
            }
        }

        /// <summary>
        /// Reads through the ACE OLE DB provider with HDR=YES, so the first row becomes the column
        /// names. If no sheet name contains sheetName, the result is an empty DataTable with no
        /// columns.
        /// </summary>
        public DataTable ReadExcel(string strFilePath, string sheetName)
        {
            DataTable result = new DataTable();
            string excelConnStr = "Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + strFilePath
            + ";Extended Properties='Excel 8.0;HDR=YES;';";

            OleDbConnection excelConn = new OleDbConnection(excelConnStr); excelConn.Open();

            // The name array has a null in every slot that did not match, so all nulls means no
            // sheet matched.
            if(ExcelSheetNames(strFilePath, sheetName).All(name => name == null))
            {
                
            }
            else
            {
                // The match is by substring: with sheetName "Data", a sheet called "RawData" also
                // matches. The first match in schema order is the one queried. The "$" is added
                // back because OLE DB addresses a worksheet as [Name$].
                String query = "SELECT * FROM [" + ExcelSheetNames(strFilePath, sheetName).First(name => name != null) + "$]";

                OleDbCommand excelCmd = new OleDbCommand(query, excelConn);
                OleDbDataAdapter excelDataAdapter = new OleDbDataAdapter(excelCmd);

                excelDataAdapter.Fill(result);

                excelConn.Close();
                excelConn.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Returns every table name the provider reports, in schema order, which need not be the
        /// order of the tabs. Returns null if the provider gives no schema table.
        /// </summary>
        public string[] ExcelSheetNames(string excelFile)
        {
            string[] excelSheets = null;

            string connectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + excelFile + ";Extended Properties='Excel 8.0;HDR=YES;';", excelFile);

            using (OleDbConnection connection = new OleDbConnection
                    (connectionString))
            {
                DataTable datatable = new DataTable();

                try
                {
                        connection.Open();
                        datatable =
                            connection.GetOleDbSchemaTable
                                    (OleDbSchemaGuid.Tables, null);
                        if (datatable == null)
                        {
                            return null;
                        }

                        excelSheets = new String[datatable.Rows.Count];

                        for (int i = 0; i < datatable.Rows.Count; i++)
                        {
                            // TABLE_NAME values come quoted and suffixed, such as "'My Sheet$'".
                            // Trimming the quotes and removing every "$" leaves "My Sheet".
                            excelSheets[i] = datatable.Rows[i]["TABLE_NAME"]
                                .ToString().Trim(new char[] { '\'' }).Replace
                                ("$", "");
                        }
                }
                finally
                {
                        datatable.Dispose();
                }
            }
            return excelSheets;
        }

        /// <summary>
        /// The returned array keeps one slot per schema row and leaves null where a name does not
        /// match. For example, with sheetName "Data" and rows "Data$" and "Summary$", the result is
        /// ["Data", null]. ReadExcel depends on these nulls.
        /// </summary>
        public string[] ExcelSheetNames(string excelFile,string sheetName)
        {
            string[] excelSheets = null;

            string connectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + excelFile + ";Extended Properties='Excel 8.0;HDR=YES;';", excelFile);

            using (OleDbConnection connection = new OleDbConnection
                    (connectionString))
            {
                DataTable datatable = new DataTable();

                try
                {

                        connection.Open();
                        datatable =
                            connection.GetOleDbSchemaTable
                                    (OleDbSchemaGuid.Tables, null);
                        if (datatable == null)
                        {
                            return null;
                        }

                        excelSheets = new String[datatable.Rows.Count];

                        for (int i = 0; i < datatable.Rows.Count; i++)
                        {
                            // Entries that contain "_xlnm#Print_Area" are print-area names, not
                            // sheets, so they are skipped even when they contain sheetName.
                            if (datatable.Rows[i]["TABLE_NAME"]
                                .ToString().Contains(sheetName) && !datatable.Rows[i]["TABLE_NAME"]
                                .ToString().Contains("_xlnm#Print_Area"))
                            excelSheets[i] = datatable.Rows[i]["TABLE_NAME"]
                                .ToString().Trim(new char[] { '\'' }).Replace
                                ("$", "");
                        }
                }
                finally
                {
                     datatable.Dispose();
                }
            }
            return excelSheets;
        }

        /// <summary>
        /// sheetNum indexes the schema list, not the tab order. An index outside the list throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string ExcelSheetNames(string excelFile, int sheetNum)
        {
            string[] excelSheets = null;

            string connectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + excelFile + ";Extended Properties='Excel 8.0;HDR=YES;';", excelFile);


            using (OleDbConnection connection = new OleDbConnection
                   (connectionString))
            {
                DataTable datatable = new DataTable();

                try
                {

                        connection.Open();
                        datatable =
                            connection.GetOleDbSchemaTable
                                    (OleDbSchemaGuid.Tables, null);
                        if (datatable == null)
                        {
                            return null;
                        }

                        excelSheets = new String[datatable.Rows.Count];

                        for (int i = 0; i < datatable.Rows.Count; i++)
                        {
                            excelSheets[i] = datatable.Rows[i]["TABLE_NAME"]
                                .ToString().Trim(new char[] { '\'' }).Replace
                                ("$", "");
                        }
                }
                finally
                {
                        datatable.Dispose();

                }
            }
            return excelSheets[sheetNum];
        }

        /// <summary>
        /// rowIndex and columnIndex are 1-based Excel coordinates. align 0, 1 and 2 mean left,
        /// center and right; any other value keeps the cell's existing horizontal alignment.
        /// </summary>
        public void ExportTextToExcel(string sheetName, int rowIndex, int columnIndex, int align, string content)
        {
            // Turns Environment.NewLine into a bare "\n", which Excel shows as a line break inside
            // the cell.
            if (content != null)
                content = content.Replace(Environment.NewLine, "\n");

            worksheets = workbook.Worksheets;
            worksheet = worksheets[sheetName];
            cells = worksheet.Cells;
            cell = cells[rowIndex, columnIndex];
            cell.Value2 = content;
            cell.VerticalAlignment = XlVAlign.xlVAlignCenter;
            if (align == 0)
                cell.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            else if (align == 1)
                cell.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            else if (align == 2)
                cell.HorizontalAlignment = XlHAlign.xlHAlignRight;


            // Each object is released in the same call, so no interop reference is held between
            // writes. The fields still point at the released objects until the next assignment.
            releaseObject(cell);
            releaseObject(cells);
            releaseObject(worksheet);
            releaseObject(worksheets);
        }
        

        /// <summary>
        /// Writes the text into every cell of the range and then merges it. Excel keeps the
        /// upper-left value, and the DisplayAlerts = false set when the workbook was opened stops
        /// Excel from asking about the data it drops.
        /// </summary>
        public void ExportTextToExcel(string sheetName, string startcell, string endcell, int align, string content)
        {
            if (content != null)
                content = content.Replace(Environment.NewLine, "\n");

            worksheets = workbook.Worksheets;
            worksheet = worksheets[sheetName];
            cells = worksheet.Range[startcell, endcell];
            cells.Value2 = content;
            cells.VerticalAlignment = XlVAlign.xlVAlignCenter;
            if (align == 0)
                cells.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            else if (align == 1)
                cells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            else if (align == 2)
                cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
            cells.Merge();

            releaseObject(cells);
            releaseObject(worksheet);
            releaseObject(worksheets);
        }

        public void ExportTextToExcel_RowFit(string sheetName, string startcell, string endcell, int align, string content)
        {
            if (content != null)
                content = content.Replace(Environment.NewLine, "\n");

            worksheets = workbook.Worksheets;
            worksheet = worksheets[sheetName];
            cells = worksheet.Range[startcell, endcell];
            cells.Value2 = content;
            cells.VerticalAlignment = XlVAlign.xlVAlignCenter;
            if (align == 0)
                cells.HorizontalAlignment = XlHAlign.xlHAlignLeft;
            else if (align == 1)
                cells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            else if (align == 2)
                cells.HorizontalAlignment = XlHAlign.xlHAlignRight;
            cells.Merge();
            // Adjusts the row heights of the range after the merge, so wrapped multi-line text can
            // show.
            cells.Rows.AutoFit();
           
            releaseObject(cells);
            releaseObject(worksheet);
            releaseObject(worksheets);
        }

        /// <summary>
        /// Merges the range first so the picture can be placed over it and sized to its combined
        /// Left, Top, Width and Height. The picture is embedded rather than linked.
        /// </summary>
        public void ExportImageToExcel(string sheetName, string startcell, string endcell, string sourceImageFilePath)
        {
            worksheets = workbook.Worksheets;
            worksheet = worksheets[sheetName];
            cells = worksheet.Range[startcell, endcell];
            cells.Merge();

            shapes = worksheet.Shapes;
            // A missing image file is skipped silently, leaving only the merged empty range. The
            // shape field then still holds an earlier shape or null, and releaseObject swallows
            // any error from releasing it.
            if (File.Exists(sourceImageFilePath))
                shape = shapes.AddPicture(sourceImageFilePath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue,
                    cells.Left, cells.Top, cells.Width, cells.Height);

            releaseObject(cells);
            releaseObject(shape);
            releaseObject(shapes);
            releaseObject(worksheet);
            releaseObject(worksheets);
        }

        public void ExportExcel(string outFileName)
        {
            // runPath is joined to the template name by plain concatenation, so it must end with a
            // path separator. The copy overwrites outFileName.
            System.IO.File.Copy(LAMP.Properties.Settings.Default.runPath + "base.xlsx", outFileName, true);
            // Clears attributes such as read-only that the copy may bring from the template, so
            // the later SaveAs can write over the file.
            System.IO.File.SetAttributes(outFileName, FileAttributes.Normal);
            excelApplication = new Application();
            excelApplication.Visible = false;
            excelApplication.DisplayAlerts = false;
            workbooks = excelApplication.Workbooks;
            workbook = workbooks.Open(outFileName);
        }

        public void ExportExcel_WARNING(string outFileName)
        {
            // File.Copy without the overwrite flag throws if the target exists, so any existing
            // file is deleted first.
            if (System.IO.File.Exists(outFileName))
                System.IO.File.Delete(outFileName);

            System.IO.File.Copy(LAMP.Properties.Settings.Default.runPath + "warning_base.xlsx", outFileName);               
            excelApplication = new Application();
            excelApplication.Visible = false;
            excelApplication.DisplayAlerts = false;   
            workbooks = excelApplication.Workbooks;
            workbook = workbooks.Open(outFileName);
        }

        /// <summary>
        /// Usually called with the same path that was opened, so the file is saved in place. The
        /// releases run child before parent, after Quit.
        /// </summary>
        public void ExportExcelSaveExit(string outFileName)
        {
            workbook.SaveAs(outFileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            excelApplication.Quit();

            releaseObject(cell);
            releaseObject(cells);
            releaseObject(shape);
            releaseObject(shapes);
            releaseObject(worksheet);
            releaseObject(worksheets);
            releaseObject(workbook);
            releaseObject(workbooks);
            releaseObject(excelApplication);
        }


        /// <summary>
        /// ReleaseComObject throws for null or non-COM arguments, and the catch swallows that.
        /// Assigning null clears only the local parameter, so the caller's field keeps its
        /// reference.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch { obj = null; }
            finally { }
        }
    }
}
