/*
 * Maintains one parameter record identified by a country and a code, plus a grid of lines that
 * each carry a line number, a file name, an extension and a method. Confirmation validates the
 * record first and then each grid row, marking the form confirmed only when no error was raised.
 * Loading reads the record through a numbered cursor on pr_default and copies each column and its
 * null flag into the A fields. ZM1H21 then copies those values into the Z fields, which keep the
 * old values of the record. Gx_mode (INS, UPD, DLT or DSP), AnyError, IsConfirmed and Gx_BScreen
 * are shared state that these methods read and overwrite, so the order of calls decides which
 * checks run.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using System;

using System.Web.Services.Protocols;

using GeneXus.Http.Server;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Programs;
using System.Web.UI.WebControls;
using GeneXus.Http;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class erpparametrosco : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Hides the delete, first, previous, next, last and select controls and their separators in
      /// every mode. In display or delete mode it also locks the record's attributes through
      /// DisableAttributes1H21. Display mode additionally hides the enter controls, because nothing
      /// can be saved there. Each change is sent to the client with AssignProp as well as stored in
      /// the field.
      /// </summary>
      protected void disable_std_buttons( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         // The delete controls are already hidden above, so in this branch only the enter controls
         // and the attribute lock add anything.
         if ( (IsDsp() || IsDlt()) )
         {
            imgBtn_delete2_Visible = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
            imgBtn_delete2_separator_Visible = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
            bttBtn_delete_Visible = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
            if ( IsDsp() )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes1H21( ) ;
         }
      }

      /// <summary>
      /// Adds a confirmation prompt only after a confirm pass has succeeded, meaning IsConfirmed is
      /// 1 and AnyError is 0. Delete mode gets the delete prompt and every other mode gets the
      /// general must-confirm prompt.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Validates the record and then its grid lines, and sets IsConfirmed to 1 only if both
      /// passes leave AnyError at 0. Delete mode runs the delete controls, while other modes run
      /// the field checks in CheckExtendedTable1H21.
      /// </summary>
      protected void CONFIRM_1H0( )
      {
         BeforeValidate1H21( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1H21( ) ;
            }
            else
            {
               CheckExtendedTable1H21( ) ;
               CloseExtendedTableCursors1H21( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // CONFIRM_1H22 switches Gx_mode to INS, UPD or DLT for each row, so the record's own
            // mode is saved here and restored afterwards, whether or not the rows passed.
            sMode21 = Gx_mode;
            CONFIRM_1H22( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode21;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               IsConfirmed = 1;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            }
            Gx_mode = sMode21;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Walks the posted grid rows and validates each one according to three flags: whether it
      /// came from the database, whether it was edited, and whether it was marked deleted. The
      /// index is not advanced in this method's own lines, so progress through the rows depends on
      /// ReadRow1H22. A row with nRcdExists_22 and nIsMod_22 both 0 is skipped, but its values are
      /// still posted back.
      /// </summary>
      protected void CONFIRM_1H22( )
      {
         nGXsfl_153_idx = 0;
         while ( nGXsfl_153_idx < nRC_GXsfl_153 )
         {
            ReadRow1H22( ) ;
            if ( ( nRcdExists_22 != 0 ) || ( nIsMod_22 != 0 ) )
            {
               GetKey1H22( ) ;
               // Newly added row that is not marked deleted. If the key is free it is validated as
               // an insert. If a row with the same key already exists, a duplicate-key error is
               // raised on that row's line field.
               if ( ( nRcdExists_22 == 0 ) && ( nRcdDeleted_22 == 0 ) )
               {
                  if ( RcdFound22 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate1H22( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1H22( ) ;
                        CloseExtendedTableCursors1H22( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     GXCCtl = "PARLINEA_" + sGXsfl_153_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtParLinea_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Row that existed or was marked deleted, and RcdFound22 shows it is still in
                  // the database. A deleted row is reloaded by its key and passed to the delete
                  // controls. An edited row is validated as an update. Example: existed 1,
                  // modified 1, deleted 0 and found 1 takes the update path.
                  if ( RcdFound22 != 0 )
                  {
                     if ( nRcdDeleted_22 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey1H22( ) ;
                        Load1H22( ) ;
                        BeforeValidate1H22( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1H22( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_22 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate1H22( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1H22( ) ;
                              CloseExtendedTableCursors1H22( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The row was expected in the database but is no longer there, so a
                     // record-deleted error is raised unless the user had also marked it for
                     // deletion.
                     if ( nRcdDeleted_22 == 0 )
                     {
                        GXCCtl = "PARLINEA_" + sGXsfl_153_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtParLinea_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's current values, its old Z values and its three state flags back
            // under names suffixed with the row index, so that the next postback can rebuild the
            // same row state.
            ChangePostValue(edtParLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A243ParLinea), 4, 0, ",", ""))) ;
            ChangePostValue(edtParNombreArchivo_Internalname, StringUtil.RTrim( A242ParNombreArchivo)) ;
            ChangePostValue(edtParExtensionArchivo_Internalname, StringUtil.RTrim( A244ParExtensionArchivo)) ;
            ChangePostValue(edtParMetodo_Internalname, StringUtil.RTrim( A249ParMetodo)) ;
            ChangePostValue("ZT_Z243ParLinea_"+sGXsfl_153_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z243ParLinea), 4, 0, ",", ""))) ;
            ChangePostValue("ZT_Z242ParNombreArchivo_"+sGXsfl_153_idx, StringUtil.RTrim( Z242ParNombreArchivo)) ;
            ChangePostValue("ZT_Z244ParExtensionArchivo_"+sGXsfl_153_idx, StringUtil.RTrim( Z244ParExtensionArchivo)) ;
            ChangePostValue("ZT_Z249ParMetodo_"+sGXsfl_153_idx, StringUtil.RTrim( Z249ParMetodo)) ;
            ChangePostValue("nRcdDeleted_22_"+sGXsfl_153_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_22), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_22_"+sGXsfl_153_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_22), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_22_"+sGXsfl_153_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_22), 4, 0, ",", ""))) ;
            // The enabled state of each cell is posted only for edited rows.
            if ( nIsMod_22 != 0 )
            {
               ChangePostValue("PARLINEA_"+sGXsfl_153_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParLinea_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("PARNOMBREARCHIVO_"+sGXsfl_153_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParNombreArchivo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("PAREXTENSIONARCHIVO_"+sGXsfl_153_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParExtensionArchivo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue("PARMETODO_"+sGXsfl_153_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParMetodo_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption1H0( )
      {
      }

      /// <summary>
      /// Fills the Z fields, which hold the record's old values. For GX_JID 6 or 0 outside insert
      /// mode they come from the T001H5 cursor buffer, and in insert mode from the current A
      /// fields. For GX_JID -6, called after a successful load, every A field is copied, including
      /// the key and the country.
      /// </summary>
      protected void ZM1H21( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z366ParDescripcion = T001H5_A366ParDescripcion[0];
               Z241ParRutaLectura = T001H5_A241ParRutaLectura[0];
               Z248ParRutaProceso = T001H5_A248ParRutaProceso[0];
               Z254ParFTPServer = T001H5_A254ParFTPServer[0];
               Z255ParFTPUser = T001H5_A255ParFTPUser[0];
               Z256ParFTPPasswd = T001H5_A256ParFTPPasswd[0];
               Z367ParFTPRuta = T001H5_A367ParFTPRuta[0];
               Z368ParFTPRutaOrigen = T001H5_A368ParFTPRutaOrigen[0];
               Z369ParFTPRutaDestino = T001H5_A369ParFTPRutaDestino[0];
               Z370ParUsaFTP = T001H5_A370ParUsaFTP[0];
               Z371ParUsaWS = T001H5_A371ParUsaWS[0];
               Z374ParLocHost = T001H5_A374ParLocHost[0];
               Z375ParLocBaseUrl = T001H5_A375ParLocBaseUrl[0];
               Z376ParLocTimeOut = T001H5_A376ParLocTimeOut[0];
               Z529ParProxyHost = T001H5_A529ParProxyHost[0];
               Z530ParProxyPort = T001H5_A530ParProxyPort[0];
               Z540ParStockIdeal = T001H5_A540ParStockIdeal[0];
               Z549ParRutsmsg = T001H5_A549ParRutsmsg[0];
               Z587ParWsSigna = T001H5_A587ParWsSigna[0];
            }
            else
            {
               Z366ParDescripcion = A366ParDescripcion;
               Z241ParRutaLectura = A241ParRutaLectura;
               Z248ParRutaProceso = A248ParRutaProceso;
               Z254ParFTPServer = A254ParFTPServer;
               Z255ParFTPUser = A255ParFTPUser;
               Z256ParFTPPasswd = A256ParFTPPasswd;
               Z367ParFTPRuta = A367ParFTPRuta;
               Z368ParFTPRutaOrigen = A368ParFTPRutaOrigen;
               Z369ParFTPRutaDestino = A369ParFTPRutaDestino;
               Z370ParUsaFTP = A370ParUsaFTP;
               Z371ParUsaWS = A371ParUsaWS;
               Z374ParLocHost = A374ParLocHost;
               Z375ParLocBaseUrl = A375ParLocBaseUrl;
               Z376ParLocTimeOut = A376ParLocTimeOut;
               Z529ParProxyHost = A529ParProxyHost;
               Z530ParProxyPort = A530ParProxyPort;
               Z540ParStockIdeal = A540ParStockIdeal;
               Z549ParRutsmsg = A549ParRutsmsg;
               Z587ParWsSigna = A587ParWsSigna;
            }
         }
         if ( GX_JID == -6 )
         {
            Z240ParCodigo = A240ParCodigo;
            Z366ParDescripcion = A366ParDescripcion;
            Z241ParRutaLectura = A241ParRutaLectura;
            Z248ParRutaProceso = A248ParRutaProceso;
            Z254ParFTPServer = A254ParFTPServer;
            Z255ParFTPUser = A255ParFTPUser;
            Z256ParFTPPasswd = A256ParFTPPasswd;
            Z367ParFTPRuta = A367ParFTPRuta;
            Z368ParFTPRutaOrigen = A368ParFTPRutaOrigen;
            Z369ParFTPRutaDestino = A369ParFTPRutaDestino;
            Z370ParUsaFTP = A370ParUsaFTP;
            Z371ParUsaWS = A371ParUsaWS;
            Z374ParLocHost = A374ParLocHost;
            Z375ParLocBaseUrl = A375ParLocBaseUrl;
            Z376ParLocTimeOut = A376ParLocTimeOut;
            Z529ParProxyHost = A529ParProxyHost;
            Z530ParProxyPort = A530ParProxyPort;
            Z540ParStockIdeal = A540ParStockIdeal;
            Z549ParRutsmsg = A549ParRutsmsg;
            Z587ParWsSigna = A587ParWsSigna;
            Z179tbCountry = A179tbCountry;
         }
      }

      /// <summary>
      /// Runs the checks that do not depend on the mode. It resets Gx_BScreen to 0, disables the
      /// delete image and confirms that the country in A179tbCountry exists. Status 101 from the
      /// cursor means no row was found, and in that case a foreign-key error is added and AnyError
      /// is set.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         /* Using cursor T001H6 */
         pr_default.execute(4, new Object[] {A179tbCountry});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Sets up the form for the current mode. The code field can only be edited on insert, and in
      /// update or delete mode the key is taken from AV7ParCodigo. The enter image is disabled only
      /// in display mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsUpd() || IsDlt() )
         {
            edtParCodigo_Enabled = 0;
            AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
         }
         else
         {
            edtParCodigo_Enabled = 1;
            AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
         }
         if ( IsUpd() || IsDlt() )
         {
            edtParCodigo_Enabled = 0;
            AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         if ( IsUpd() || IsDlt() )
         {
            A240ParCodigo = AV7ParCodigo;
            AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
         }
         // Inserts give A587ParWsSigna an explicit non-null 0. The Gx_BScreen test limits this to
         // calls made outside validation, because CheckExtendedTable1H21 sets Gx_BScreen to 1
         // before calling this method.
         if ( ( IsIns() ) && (0==A587ParWsSigna) && ( Gx_BScreen == 0 ) )
         {
            A587ParWsSigna = 0;
            n587ParWsSigna = false;
            AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
         }
      }

      /// <summary>
      /// Reads the record for the current country and code through cursor 5. On a hit it sets
      /// RcdFound21 to 1, copies each column and its null flag, and then calls ZM1H21(-6) so the Z
      /// fields match the loaded values. On a miss the A fields and RcdFound21 are left as they
      /// were. The cursor is closed and OnLoadActions1H21 runs in both cases.
      /// </summary>
      protected void Load1H21( )
      {
         /* Using cursor T001H7 */
         pr_default.execute(5, new Object[] {A179tbCountry, A240ParCodigo});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound21 = 1;
            A366ParDescripcion = T001H7_A366ParDescripcion[0];
            n366ParDescripcion = T001H7_n366ParDescripcion[0];
            AssignAttri("", false, "A366ParDescripcion", A366ParDescripcion);
            A241ParRutaLectura = T001H7_A241ParRutaLectura[0];
            n241ParRutaLectura = T001H7_n241ParRutaLectura[0];
            AssignAttri("", false, "A241ParRutaLectura", A241ParRutaLectura);
            A248ParRutaProceso = T001H7_A248ParRutaProceso[0];
            n248ParRutaProceso = T001H7_n248ParRutaProceso[0];
            AssignAttri("", false, "A248ParRutaProceso", A248ParRutaProceso);
            A254ParFTPServer = T001H7_A254ParFTPServer[0];
            n254ParFTPServer = T001H7_n254ParFTPServer[0];
            AssignAttri("", false, "A254ParFTPServer", A254ParFTPServer);
            A255ParFTPUser = T001H7_A255ParFTPUser[0];
            n255ParFTPUser = T001H7_n255ParFTPUser[0];
            AssignAttri("", false, "A255ParFTPUser", A255ParFTPUser);
            A256ParFTPPasswd = T001H7_A256ParFTPPasswd[0];
            n256ParFTPPasswd = T001H7_n256ParFTPPasswd[0];
            AssignAttri("", false, "A256ParFTPPasswd", A256ParFTPPasswd);
            A367ParFTPRuta = T001H7_A367ParFTPRuta[0];
            n367ParFTPRuta = T001H7_n367ParFTPRuta[0];
            AssignAttri("", false, "A367ParFTPRuta", A367ParFTPRuta);
            A368ParFTPRutaOrigen = T001H7_A368ParFTPRutaOrigen[0];
            n368ParFTPRutaOrigen = T001H7_n368ParFTPRutaOrigen[0];
            AssignAttri("", false, "A368ParFTPRutaOrigen", A368ParFTPRutaOrigen);
            A369ParFTPRutaDestino = T001H7_A369ParFTPRutaDestino[0];
            n369ParFTPRutaDestino = T001H7_n369ParFTPRutaDestino[0];
            AssignAttri("", false, "A369ParFTPRutaDestino", A369ParFTPRutaDestino);
            A370ParUsaFTP = T001H7_A370ParUsaFTP[0];
            n370ParUsaFTP = T001H7_n370ParUsaFTP[0];
            AssignAttri("", false, "A370ParUsaFTP", A370ParUsaFTP);
            A371ParUsaWS = T001H7_A371ParUsaWS[0];
            n371ParUsaWS = T001H7_n371ParUsaWS[0];
            AssignAttri("", false, "A371ParUsaWS", A371ParUsaWS);
            A374ParLocHost = T001H7_A374ParLocHost[0];
            n374ParLocHost = T001H7_n374ParLocHost[0];
            AssignAttri("", false, "A374ParLocHost", A374ParLocHost);
            A375ParLocBaseUrl = T001H7_A375ParLocBaseUrl[0];
            n375ParLocBaseUrl = T001H7_n375ParLocBaseUrl[0];
            AssignAttri("", false, "A375ParLocBaseUrl", A375ParLocBaseUrl);
            A376ParLocTimeOut = T001H7_A376ParLocTimeOut[0];
            n376ParLocTimeOut = T001H7_n376ParLocTimeOut[0];
            AssignAttri("", false, "A376ParLocTimeOut", StringUtil.LTrimStr( (decimal)(A376ParLocTimeOut), 4, 0));
            A529ParProxyHost = T001H7_A529ParProxyHost[0];
            n529ParProxyHost = T001H7_n529ParProxyHost[0];
            AssignAttri("", false, "A529ParProxyHost", A529ParProxyHost);
            A530ParProxyPort = T001H7_A530ParProxyPort[0];
            n530ParProxyPort = T001H7_n530ParProxyPort[0];
            AssignAttri("", false, "A530ParProxyPort", StringUtil.LTrimStr( (decimal)(A530ParProxyPort), 5, 0));
            A540ParStockIdeal = T001H7_A540ParStockIdeal[0];
            n540ParStockIdeal = T001H7_n540ParStockIdeal[0];
            AssignAttri("", false, "A540ParStockIdeal", StringUtil.LTrimStr( A540ParStockIdeal, 6, 2));
            // A549ParRutsmsg is loaded into the field but, unlike its neighbours, is not sent to
            // the client with AssignAttri.
            A549ParRutsmsg = T001H7_A549ParRutsmsg[0];
            n549ParRutsmsg = T001H7_n549ParRutsmsg[0];
            A587ParWsSigna = T001H7_A587ParWsSigna[0];
            n587ParWsSigna = T001H7_n587ParWsSigna[0];
            AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
            ZM1H21( -6) ;
         }
         pr_default.close(5);
         OnLoadActions1H21( ) ;
      }

      protected void OnLoadActions1H21( )
      {
      }

      /// <summary>
      /// Validates the record's fields before it is saved. nIsDirty_21 is cleared and Gx_BScreen is
      /// set to 1 before standaloneModal runs, so the mode settings are applied again but the
      /// insert default is not. The description is required: a value made only of spaces, such as "
      /// ", is empty after RTrim and raises the error, which also moves focus to the description
      /// field.
      /// </summary>
      protected void CheckExtendedTable1H21( )
      {
         nIsDirty_21 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A366ParDescripcion)) )
         {
            GX_msglist.addItem("Debe ingresar descripcion", 1, "PARDESCRIPCION");
            AnyError = 1;
            GX_FocusControl = edtParDescripcion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors1H21( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests whether a record with the current country and code exists and sets RcdFound21
      /// to 1 or 0, without loading any columns. Cursor 6 is closed before returning.
      /// </summary>
      protected void GetKey1H21( )
      {
         /* Using cursor T001H8 */
         pr_default.execute(6, new Object[] {A179tbCountry, A240ParCodigo});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound21 = 1;
         }
         else
         {
            RcdFound21 = 0;
         }
         pr_default.close(6);
      }

   }
}
