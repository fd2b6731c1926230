/*
 * Turns a receipt (RC) or stock-information (SI) request into an indented UTF-8 XML file, then
 * hands it to a command-line FTP upload. Each public entry point sets the type code and root name,
 * runs S161 to load FTP and schedule parameters and build the file name, logs the raw request
 * through cargaarchivossinprocesar with flag 0, then writes header, items and trailer through
 * S111, S131 and S141. Every line goes through S131, which writes the shared text field AV12Texto
 * to the file that S111 opened. S141 closes that file and calls S151 to build and run the FTP
 * script. After each subroutine the entry point checks returnInSub and stops through cleanup; on
 * success it marks every item, copies the request to its output field and logs again with flag 1.
 */
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Security;
using System.Text.RegularExpressions;
using System.Web.SessionState;

namespace GeneXus.Programs
{
    public partial class awsarchivosxml : GeneXus.Procedure.GXWebProcedure, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Order matters: S161 must run before S111, because S111 opens the path S161 leaves in
        /// AV62nombre, and S111 (through S121) fills the indent table the item loop reads.
        /// </summary>
        public void gxep_setrc( )
        {
            AV66Tipo = "RC";
            AV65Name = "Receipt";
            // Head fields are copied into shared fields that S161, S111 and S151 read, so they
            // must be set before any subroutine runs.
            AV69FileNamep = AV34RC.gxTpr_Head.gxTpr_Filename;
            AV15ForwarderNr = AV34RC.gxTpr_Head.gxTpr_Forwardernr;
            AV14ImporterNr = AV34RC.gxTpr_Head.gxTpr_Importernr;
            AV16RecordType = AV34RC.gxTpr_Head.gxTpr_Recordtype;
            /* Execute user subroutine: 'OBTIENEDATOS' */
            S161 ();
            // If a subroutine leaves returnInSub true, the request ends here; cleanup closes
            // connections and exits, so nothing below runs.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Logs the whole request as JSON, with flag 0, before any XML is written; the matching
            // call with flag 1 and empty text comes only after the upload subroutines have run.
            new cargaarchivossinprocesar(context ).execute(  AV101tbCountry,  AV69FileNamep,  AV16RecordType,  AV34RC.ToJSonString(false, true),  0) ;
            /* Execute user subroutine: 'PROCESAENCABEZADO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Items are 1-based: the index runs from 1 to Count, so an empty list writes only the
            // opening and closing Items lines.
            AV126GXV7 = 1;
            while ( AV126GXV7 <= AV34RC.gxTpr_Head.gxTpr_Items.Count )
            {
               AV74iRc = ((SdtRCReceipt_Head_Item)AV34RC.gxTpr_Head.gxTpr_Items.Item(AV126GXV7));
               // Index 3 holds nine spaces and index 4 twelve, placing Item under Items and its
               // fields one level deeper.
               AV12Texto = AV71Tab[3] + "<Item>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Text fields are trimmed and escaped with XmlTextValue; a value of just '-' ends
               // up as an empty element because S131 rewrites '>-<' to '><'.
               AV12Texto = AV71Tab[4] + "<Brand>" + XmlTextValue( StringUtil.Trim( AV74iRc.gxTpr_Brand)) + "</Brand>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // The year goes out unpadded and unescaped: 2023 becomes '2023', and 0 is written
               // as '0' rather than left out.
               AV12Texto = AV71Tab[4] + "<CommYear>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV74iRc.gxTpr_Commyear), 4, 0)) + "</CommYear>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // A CommNr of zero counts as absent and the element is omitted; otherwise it is
               // zero-padded to seven digits, so 1234 becomes '0001234'.
               if ( 0 != AV74iRc.gxTpr_Commnr )
               {
                  AV12Texto = AV71Tab[4] + "<CommNr>" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV74iRc.gxTpr_Commnr), 7, 0)), 7, "0") + "</CommNr>";
                  /* Execute user subroutine: 'PROCESATEXTO' */
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV12Texto = AV71Tab[4] + "<ChassisNr>" + XmlTextValue( StringUtil.Trim( AV74iRc.gxTpr_Chassisnr)) + "</ChassisNr>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV73Fecha = AV74iRc.gxTpr_Arrivaldate;
               // DateTime.MinValue stands for an empty date, so no ArrivalDate element is written
               // for it.
               if ( DateTime.MinValue != AV73Fecha )
               {
                  // Builds YYYY-MM-DD by hand: month and day are trimmed and left-padded to two
                  // digits, so month 3 becomes '03'.
                  AV70FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV73Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV73Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV73Fecha)), 10, 0)), 2, "0");
                  AV12Texto = AV71Tab[4] + "<ArrivalDate>" + StringUtil.Trim( AV70FechaStr) + "</ArrivalDate>";
                  /* Execute user subroutine: 'PROCESATEXTO' */
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV12Texto = AV71Tab[4] + "<DamageFlag>" + XmlTextValue( StringUtil.Trim( AV74iRc.gxTpr_Damageflag)) + "</DamageFlag>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12Texto = AV71Tab[4] + "<ForwarderKey>" + XmlTextValue( StringUtil.Trim( AV74iRc.gxTpr_Forwarderkey)) + "</ForwarderKey>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12Texto = AV71Tab[4] + "<Location>" + XmlTextValue( StringUtil.Trim( AV74iRc.gxTpr_Location)) + "</Location>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12Texto = AV71Tab[4] + "<VehicleKeyNr>" + XmlTextValue( StringUtil.Trim( AV74iRc.gxTpr_Vehiclekeynr)) + "</VehicleKeyNr>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12Texto = AV71Tab[3] + "</Item>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Each item is marked with Schcode '1' after its closing tag, so an item is marked
               // only once all its lines went through S131.
               AV74iRc.gxTpr_Schcode = "1";
               AV126GXV7 = (int)(AV126GXV7+1);
            }
            /* Execute user subroutine: 'PROCESATERMINA' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The output gets the same object whose items were just marked, then the request is
            // logged again with flag 1 and no text; by now S151 may have replaced AV69FileNamep.
            AV80rcout = AV34RC;
            new cargaarchivossinprocesar(context ).execute(  AV101tbCountry,  AV69FileNamep,  AV16RecordType,  "",  1) ;
            cleanup();
         }

         /// <summary>
         /// Same flow as gxep_setrc for the SI type: root element StockInformation, InventoryDate
         /// in place of ArrivalDate, and no DamageFlag or VehicleKeyNr.
         /// </summary>
         public void gxep_setsi( )
         {
            AV66Tipo = "SI";
            AV65Name = "StockInformation";
            AV69FileNamep = AV36SI.gxTpr_Head.gxTpr_Filename;
            AV15ForwarderNr = AV36SI.gxTpr_Head.gxTpr_Forwardernr;
            AV14ImporterNr = AV36SI.gxTpr_Head.gxTpr_Importernr;
            AV16RecordType = AV36SI.gxTpr_Head.gxTpr_Recordtype;
            /* Execute user subroutine: 'OBTIENEDATOS' */
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            new cargaarchivossinprocesar(context ).execute(  AV101tbCountry,  AV69FileNamep,  AV16RecordType,  AV36SI.ToJSonString(false, true),  0) ;
            /* Execute user subroutine: 'PROCESAENCABEZADO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV127GXV8 = 1;
            while ( AV127GXV8 <= AV36SI.gxTpr_Head.gxTpr_Items.Count )
            {
               AV75iSI = ((SdtSIStockInformation_Head_Item)AV36SI.gxTpr_Head.gxTpr_Items.Item(AV127GXV8));
               AV12Texto = AV71Tab[3] + "<Item>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12Texto = AV71Tab[4] + "<Brand>" + XmlTextValue( StringUtil.Trim( AV75iSI.gxTpr_Brand)) + "</Brand>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12Texto = AV71Tab[4] + "<CommYear>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV75iSI.gxTpr_Commyear), 4, 0)) + "</CommYear>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // As in gxep_setrc, a zero CommNr is omitted and any other value is padded to seven
               // digits.
               if ( 0 != AV75iSI.gxTpr_Commnr )
               {
                  AV12Texto = AV71Tab[4] + "<CommNr>" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV75iSI.gxTpr_Commnr), 7, 0)), 7, "0") + "</CommNr>";
                  /* Execute user subroutine: 'PROCESATEXTO' */
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV12Texto = AV71Tab[4] + "<ChassisNr>" + XmlTextValue( StringUtil.Trim( AV75iSI.gxTpr_Chassisnr)) + "</ChassisNr>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12Texto = AV71Tab[4] + "<ForwarderKey>" + XmlTextValue( StringUtil.Trim( AV75iSI.gxTpr_Forwarderkey)) + "</ForwarderKey>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // InventoryDate is skipped when it equals DateTime.MinValue, like ArrivalDate for
               // receipts.
               AV73Fecha = AV75iSI.gxTpr_Inventorydate;
               if ( DateTime.MinValue != AV73Fecha )
               {
                  AV70FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV73Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV73Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV73Fecha)), 10, 0)), 2, "0");
                  AV12Texto = AV71Tab[4] + "<InventoryDate>" + StringUtil.Trim( AV70FechaStr) + "</InventoryDate>";
                  /* Execute user subroutine: 'PROCESATEXTO' */
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV12Texto = AV71Tab[4] + "<Location>" + XmlTextValue( StringUtil.Trim( AV75iSI.gxTpr_Location)) + "</Location>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12Texto = AV71Tab[3] + "</Item>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Marks each written stock item with Schcode '1'; the marked request is what the
               // output receives after the loop.
               AV75iSI.gxTpr_Schcode = "1";
               AV127GXV8 = (int)(AV127GXV8+1);
            }
            /* Execute user subroutine: 'PROCESATERMINA' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV79siout = AV36SI;
            new cargaarchivossinprocesar(context ).execute(  AV101tbCountry,  AV69FileNamep,  AV16RecordType,  "",  1) ;
            cleanup();
         }

         /// <summary>
         /// Writes everything up to the opening of the item list: declaration, root element with
         /// schemaID, Head and its four fields. S121 runs first so the indent table is filled
         /// before any indented line.
         /// </summary>
         protected void S111( )
         {
            /* 'PROCESAENCABEZADO' Routine */
            returnInSub = false;
            /* Execute user subroutine: 'INICIA' */
            S121 ();
            if (returnInSub) return;
            // Opens AV62nombre, the full local path built in S161, as a UTF-8 text file; each
            // later S131 call appends one line to it.
            AV63i = context.FileIOInstance.dfwopen(AV62nombre, "", "", 0, "UTF-8");
            AV12Texto = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            /* Execute user subroutine: 'PROCESATEXTO' */
            S131 ();
            if (returnInSub) return;
            // For RC this gives '<Receipt schemaID="RC">'; the type code is inserted without
            // escaping.
            AV12Texto = "<" + StringUtil.Trim( AV65Name) + " schemaID=\"" + AV66Tipo + "\">";
            /* Execute user subroutine: 'PROCESATEXTO' */
            S131 ();
            if (returnInSub) return;
            AV12Texto = AV71Tab[1] + "<Head>";
            /* Execute user subroutine: 'PROCESATEXTO' */
            S131 ();
            if (returnInSub) return;
            AV12Texto = AV71Tab[2] + "<ImporterNr>" + XmlTextValue( StringUtil.Trim( AV14ImporterNr)) + "</ImporterNr>";
            /* Execute user subroutine: 'PROCESATEXTO' */
            S131 ();
            if (returnInSub) return;
            AV12Texto = AV71Tab[2] + "<ForwarderNr>" + XmlTextValue( StringUtil.Trim( AV15ForwarderNr)) + "</ForwarderNr>";
            /* Execute user subroutine: 'PROCESATEXTO' */
            S131 ();
            if (returnInSub) return;
            AV12Texto = AV71Tab[2] + "<RecordType>" + XmlTextValue( StringUtil.Trim( AV16RecordType)) + "</RecordType>";
            /* Execute user subroutine: 'PROCESATEXTO' */
            S131 ();
            if (returnInSub) return;
            AV12Texto = AV71Tab[2] + "<Filename>" + XmlTextValue( StringUtil.Trim( AV69FileNamep)) + "</Filename>";
            /* Execute user subroutine: 'PROCESATEXTO' */
            S131 ();
            if (returnInSub) return;
            // For types other than IN the item list is opened with an Items element, which S141
            // closes.
            if ( StringUtil.StrCmp(AV66Tipo, "IN") == 0 )
            {
               AV12Texto = AV71Tab[2] + "<Invoice>";
            }
            else
            {
               AV12Texto = AV71Tab[2] + "<Items>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if (returnInSub) return;
            }
         }

         /// <summary>
         /// Writes the closing tags in reverse order of S111, closes the file, and only then calls
         /// S151, so the upload reads a finished file.
         /// </summary>
         protected void S141( )
         {
            /* 'PROCESATERMINA' Routine */
            returnInSub = false;
            if ( StringUtil.StrCmp(AV66Tipo, "IN") == 0 )
            {
               AV12Texto = AV71Tab[2] + "</Invoice>";
            }
            else
            {
               AV12Texto = AV71Tab[2] + "</Items>";
               /* Execute user subroutine: 'PROCESATEXTO' */
               S131 ();
               if (returnInSub) return;
            }
            AV12Texto = AV71Tab[1] + "</Head>";
            /* Execute user subroutine: 'PROCESATEXTO' */
            S131 ();
            if (returnInSub) return;
            AV12Texto = "</" + StringUtil.Trim( AV65Name) + ">";
            /* Execute user subroutine: 'PROCESATEXTO' */
            S131 ();
            if (returnInSub) return;
            AV63i = context.FileIOInstance.dfwclose();
            /* Execute user subroutine: 'ENVIAFTP' */
            S151 ();
            if (returnInSub) return;
         }

         /// <summary>
         /// Writes the shared AV12Texto as one line: trailing spaces are cut, '&gt;-&lt;' collapses
         /// to '&gt;&lt;', the length is taken after both edits and passed with the text, and
         /// dfwnext ends the line. Leading indent spaces survive because only the right side is
         /// trimmed.
         /// </summary>
         protected void S131( )
         {
            /* 'PROCESATEXTO' Routine */
            returnInSub = false;
            AV12Texto = StringUtil.RTrim( AV12Texto);
            AV12Texto = StringUtil.StringReplace( AV12Texto, ">-<", "><");
            AV64largo = (short)(StringUtil.Len( AV12Texto));
            AV63i = context.FileIOInstance.dfwptxt(AV12Texto, (int)(AV64largo));
            AV63i = context.FileIOInstance.dfwnext();
         }

         /// <summary>
         /// Loads settings and picks the output file name, leaving the full local path in
         /// AV62nombre and the bare name in AV95ArchivoNombre for S111 and S151.
         /// </summary>
         protected void S161( )
         {
            /* 'OBTIENEDATOS' Routine */
            returnInSub = false;
            // Country 'CL' and parameter code 2 are fixed here and select the parameter row.
            AV101tbCountry = "CL";
            AV102ParCodigo = 2;
            /* Using cursor P000N2 */
            pr_default.execute(0, new Object[] {AV101tbCountry, AV102ParCodigo});
            // Reads rows until status 101; when several rows match, the last one's values win, and
            // when none match the AV fields keep what they held before.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A240ParCodigo = P000N2_A240ParCodigo[0];
               A179tbCountry = P000N2_A179tbCountry[0];
               A248ParRutaProceso = P000N2_A248ParRutaProceso[0];
               n248ParRutaProceso = P000N2_n248ParRutaProceso[0];
               A368ParFTPRutaOrigen = P000N2_A368ParFTPRutaOrigen[0];
               n368ParFTPRutaOrigen = P000N2_n368ParFTPRutaOrigen[0];
               A369ParFTPRutaDestino = P000N2_A369ParFTPRutaDestino[0];
               n369ParFTPRutaDestino = P000N2_n369ParFTPRutaDestino[0];
               A367ParFTPRuta = P000N2_A367ParFTPRuta[0];
               n367ParFTPRuta = P000N2_n367ParFTPRuta[0];
               A254ParFTPServer = P000N2_A254ParFTPServer[0];
               n254ParFTPServer = P000N2_n254ParFTPServer[0];
               A255ParFTPUser = P000N2_A255ParFTPUser[0];
               n255ParFTPUser = P000N2_n255ParFTPUser[0];
               A256ParFTPPasswd = P000N2_A256ParFTPPasswd[0];
               n256ParFTPPasswd = P000N2_n256ParFTPPasswd[0];
               AV94ParRutaProceso = A248ParRutaProceso;
               AV96ParFTPRutaOrigen = A368ParFTPRutaOrigen;
               AV93ParFTPRutaDestino = A369ParFTPRutaDestino;
               AV85ParFTPRuta = A367ParFTPRuta;
               AV97ParFTPServer = A254ParFTPServer;
               AV98ParFTPUser = A255ParFTPUser;
               AV86ParFTPPasswd = A256ParFTPPasswd;
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Defaults for when no schedule row matches country and type: prefix 'Error' and a
            // hold flag of 0, which lets S151 send to the destination.
            AV114SchPrefijo = "Error";
            AV113SchDetiene = 0;
            /* Using cursor P000N3 */
            pr_default.execute(1, new Object[] {AV101tbCountry, AV66Tipo});
            // The last matching row sets the prefix and the hold flag; OV113SchDetiene keeps the
            // value the hold flag had before.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A505SchMetodo = P000N3_A505SchMetodo[0];
               A179tbCountry = P000N3_A179tbCountry[0];
               A509SchPrefijo = P000N3_A509SchPrefijo[0];
               n509SchPrefijo = P000N3_n509SchPrefijo[0];
               A513SchDetiene = P000N3_A513SchDetiene[0];
               n513SchDetiene = P000N3_n513SchDetiene[0];
               OV113SchDetiene = AV113SchDetiene;
               AV114SchPrefijo = A509SchPrefijo;
               AV113SchDetiene = A513SchDetiene;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Today's date, formatted YYYY-MM-DD the same way as the item dates, feeds the file
            // name below.
            AV73Fecha = Gx_date;
            AV70FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV73Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV73Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV73Fecha)), 10, 0)), 2, "0");
            // Known type codes map to a fixed name prefix ending in a dot; RC takes one of these.
            if ( StringUtil.StrCmp(AV66Tipo, "CR") == 0 )
            {
               AV62nombre = "CHL.IMP.LOGISTIC.CUSTOMER-RECEIPT.";
            }
            else if ( StringUtil.StrCmp(AV66Tipo, "DA") == 0 )
            {
               AV62nombre = "CHL.IMP.LOGISTIC.DAMAGES.";
            }
            else if ( StringUtil.StrCmp(AV66Tipo, "DC") == 0 )
            {
               AV62nombre = "CHL.IMP.LOGISTIC.DISPO-ORDER-CONFIRM.";
            }
            else if ( StringUtil.StrCmp(AV66Tipo, "IN") == 0 )
            {
               AV62nombre = "CHL.IMP.LOGISTIC.INCOMING-INVOICES.";
            }
            else if ( StringUtil.StrCmp(AV66Tipo, "RC") == 0 )
            {
               AV62nombre = "CHL.IMP.LOGISTIC.VEHICLE-ENTRY.";
            }
            else
            {
               // Types without a fixed prefix, SI among them, start the file name with the trimmed
               // Filename from the request head, where characters outside letters, digits, '.',
               // '_' and '-' become '_'.
               AV62nombre = Regex.Replace( StringUtil.Trim( AV69FileNamep) ?? "", "[^A-Za-z0-9._-]", "_");
            }
            // Random() is scaled by 1000 and truncated, then formatted to three places and
            // trimmed, so 7 becomes '7', not '007'.
            AV116milesimas = (short)(NumberUtil.Trunc( (decimal)(NumberUtil.Random( )*1000), 0));
            AV117milesimasStr = StringUtil.Str( (decimal)(AV116milesimas), 3, 0);
            // File name = prefix + date without hyphens + time without colons + the random digits
            // + '.xml'; a time of 14:07:09 contributes '140709'. The random part is unpadded, so
            // the name length varies.
            AV95ArchivoNombre = StringUtil.Trim( AV62nombre) + StringUtil.Trim( StringUtil.StringReplace( AV70FechaStr, "-", "")) + StringUtil.Trim( StringUtil.StringReplace( Gx_time, ":", "")) + StringUtil.Trim( AV117milesimasStr) + ".xml";
            // AV62nombre now becomes the process folder plus that name; S111 writes to it and S151
            // uploads from it.
            AV62nombre = StringUtil.Trim( AV94ParRutaProceso) + StringUtil.Trim( AV95ArchivoNombre);
         }

         /// <summary>
         /// Builds an FTP command script and a batch file that runs it, launches the batch, waits,
         /// and deletes the script, using the parameters S161 loaded and the file S141 closed.
         /// </summary>
         protected void S151( )
         {
            /* 'ENVIAFTP' Routine */
            returnInSub = false;
            // The destination path is the configured FTP destination folder plus the bare file
            // name; it is used only when the file is not held.
            AV99destino = StringUtil.Trim( AV93ParFTPRutaDestino) + StringUtil.Trim( AV95ArchivoNombre);
            // A hold flag of 0 puts the copy into 'out/', any other value into 'Detenido/', both
            // under the FTP base path.
            if ( AV113SchDetiene == 0 )
            {
               AV100copia = StringUtil.Trim( AV85ParFTPRuta) + "out/" + StringUtil.Trim( AV95ArchivoNombre);
            }
            else
            {
               AV100copia = StringUtil.Trim( AV85ParFTPRuta) + "Detenido/" + StringUtil.Trim( AV95ArchivoNombre);
            }
            // With a blank ImporterNr, AV69FileNamep is replaced by the type and the time without
            // colons, such as 'RC_140709'; the changed name also reaches the entry point's second
            // logging call.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV14ImporterNr)) )
            {
               AV69FileNamep = AV66Tipo + "_" + StringUtil.StringReplace( Gx_time, ":", "");
               // The script name is the file name sanitized as in S161, with a '.cfg' extension,
               // in a fixed folder.
               Gx_msg = "c:\\galnetra\\" + Regex.Replace( StringUtil.Trim( AV69FileNamep) ?? "", "[^A-Za-z0-9._-]", "_") + ".cfg";
            }
            else
            {
               Gx_msg = "c:\\galnetra\\" + Regex.Replace( StringUtil.Trim( AV69FileNamep) ?? "", "[^A-Za-z0-9._-]", "_") + ".cfg";
            }
            AV63i = context.FileIOInstance.dfwopen(Gx_msg, "", "", 0, "");
            AV63i = context.FileIOInstance.dfwnext();
            // Script lines in order: open the server, user name, password, ascii mode, the put
            // commands and quit, as read line by line by 'ftp -s:'.
            AV63i = context.FileIOInstance.dfwptxt("open " + StringUtil.Trim( AV97ParFTPServer), 0);
            AV63i = context.FileIOInstance.dfwnext();
            AV63i = context.FileIOInstance.dfwptxt(StringUtil.Trim( AV98ParFTPUser), 0);
            AV63i = context.FileIOInstance.dfwnext();
            AV63i = context.FileIOInstance.dfwptxt(StringUtil.Trim( AV86ParFTPPasswd), 0);
            AV63i = context.FileIOInstance.dfwnext();
            AV63i = context.FileIOInstance.dfwptxt("ascii", 0);
            AV63i = context.FileIOInstance.dfwnext();
            // The put to the destination is written only when the file is not held and ImporterNr
            // is not blank; the put to the copy path below is written in every case.
            if ( AV113SchDetiene == 0 )
            {
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV14ImporterNr))) )
               {
                  AV12Texto = "put " + StringUtil.Trim( AV62nombre) + " " + StringUtil.Trim( AV99destino);
                  AV63i = context.FileIOInstance.dfwptxt(AV12Texto, 0);
                  AV63i = context.FileIOInstance.dfwnext();
               }
            }
            AV12Texto = "put " + StringUtil.Trim( AV62nombre) + " " + StringUtil.Trim( AV100copia);
            AV63i = context.FileIOInstance.dfwptxt(AV12Texto, 0);
            AV63i = context.FileIOInstance.dfwnext();
            AV63i = context.FileIOInstance.dfwptxt("quit", 0);
            AV63i = context.FileIOInstance.dfwnext();
            AV63i = context.FileIOInstance.dfwclose();
            // The batch file shares the script's sanitized base name and holds a single 'ftp -s:'
            // line pointing at the script.
            AV115msg1 = "c:\\galnetra\\" + Regex.Replace( StringUtil.Trim( AV69FileNamep) ?? "", "[^A-Za-z0-9._-]", "_") + ".Bat";
            AV63i = context.FileIOInstance.dfwopen(AV115msg1, "", "", 0, "");
            AV63i = context.FileIOInstance.dfwnext();
            AV63i = context.FileIOInstance.dfwptxt("ftp -s:" + Gx_msg, 0);
            AV63i = context.FileIOInstance.dfwnext();
            AV63i = context.FileIOInstance.dfwclose();
            // Shell runs the batch; the code then sleeps one second and deletes the .cfg script
            // through GxFile.
            AV63i = (short)(GXUtil.Shell( AV115msg1, 1, 0));
            AV63i = GXUtil.Sleep( 1);
            GxFile cfgFile = new GxFile(context.GetPhysicalPath());
            cfgFile.Source = Gx_msg;
            cfgFile.Delete();
         }

         /// <summary>
         /// Fills the indent table: entry n holds three spaces per level, from index 0 (empty) to
         /// index 8 (24 spaces).
         /// </summary>
         protected void S121( )
         {
            /* 'INICIA' Routine */
            returnInSub = false;
            AV71Tab[0] = "";
            AV71Tab[1] = "   ";
            AV71Tab[2] = "      ";
            AV71Tab[3] = "         ";
            AV71Tab[4] = "            ";
            AV71Tab[5] = "               ";
            AV71Tab[6] = "                  ";
            AV71Tab[7] = "                     ";
            AV71Tab[8] = "                        ";
         }

         /// <summary>
         /// Ends the request: closes cursors, runs the base cleanup, closes connections only when
         /// this is the main program, then exits; each caller returns right after it.
         /// </summary>
         public override void cleanup( )
         {
            CloseOpenCursors();
            base.cleanup();
            if ( IsMain )
            {
                context.CloseConnections();
            }
            ExitApp();
         }

         /// <summary>
         /// Has no body; the cursors used in S161 are closed right after their loops.
         /// </summary>
         protected void CloseOpenCursors( )
         {
         }

         /// <summary>
         /// Escapes the XML special characters through SecurityElement.Escape, so 'A&amp;B' becomes
         /// 'A&amp;amp;B'; null becomes an empty string instead of failing.
         /// </summary>
         private static string XmlTextValue( string value )
         {
            return SecurityElement.Escape( value ?? "");
         }

      }

}
