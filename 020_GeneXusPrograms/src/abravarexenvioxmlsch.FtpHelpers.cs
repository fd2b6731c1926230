/*
 * Drives a command-line FTP client by writing script files and batch wrappers under c:\galnetra,
 * then acts on the results. S241 lists the remote origin folder into Sch.lst and, for each valid
 * name, runs S231 and may pass the file to cargaarchivossinprocesar. S251 downloads the file named
 * in AV12ArchivoNombre and renames it on the server into an in/ folder. S191 records a vehicle at
 * a dealer destination, inserting a row and logging an event through S261 when the first cursor
 * finds nothing. The routines share the FTP settings fields and the returnInSub flag, which each
 * routine resets on entry.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class abravarexenvioxmlsch : GXProcedure
   {
      protected void S241( )
      {
         /* 'ABRE_CONEXION' Routine */
         returnInSub = false;
         // Each dfwptxt writes one script line and each dfwnext ends it, so ftp -s reads the
         // commands in this order: open, user, password, cd, mls, y, quit.
         AV37i = (short)(this.context.FileIOInstance.dfwopen("c:\\galnetra\\LeeSch.cfg", "", "", (short)(0), ""));
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = this.context.FileIOInstance.dfwptxt("open "+StringUtil.Trim( AV50ParFTPServer), (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = this.context.FileIOInstance.dfwptxt(StringUtil.Trim( AV51ParFTPUser), (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = this.context.FileIOInstance.dfwptxt(StringUtil.Trim( AV46ParFTPPasswd), (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         AV114Texto = "cd "+StringUtil.Trim( AV49ParFTPRutaOrigen);
         AV37i = this.context.FileIOInstance.dfwptxt(AV114Texto, (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         // mls writes the remote file names into the local Sch.lst, which the loop below reads.
         // The following y line is the next input the client reads after mls.
         AV37i = this.context.FileIOInstance.dfwptxt("mls . c:\\galnetra\\Sch.lst", (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = this.context.FileIOInstance.dfwptxt("y", (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = this.context.FileIOInstance.dfwptxt("quit", (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = (short)(this.context.FileIOInstance.dfwclose());
         // The batch only wraps the ftp call, so Shell can start it. The cfg file is deleted after
         // the run; the batch file is left in place.
         AV37i = (short)(this.context.FileIOInstance.dfwopen("c:\\galnetra\\LeeSch.Bat", "", "", (short)(0), ""));
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = this.context.FileIOInstance.dfwptxt("ftp -s:c:\\galnetra\\LeeSch.cfg", (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = (short)(this.context.FileIOInstance.dfwclose());
         AV37i = (short)(GXUtil.Shell("c:\\galnetra\\LeeSch.bat", 1, 0));
         AV37i = GXUtil.Sleep(1);
         GxFile cfgFile = new GxFile(this.context.GetPhysicalPath());
         cfgFile.Source = "c:\\galnetra\\LeeSch.cfg";
         cfgFile.Delete();
         // Reads the listing one line at a time, up to 200 characters per record; dfrnext returns
         // 0 while a line is available.
         AV37i = (short)(this.context.FileIOInstance.dfropen("c:\\galnetra\\Sch.lst", 200, "", "", ""));
         while ( this.context.FileIOInstance.dfrnext() == 0 )
         {
            GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt(out AV43Nombre, 150));
            AV37i = GXt_int1;
            AV43Nombre = StringUtil.Trim( AV43Nombre);
            // Some servers prefix names with ./, for example ./A.xml becomes A.xml.
            AV43Nombre = StringUtil.StringReplace( AV43Nombre, "./", "");
            // Names that fail the check are skipped silently; the loop moves on to the next line.
            if ( ! NombreArchivoFtpValido( AV43Nombre) )
            {
               continue;
            }
            AV12ArchivoNombre = AV43Nombre;
            S231 ();
            // A return here leaves the routine before dfrclose runs.
            if ( returnInSub )
            {
               return;
            }
            AV55ParMetodo = StringUtil.Upper( AV55ParMetodo);
            // This reduces to: AV8ArchivoProcesado equals 1 and the upper-cased method is one of
            // AV, TI, VI, DO, MO, DL, DR, DS or IR. For example, method "do" becomes "DO" and
            // qualifies.
            if ( ! ( ( AV8ArchivoProcesado != 1 ) || ( ( StringUtil.StrCmp(AV55ParMetodo, "AV") != 0 ) && ( StringUtil.StrCmp(AV55ParMetodo, "TI") != 0 ) && ( StringUtil.StrCmp(AV55ParMetodo, "VI") != 0 ) && ( StringUtil.StrCmp(AV55ParMetodo, "DO") != 0 ) && ( StringUtil.StrCmp(AV55ParMetodo, "MO") != 0 ) && ( StringUtil.StrCmp(AV55ParMetodo, "DL") != 0 ) && ( StringUtil.StrCmp(AV55ParMetodo, "DR") != 0 ) && ( StringUtil.StrCmp(AV55ParMetodo, "DS") != 0 ) && ( StringUtil.StrCmp(AV55ParMetodo, "IR") != 0 ) ) ) )
            {
               new cargaarchivossinprocesar(context ).execute(  AV112tbcountry,  AV12ArchivoNombre,  AV55ParMetodo,  "",  0) ;
            }
         }
         AV37i = this.context.FileIOInstance.dfrclose();
      }

      protected void S251( )
      {
         /* 'GET_SCH' Routine */
         returnInSub = false;
         // Uses the same check as the listing loop, because the name is placed in get and rename
         // lines where a space or line break would change the command.
         if ( ! NombreArchivoFtpValido( StringUtil.Trim( AV12ArchivoNombre)) )
         {
            return;
         }
         // The route is concatenated directly with in/, so it needs its own trailing slash: a
         // route of /data/ and a file A.xml give /data/in/A.xml.
         AV15copia = StringUtil.Trim( AV47ParFTPRuta)+"in/"+StringUtil.Trim( AV12ArchivoNombre);
         AV37i = (short)(this.context.FileIOInstance.dfwopen("c:\\galnetra\\GetSch.cfg", "", "", (short)(0), ""));
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = this.context.FileIOInstance.dfwptxt("open "+StringUtil.Trim( AV50ParFTPServer), (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = this.context.FileIOInstance.dfwptxt(StringUtil.Trim( AV51ParFTPUser), (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = this.context.FileIOInstance.dfwptxt(StringUtil.Trim( AV46ParFTPPasswd), (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         // ascii sets text transfer mode before the get.
         AV37i = this.context.FileIOInstance.dfwptxt("ascii", (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         AV114Texto = "cd "+StringUtil.Trim( AV49ParFTPRutaOrigen);
         AV37i = this.context.FileIOInstance.dfwptxt(AV114Texto, (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         AV114Texto = "get "+StringUtil.Trim( AV12ArchivoNombre)+" "+StringUtil.Trim( AV29Destino);
         AV37i = this.context.FileIOInstance.dfwptxt(AV114Texto, (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         // After the download, the remote file is moved to AV15copia. This takes it out of the
         // origin folder, so a later listing no longer returns it.
         AV114Texto = "rename "+StringUtil.Trim( AV12ArchivoNombre)+" "+StringUtil.Trim( AV15copia);
         AV37i = this.context.FileIOInstance.dfwptxt(AV114Texto, (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = this.context.FileIOInstance.dfwptxt("quit", (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = (short)(this.context.FileIOInstance.dfwclose());
         AV37i = (short)(this.context.FileIOInstance.dfwopen("c:\\galnetra\\GetSch.Bat", "", "", (short)(0), ""));
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = this.context.FileIOInstance.dfwptxt("ftp -s:c:\\galnetra\\GetSch.cfg", (short)0);
         AV37i = this.context.FileIOInstance.dfwnext();
         AV37i = (short)(this.context.FileIOInstance.dfwclose());
         AV37i = (short)(GXUtil.Shell("c:\\galnetra\\GetSch.bat", 1, 0));
         AV37i = GXUtil.Sleep(1);
         GxFile cfgFile = new GxFile(this.context.GetPhysicalPath());
         cfgFile.Source = "c:\\galnetra\\GetSch.cfg";
         cfgFile.Delete();
      }

      protected void S191( )
      {
         /* 'MARCA_VEHI_ENALMACEN' Routine */
         returnInSub = false;
         // This flag stays 0 unless cursor P005D8 reports a status other than 101 (not found).
         // Only the 0 case inserts a new row.
         AV154GXLvl1787 = 0;
         n702Sch_DestinoGD = false;
         /* Using cursor P005D8 */
         pr_default.execute(6, new Object[] {n702Sch_DestinoGD, AV63DealerCode, AV112tbcountry, AV65Sch_Vin});
         if ( (pr_default.getStatus(6) != 101) )
         {
            AV154GXLvl1787 = 1;
         }
         pr_default.close(6);
         // Marks Log_Privotro as changed in the smart cache, so cached reads of that table are
         // refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro");
         if ( AV154GXLvl1787 == 0 )
         {
            // Each false n-flag marks its paired attribute as non-null for the insert. VKZ is
            // fixed to V, and the entry date is the current date.
            A179tbCountry = AV112tbcountry;
            A588Sch_Vin = AV65Sch_Vin;
            A702Sch_DestinoGD = AV63DealerCode;
            n702Sch_DestinoGD = false;
            A617Sch_FechaIngreso = Gx_date;
            n617Sch_FechaIngreso = false;
            A705Tgt_VKZ = "V";
            n705Tgt_VKZ = false;
            /* Using cursor P005D9 */
            pr_default.execute(7, new Object[] {A179tbCountry, A588Sch_Vin, n617Sch_FechaIngreso, A617Sch_FechaIngreso, n702Sch_DestinoGD, A702Sch_DestinoGD, n705Tgt_VKZ, A705Tgt_VKZ});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro");
            // Status 1 from the insert is reported through Gx_err and the GXM_noupdate message.
            // The event is logged in either case.
            if ( (pr_default.getStatus(7) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            S261 ();
            if ( returnInSub )
            {
               return;
            }
         }
      }

      protected void S261( )
      {
         /* 'GRABA_EVENTO' Routine */
         returnInSub = false;
         // The literals are copied into temporaries because plog_crearevento takes every argument
         // by ref.
         GXt_char2 = "Cargado WS";
         GXt_char3 = "DO Destino";
         GXt_int1 = 1;
         new plog_crearevento(context ).execute( ref  AV112tbcountry, ref  AV65Sch_Vin, ref  Gx_date, ref  GXt_char2, ref  GXt_char3, ref  GXt_int1, ref  AV123Sch_EveZona, ref  AV122Sch_EveCalle, ref  AV121Sch_EvePosicion, ref  AV120Sch_EveEstadoGP) ;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure is the main program, not when another
         // caller invoked it.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Rejects whitespace, control characters and double quotes, so the name stays a single
      /// argument on a single FTP script line. An empty string has no characters to reject and
      /// returns true.
      /// </summary>
      private static bool NombreArchivoFtpValido( string nombre )
      {
         foreach ( char c in nombre )
         {
            if ( char.IsWhiteSpace( c) || char.IsControl( c) || ( c == '"' ) )
            {
               return false;
            }
         }
         return true;
      }

   }

}
