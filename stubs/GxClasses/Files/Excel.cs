// Stand-in for the external Excel objects that the code calls (ExcelPackage, ExcelPos, ExcelWorksheet):
// open a workbook (.xlsx), take one of its worksheets by position and read the value of a cell as
// text, over the EPPlus package (4.5.3.3). Paths of the code are mapped to this machine like every
// file name (Config.MapPath, case ignored).
using System;
using System.Globalization;
using System.IO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using OfficeOpenXml;

namespace GeneXus.Programs
{
   public class SdtExcelPackage
   {
      internal ExcelPackage Package;

      public SdtExcelPackage(IGxContext context) { }

      /// <summary>Opens the workbook of the file; no file (or no path) gives no workbook, whose
      /// worksheets have no cells.</summary>
      public void excelpackageopen(string path)
      {
         dispose();
         string p = GxPath.Resolve(Config.Folder, path);
         if (File.Exists(p)) Package = new ExcelPackage(new FileInfo(p));
      }

      public void dispose()
      {
         if (Package != null) Package.Dispose();
         Package = null;
      }
   }

   public class SdtExcelPos
   {
      public SdtExcelPos(IGxContext context) { }

      /// <summary>The worksheet at a position of the workbook, counted from 1.</summary>
      public SdtExcelWorksheet excelposition(int index, SdtExcelPackage package)
      {
         var sheet = new SdtExcelWorksheet(null);
         sheet.Sheet = package.Package?.Workbook.Worksheets[index];
         return sheet;
      }
   }

   public class SdtExcelWorksheet
   {
      internal ExcelWorksheet Sheet;

      public SdtExcelWorksheet(IGxContext context) { }

      /// <summary>The cell of a row and column, counted from 1.</summary>
      public SdtExcelCell cell(int row, int column)
      {
         return new SdtExcelCell(Sheet == null ? null : Sheet.Cells[row, column].Value);
      }
   }

   /// <summary>A cell's value as text: numbers in the invariant form ("5", "1.5"), an empty cell "".</summary>
   public class SdtExcelCell
   {
      public SdtExcelCell(object value)
      {
         gxTpr_Value = value == null ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
      }

      public string gxTpr_Value { get; set; }
   }
}
