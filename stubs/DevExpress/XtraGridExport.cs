// Stand-in for DevExpress XtraGrid export: a small replacement writing XLSX/XLS through NPOI and CSV as text,
// holding only the members the program uses. Not the vendor's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraGrid.Columns;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        public void ExportToXlsx(string path) { ExportWorkbook(new XSSFWorkbook(), path); }

        public void ExportToXls(string path) { ExportWorkbook(new HSSFWorkbook(), path); }

        /// <summary>
        /// Writes one flat sheet: a bold caption row and then one row per output row, with no group
        /// rows or group summaries, unlike the default data-aware XLS/XLSX export of DevExpress,
        /// which keeps the grid's grouping and summaries in the workbook.
        /// </summary>
        private void ExportWorkbook(IWorkbook workbook, string path)
        {
            try
            {
                List<GridColumn> objColumns = OutputColumns();
                ISheet objSheet = workbook.CreateSheet("Sheet1");
                ICellStyle objDateStyle = workbook.CreateCellStyle();
                objDateStyle.DataFormat = workbook.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
                ICellStyle objHeaderStyle = workbook.CreateCellStyle();
                IFont objBold = workbook.CreateFont();
                objBold.IsBold = true;
                objHeaderStyle.SetFont(objBold);
                IRow objRow = objSheet.CreateRow(0);
                for (int i = 0; i < objColumns.Count; i++)
                {
                    ICell objCell = objRow.CreateCell(i);
                    objCell.SetCellValue(ColumnText(objColumns[i]));
                    objCell.CellStyle = objHeaderStyle;
                    objSheet.SetColumnWidth(i, Math.Min(255, Math.Max(8, objColumns[i].Width / 7 + 2)) * 256);
                }
                int intRow = 1;
                foreach (object[] aobjValues in OutputRows(objColumns))
                {
                    objRow = objSheet.CreateRow(intRow++);
                    for (int i = 0; i < aobjValues.Length; i++)
                    {
                        object objValue = aobjValues[i];
                        if (objValue == null || objValue is DBNull) continue;
                        ICell objCell = objRow.CreateCell(i);
                        if (objValue is DateTime)
                        {
                            objCell.SetCellValue((DateTime)objValue);
                            objCell.CellStyle = objDateStyle;
                        }
                        else if (objValue is bool) objCell.SetCellValue((bool)objValue);
                        else if (IsNumeric(objValue.GetType())) objCell.SetCellValue(Convert.ToDouble(objValue, CultureInfo.InvariantCulture));
                        else objCell.SetCellValue(Convert.ToString(objValue, CultureInfo.CurrentCulture));
                    }
                }
                using (FileStream objStream = new FileStream(path, FileMode.Create, FileAccess.Write)) workbook.Write(objStream);
            }
            finally
            {
                workbook.Close();
            }
        }

        public void ExportToCsv(string path)
        {
            List<GridColumn> objColumns = OutputColumns();
            StringBuilder objText = new StringBuilder();
            objText.Append(string.Join(",", objColumns.Select(c => CsvField(ColumnText(c))))).Append("\r\n");
            foreach (object[] aobjValues in OutputRows(objColumns))
                objText.Append(string.Join(",", aobjValues.Select(v => CsvField(CsvText(v))))).Append("\r\n");
            File.WriteAllText(path, objText.ToString(), new UTF8Encoding(true));
        }

        private static string CsvText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (value is DateTime) return ((DateTime)value).ToString(CultureInfo.CurrentCulture);
            if (IsNumeric(value.GetType())) return Convert.ToString(value, CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static string CsvField(string text) =>
            text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
    }
}
