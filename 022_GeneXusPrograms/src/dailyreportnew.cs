/*
 * Builds a PDF from the bericht counters of one tbcountry, tbdatum and TbArt and saves it under
 * the given path. execute copies the arguments into fields, initialize prepares the document,
 * fonts and cursor buffers, and executePrivate draws the headings with HEADER and then reads
 * cursor 0. Each row of that cursor is one brand and model group, with its 24 counter sums already
 * added by the query. Every row goes to LINE, which draws it and calls HEADER for a new page when
 * the current one is full; AV20Y is the vertical position the two share.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace GeneXus.Programs {
   /// <summary>
   /// The daily report of a country, day and report type (TbArt): the counters of table bericht
   /// (TS, VK, ATM and GAR; current year AJ and previous year VJ; day TG, month KM and year KJ)
   /// summed per brand and model group, with a total per brand and a grand total, written as a
   /// PDF to the path given.
   /// </summary>
   public class dailyreportnew : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own. It makes its own context and sets IsMain, so
      /// cleanup also closes the connections.
      /// </summary>
      public dailyreportnew( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Used when another program calls the procedure. It shares the caller's context, and IsMain
      /// false leaves the connections open for the caller.
      /// </summary>
      public dailyreportnew( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before executePrivate, which needs the document, fonts and buffers it
      /// creates. No field taken from the arguments is changed, so the ref parameters come back as
      /// passed.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref DateTime aP1_tbdatum ,
                           ref short aP2_TbArt ,
                           ref string aP3_PathArchivos )
      {
         this.AV8tbcountry = aP0_tbcountry;
         this.AV9tbdatum = aP1_tbdatum;
         this.AV10TbArt = aP2_TbArt;
         this.AV11PathArchivos = aP3_PathArchivos;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV8tbcountry;
         aP1_tbdatum=this.AV9tbdatum;
         aP2_TbArt=this.AV10TbArt;
         aP3_PathArchivos=this.AV11PathArchivos;
      }

      void executePrivate( )
      {
         HEADER();
         /* Using cursor P004A2 */
         pr_default.execute(0, new Object[] {AV8tbcountry, AV9tbdatum, AV10TbArt});
         // Status 101 ends the loop. readNext at the end of each pass refills the P004A2 buffers
         // with the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A140tbFabrikat = P004A2_A140tbFabrikat[0];
            A139tbModGrup = P004A2_A139tbModGrup[0];
            // A brand break prints the total of the brand before and the name of the next.
            if ( StringUtil.StrCmp(A140tbFabrikat, AV12tbFabrikat) != 0 )
            {
               // AV12tbFabrikat starts empty, so the first brand has no earlier total to print.
               if ( StringUtil.StrCmp(AV12tbFabrikat, "") != 0 )
               {
                  LINE( "Total "+StringUtil.Trim( AV13tbFabrikatName), AV15Brand, true);
               }
               AV12tbFabrikat = A140tbFabrikat;
               // When Marcas has no row, the LEFT JOIN gives a null name, and the trimmed brand
               // code is shown instead.
               AV13tbFabrikatName = (P004A2_n141tbFabrikatName[0] ? StringUtil.Trim( A140tbFabrikat) : StringUtil.Trim( P004A2_A141tbFabrikatName[0]));
               // A new zeroed array starts the sums of the next brand; the old one has already
               // been printed.
               AV15Brand = new long[24];
               LINE( AV13tbFabrikatName, null, true);
            }
            // getResults allocates a new array for every row, so later fetches do not change the
            // array this field refers to.
            AV14Values = P004A2_Values[0];
            // Each of the 24 sums goes into both the brand total and the grand total. For example,
            // a model group with 3 in slot 0 and a brand total of 5 so far gives a brand total of
            // 8.
            for ( int i = 0 ; i < 24 ; i++ )
            {
               AV15Brand[i] = AV15Brand[i] + AV14Values[i];
               AV16Total[i] = AV16Total[i] + AV14Values[i];
            }
            // Model group rows are indented three spaces. When MarcasModelo has no name, they show
            // the trimmed code instead.
            LINE( "   "+(P004A2_n142tbModGrupName[0] ? StringUtil.Trim( A139tbModGrup) : StringUtil.Trim( P004A2_A142tbModGrupName[0])), AV14Values, false);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Closes the last brand if any row was read. With no rows, only the Total line of zeros
         // is printed.
         if ( StringUtil.StrCmp(AV12tbFabrikat, "") != 0 )
         {
            LINE( "Total "+StringUtil.Trim( AV13tbFabrikatName), AV15Brand, true);
         }
         LINE( "Total", AV16Total, true);
         // Config.MapPath resolves the trimmed path, and the folder is created first so it exists
         // before Save writes the file. Close follows Save.
         string path = Config.MapPath( StringUtil.Trim( AV11PathArchivos));
         System.IO.Directory.CreateDirectory( System.IO.Path.GetDirectoryName( path));
         AV17Document.Save( path);
         AV17Document.Close();
         cleanup();
      }

      /// <summary>
      /// A new landscape page with the title and the column headings.
      /// </summary>
      protected void HEADER( )
      {
         // Each call adds a page and replaces AV18Gfx, so all later drawing goes to the newest
         // page.
         PdfPage page = AV17Document.AddPage();
         page.Size = PdfSharp.PageSize.A4;
         page.Orientation = PdfSharp.PageOrientation.Landscape;
         AV18Gfx = XGraphics.FromPdfPage(page);
         AV19Height = page.Height.Point;
         // Y is measured in points from the top: the title is drawn at 30, group labels in 43 to
         // 55, column labels in 55 to 67, the rule at 68 and the first row at 70.
         AV20Y = 30;
         AV18Gfx.DrawString("Daily Report "+StringUtil.Trim( AV8tbcountry)+"  "+AV9tbdatum.ToString("dd/MM/yyyy")+"  TbArt "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10TbArt), 4, 0)), AV21Title, XBrushes.Black, new XPoint(30, AV20Y));
         AV20Y = AV20Y + 22;
         string[] groups = new string[] {"TS", "VK", "ATM", "GAR"};
         string[] columns = new string[] {"AJ TG", "AJ KM", "AJ KJ", "VJ TG", "VJ KM", "VJ KJ"};
         // Four groups of six columns give the 24 value columns. Column g*6+c starts at
         // LabelWidth+(g*6+c)*ColumnWidth, so VK (g=1) spans 329 to 488.
         for ( int g = 0 ; g < 4 ; g++ )
         {
            AV18Gfx.DrawString(groups[g], AV22Bold, XBrushes.Black, new XRect(LabelWidth+g*6*ColumnWidth, AV20Y-9, 6*ColumnWidth, 12), XStringFormats.Center);
            for ( int c = 0 ; c < 6 ; c++ )
            {
               AV18Gfx.DrawString(columns[c], AV23Font, XBrushes.Black, new XRect(LabelWidth+(g*6+c)*ColumnWidth, AV20Y+3, ColumnWidth-2, 12), XStringFormats.CenterRight);
            }
         }
         AV20Y = AV20Y + 18;
         // The rule ends at 170+24*26.5 = 806 points, the right edge of the last column.
         AV18Gfx.DrawLine(XPens.Black, 30, AV20Y-2, LabelWidth+24*ColumnWidth, AV20Y-2);
      }

      /// <summary>
      /// One row: a label and, when given, the 24 counters.
      /// </summary>
      protected void LINE( string label ,
                           long[] values ,
                           bool bold )
      {
         // Starts a new page when the next 12-point row would reach within 30 points of the page
         // height stored by HEADER.
         if ( AV20Y + 12 > AV19Height - 30 )
         {
            // The row then goes on the new page, below the repeated headings.
            HEADER();
         }
         XFont font = (bold ? AV22Bold : AV23Font);
         // The label box is 138 points wide (LabelWidth-32) and starts at x 30. The values sit
         // right-aligned in boxes ColumnWidth-2 wide.
         AV18Gfx.DrawString(label, font, XBrushes.Black, new XRect(30, AV20Y, LabelWidth-32, 12), XStringFormats.CenterLeft);
         // A null values array, as passed for the brand name row, draws only the label.
         if ( values != null )
         {
            for ( int i = 0 ; i < 24 ; i++ )
            {
               // Each number is formatted with no decimals in a width of 10 and then trimmed, so
               // 1234 prints as 1234 with no padding.
               AV18Gfx.DrawString(StringUtil.Trim( StringUtil.Str( (decimal)(values[i]), 10, 0)), font, XBrushes.Black, new XRect(LabelWidth+i*ColumnWidth, AV20Y, ColumnWidth-2, 12), XStringFormats.CenterRight);
            }
         }
         AV20Y = AV20Y + 12;
      }

      /// <summary>
      /// Closes the connections only for a standalone run; ExitApp follows in both cases.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // PdfSharp's font resolver is process-wide, so this one is set only when no resolver is
         // set yet.
         if ( GlobalFontSettings.FontResolver == null )
         {
            GlobalFontSettings.FontResolver = new dailyreportnew_fonts();
         }
         AV12tbFabrikat = "";
         AV13tbFabrikatName = "";
         AV15Brand = new long[24];
         AV16Total = new long[24];
         AV17Document = new PdfDocument();
         AV17Document.Info.Title = "Daily Report";
         AV21Title = new XFont("Report", 12, XFontStyleEx.Bold);
         AV22Bold = new XFont("Report", 7, XFontStyleEx.Bold);
         AV23Font = new XFont("Report", 7, XFontStyleEx.Regular);
         P004A2_A140tbFabrikat = new string[] {""} ;
         P004A2_A141tbFabrikatName = new string[] {""} ;
         P004A2_n141tbFabrikatName = new bool[] {false} ;
         P004A2_A139tbModGrup = new string[] {""} ;
         P004A2_A142tbModGrupName = new string[] {""} ;
         P004A2_n142tbModGrupName = new bool[] {false} ;
         P004A2_Values = new long[][] {new long[24]} ;
         A140tbFabrikat = "";
         A139tbModGrup = "";
         // The arrays are passed in getResults's buffer order, so slot 6 is P004A2_Values.
         // getResults writes into these same arrays, and executePrivate reads them after each
         // fetch.
         pr_default = new DataStoreProvider(context, new dailyreportnew__default(),
            new Object[][] {
                new Object[] {
               P004A2_A140tbFabrikat, P004A2_A141tbFabrikatName, P004A2_n141tbFabrikatName, P004A2_A139tbModGrup, P004A2_A142tbModGrupName, P004A2_n142tbModGrupName, P004A2_Values
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// LabelWidth is the x at which the first value column starts; each of the 24 value columns
      /// is ColumnWidth points wide.
      /// </summary>
      private const double LabelWidth = 170 ;
      private const double ColumnWidth = 26.5 ;
      private short AV10TbArt ;
      private string AV8tbcountry ;
      private string AV11PathArchivos ;
      private string AV12tbFabrikat ;
      private string AV13tbFabrikatName ;
      private string A140tbFabrikat ;
      private string A139tbModGrup ;
      private DateTime AV9tbdatum ;
      private long[] AV14Values ;
      private long[] AV15Brand ;
      private long[] AV16Total ;
      private double AV19Height ;
      /// <summary>
      /// The current vertical drawing position on the page, shared by HEADER and LINE.
      /// </summary>
      private double AV20Y ;
      private PdfDocument AV17Document ;
      private XGraphics AV18Gfx ;
      private XFont AV21Title ;
      private XFont AV22Bold ;
      private XFont AV23Font ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P004A2_A140tbFabrikat ;
      private string[] P004A2_A141tbFabrikatName ;
      private bool[] P004A2_n141tbFabrikatName ;
      private string[] P004A2_A139tbModGrup ;
      private string[] P004A2_A142tbModGrupName ;
      private bool[] P004A2_n142tbModGrupName ;
      private long[][] P004A2_Values ;
   }

   /// <summary>
   /// The fonts of the report come with the PDF package (PdfSharp.WPFonts), so the report needs no
   /// fonts of the machine: every family is the package's sans serif face.
   /// </summary>
   public class dailyreportnew_fonts : IFontResolver
   {
      /// <summary>
      /// Ignores familyName and isItalic: every request maps to either the regular or the bold
      /// face.
      /// </summary>
      public FontResolverInfo ResolveTypeface( string familyName ,
                                               bool isBold ,
                                               bool isItalic )
      {
         return new FontResolverInfo(isBold ? "SegoeWPBold" : "SegoeWP");
      }

      public byte[] GetFont( string faceName )
      {
         // Any face name other than SegoeWPBold gets the regular font data.
         return (faceName == "SegoeWPBold" ? PdfSharp.WPFonts.FontDataHelper.SegoeWPBold : PdfSharp.WPFonts.FontDataHelper.SegoeWP);
      }
   }

   public class dailyreportnew__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004A2;
            prmP004A2 = new Object[] {
            new ParDef("@AV8tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV9tbdatum",GXType.Date,8,0) ,
            new ParDef("@AV10TbArt",GXType.Int16,4,0)
            };
            // The LEFT JOINs keep bericht rows whose brand or model group has no name row. The
            // order columns tbFabrikatOrder and tbModGrupOrder are grouped on so the rows can be
            // sorted by them. Sorting by brand first keeps each brand's rows together, which the
            // brand break in executePrivate needs.
            def= new CursorDef[] {
                new CursorDef("P004A2", "SELECT T1.[tbFabrikat], T2.[tbFabrikatName], T1.[tbModGrup], T3.[tbModGrupName], SUM(T1.[tbTS_AJ_TG]), SUM(T1.[tbTS_AJ_KM]), SUM(T1.[tbTS_AJ_KJ]), SUM(T1.[tbTS_VJ_TG]), SUM(T1.[tbTS_VJ_KM]), SUM(T1.[tbTS_VJ_KJ]), SUM(T1.[tbVK_AJ_TG]), SUM(T1.[tbVK_AJ_KM]), SUM(T1.[tbVK_AJ_KJ]), SUM(T1.[tbVK_VJ_TG]), SUM(T1.[tbVK_VJ_KM]), SUM(T1.[tbVK_VJ_KJ]), SUM(T1.[tbATM_AJ_TG]), SUM(T1.[tbATM_AJ_KM]), SUM(T1.[tbATM_AJ_KJ]), SUM(T1.[tbATM_VJ_TG]), SUM(T1.[tbATM_VJ_KM]), SUM(T1.[tbATM_VJ_KJ]), SUM(T1.[tbGAR_AJ_TG]), SUM(T1.[tbGAR_AJ_KM]), SUM(T1.[tbGAR_AJ_KJ]), SUM(T1.[tbGAR_VJ_TG]), SUM(T1.[tbGAR_VJ_KM]), SUM(T1.[tbGAR_VJ_KJ]) FROM (([bericht] T1 WITH (NOLOCK) LEFT JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[tbFabrikat] = T1.[tbFabrikat]) LEFT JOIN [MarcasModelo] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[tbFabrikat] = T1.[tbFabrikat] AND T3.[tbModGrup] = T1.[tbModGrup]) WHERE T1.[tbCountry] = @AV8tbcountry and T1.[tbDatum] = @AV9tbdatum and T1.[tbArt] = @AV10TbArt GROUP BY T2.[tbFabrikatOrder], T1.[tbFabrikat], T2.[tbFabrikatName], T3.[tbModGrupOrder], T1.[tbModGrup], T3.[tbModGrupName] ORDER BY T2.[tbFabrikatOrder], T1.[tbFabrikat], T3.[tbModGrupOrder], T1.[tbModGrup] ",false, GxErrorMask.GX_NOMASK, false, this,prmP004A2,100, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 5 to 28 hold the 24 SUMs in the same order as HEADER's columns, so index
               // g*6+c is group g, column c. For example, VK VJ KM is index 10, read from column
               // 15.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 30);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  long[] values = new long[24];
                  for ( int i = 0 ; i < 24 ; i++ )
                  {
                     values[i] = rslt.getLong(5+i);
                  }
                  ((long[][]) buf[6])[0] = values;
                  return;
         }
      }

   }

}
