/*
 * Handles the key-driven actions of a GeneXus record form whose rows are keyed by the pair
 * A179tbCountry and A588Sch_Vin: enter, delete, get, select and first/previous/next/last browsing.
 * Each action finds a row through a numbered cursor on pr_default and sets RcdFound69 to 1 or 0.
 * Most actions then call getByPrimaryKey, which copies the row's columns into the A fields and
 * sends each one to the page with AssignAttri. getByPrimaryKey also stores the loaded key in
 * Z179tbCountry and Z588Sch_Vin; btn_enter and btn_delete compare the current key against these to
 * choose insert, update, delete or an error. Gx_mode carries the form mode ("INS", "UPD", "DSP")
 * between these steps, and AnyError reports failure back to the callers.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using System.Web.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public partial class log_privotro : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks only whether a row exists for the current key: it runs cursor 13 and sets
      /// RcdFound69 to 1 unless the status is 101, which this code treats as no row. No columns are
      /// copied. getEqualNoModal and btn_enter rely on this flag to choose between insert and
      /// update.
      /// </summary>
      protected void GetKey1469( )
      { 
         /* Using key to select record. */
         pr_default.execute(13, new Object[] {A179tbCountry, A588Sch_Vin});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound69 = 1;
         }
         else
         {
            RcdFound69 = 0;
         }
         // The cursor is closed after both outcomes, so it is never left open past this method.
         pr_default.close(13);
      }

      /// <summary>
      /// Loads the full row for the current key through cursor 3. If a row is found, ZM1469(15)
      /// runs first. Each column is then copied from its T00145 buffer into its A field, with the
      /// matching n flag recording whether the database value was null, and is pushed to the page.
      /// Dates are sent in "99/99/9999" form and numbers as left-trimmed text. If no row is found,
      /// InitializeNonKey1469 runs on the non-key fields, and Load1469 is not called.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00145 */
         pr_default.execute(3, new Object[] {A179tbCountry, A588Sch_Vin});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM1469( 15) ;
            RcdFound69 = 1;
            // The VIN half of the key is reassigned from the row. The country half is copied
            // further down, without an n null flag.
            A588Sch_Vin = T00145_A588Sch_Vin[0];
            AssignAttri("", false, "A588Sch_Vin", A588Sch_Vin);
            A622Tgt_HDL = T00145_A622Tgt_HDL[0];
            n622Tgt_HDL = T00145_n622Tgt_HDL[0];
            AssignAttri("", false, "A622Tgt_HDL", A622Tgt_HDL);
            A623Tgt_FZGKOMM = T00145_A623Tgt_FZGKOMM[0];
            n623Tgt_FZGKOMM = T00145_n623Tgt_FZGKOMM[0];
            AssignAttri("", false, "A623Tgt_FZGKOMM", A623Tgt_FZGKOMM);
            A589Tgt_Modell = T00145_A589Tgt_Modell[0];
            n589Tgt_Modell = T00145_n589Tgt_Modell[0];
            AssignAttri("", false, "A589Tgt_Modell", A589Tgt_Modell);
            A590Tgt_FabFab = T00145_A590Tgt_FabFab[0];
            n590Tgt_FabFab = T00145_n590Tgt_FabFab[0];
            AssignAttri("", false, "A590Tgt_FabFab", A590Tgt_FabFab);
            A591Tgt_Motn = T00145_A591Tgt_Motn[0];
            n591Tgt_Motn = T00145_n591Tgt_Motn[0];
            AssignAttri("", false, "A591Tgt_Motn", A591Tgt_Motn);
            A592Tgt_Modbez = T00145_A592Tgt_Modbez[0];
            n592Tgt_Modbez = T00145_n592Tgt_Modbez[0];
            AssignAttri("", false, "A592Tgt_Modbez", A592Tgt_Modbez);
            A593Tgt_FakDat = T00145_A593Tgt_FakDat[0];
            n593Tgt_FakDat = T00145_n593Tgt_FakDat[0];
            AssignAttri("", false, "A593Tgt_FakDat", context.localUtil.Format(A593Tgt_FakDat, "99/99/9999"));
            A594Tgt_Color = T00145_A594Tgt_Color[0];
            n594Tgt_Color = T00145_n594Tgt_Color[0];
            AssignAttri("", false, "A594Tgt_Color", A594Tgt_Color);
            A705Tgt_VKZ = T00145_A705Tgt_VKZ[0];
            n705Tgt_VKZ = T00145_n705Tgt_VKZ[0];
            AssignAttri("", false, "A705Tgt_VKZ", A705Tgt_VKZ);
            A595Sch_Marca = T00145_A595Sch_Marca[0];
            n595Sch_Marca = T00145_n595Sch_Marca[0];
            AssignAttri("", false, "A595Sch_Marca", A595Sch_Marca);
            A596Sch_Sucursal = T00145_A596Sch_Sucursal[0];
            n596Sch_Sucursal = T00145_n596Sch_Sucursal[0];
            AssignAttri("", false, "A596Sch_Sucursal", A596Sch_Sucursal);
            A597Sch_Modelo = T00145_A597Sch_Modelo[0];
            n597Sch_Modelo = T00145_n597Sch_Modelo[0];
            AssignAttri("", false, "A597Sch_Modelo", A597Sch_Modelo);
            A598Sch_Color = T00145_A598Sch_Color[0];
            n598Sch_Color = T00145_n598Sch_Color[0];
            AssignAttri("", false, "A598Sch_Color", A598Sch_Color);
            A599Sch_Motor = T00145_A599Sch_Motor[0];
            n599Sch_Motor = T00145_n599Sch_Motor[0];
            AssignAttri("", false, "A599Sch_Motor", A599Sch_Motor);
            A600Sch_DiasDispo = T00145_A600Sch_DiasDispo[0];
            n600Sch_DiasDispo = T00145_n600Sch_DiasDispo[0];
            // LTrimStr formats the value with a length of 4 and 0 decimals and trims the leading
            // padding, so 12 reaches the page as "12". The other numeric columns use their own
            // lengths, 9 or 10.
            AssignAttri("", false, "A600Sch_DiasDispo", StringUtil.LTrimStr( (decimal)(A600Sch_DiasDispo), 4, 0));
            A601Sch_FechaSolicitudBravarex = T00145_A601Sch_FechaSolicitudBravarex[0];
            n601Sch_FechaSolicitudBravarex = T00145_n601Sch_FechaSolicitudBravarex[0];
            AssignAttri("", false, "A601Sch_FechaSolicitudBravarex", context.localUtil.Format(A601Sch_FechaSolicitudBravarex, "99/99/9999"));
            A602Sch_AM_PM = T00145_A602Sch_AM_PM[0];
            n602Sch_AM_PM = T00145_n602Sch_AM_PM[0];
            AssignAttri("", false, "A602Sch_AM_PM", A602Sch_AM_PM);
            A603Sch_FechaArribo = T00145_A603Sch_FechaArribo[0];
            n603Sch_FechaArribo = T00145_n603Sch_FechaArribo[0];
            AssignAttri("", false, "A603Sch_FechaArribo", context.localUtil.Format(A603Sch_FechaArribo, "99/99/9999"));
            A604Sch_FechaDespacho = T00145_A604Sch_FechaDespacho[0];
            n604Sch_FechaDespacho = T00145_n604Sch_FechaDespacho[0];
            AssignAttri("", false, "A604Sch_FechaDespacho", context.localUtil.Format(A604Sch_FechaDespacho, "99/99/9999"));
            A641Sch_NumeroDespacho = T00145_A641Sch_NumeroDespacho[0];
            n641Sch_NumeroDespacho = T00145_n641Sch_NumeroDespacho[0];
            AssignAttri("", false, "A641Sch_NumeroDespacho", StringUtil.LTrimStr( (decimal)(A641Sch_NumeroDespacho), 10, 0));
            A690Sch_EstadoFecha = T00145_A690Sch_EstadoFecha[0];
            n690Sch_EstadoFecha = T00145_n690Sch_EstadoFecha[0];
            AssignAttri("", false, "A690Sch_EstadoFecha", context.localUtil.Format(A690Sch_EstadoFecha, "99/99/9999"));
            A606Sch_Emplazamiento = T00145_A606Sch_Emplazamiento[0];
            n606Sch_Emplazamiento = T00145_n606Sch_Emplazamiento[0];
            AssignAttri("", false, "A606Sch_Emplazamiento", A606Sch_Emplazamiento);
            A607Sch_StatusVenta = T00145_A607Sch_StatusVenta[0];
            n607Sch_StatusVenta = T00145_n607Sch_StatusVenta[0];
            AssignAttri("", false, "A607Sch_StatusVenta", A607Sch_StatusVenta);
            A608Sch_StatusCompra = T00145_A608Sch_StatusCompra[0];
            n608Sch_StatusCompra = T00145_n608Sch_StatusCompra[0];
            AssignAttri("", false, "A608Sch_StatusCompra", A608Sch_StatusCompra);
            A609Sch_Propietario = T00145_A609Sch_Propietario[0];
            n609Sch_Propietario = T00145_n609Sch_Propietario[0];
            AssignAttri("", false, "A609Sch_Propietario", A609Sch_Propietario);
            A610Sch_FechaFin = T00145_A610Sch_FechaFin[0];
            n610Sch_FechaFin = T00145_n610Sch_FechaFin[0];
            AssignAttri("", false, "A610Sch_FechaFin", context.localUtil.Format(A610Sch_FechaFin, "99/99/9999"));
            A611Sch_DescripcionRepuesto = T00145_A611Sch_DescripcionRepuesto[0];
            n611Sch_DescripcionRepuesto = T00145_n611Sch_DescripcionRepuesto[0];
            AssignAttri("", false, "A611Sch_DescripcionRepuesto", A611Sch_DescripcionRepuesto);
            A612Sch_DescripcionPieza = T00145_A612Sch_DescripcionPieza[0];
            n612Sch_DescripcionPieza = T00145_n612Sch_DescripcionPieza[0];
            AssignAttri("", false, "A612Sch_DescripcionPieza", A612Sch_DescripcionPieza);
            A613Sch_TipoDanho = T00145_A613Sch_TipoDanho[0];
            n613Sch_TipoDanho = T00145_n613Sch_TipoDanho[0];
            AssignAttri("", false, "A613Sch_TipoDanho", A613Sch_TipoDanho);
            A614Sch_CargoDanho = T00145_A614Sch_CargoDanho[0];
            n614Sch_CargoDanho = T00145_n614Sch_CargoDanho[0];
            AssignAttri("", false, "A614Sch_CargoDanho", A614Sch_CargoDanho);
            A615Sch_Area = T00145_A615Sch_Area[0];
            n615Sch_Area = T00145_n615Sch_Area[0];
            AssignAttri("", false, "A615Sch_Area", A615Sch_Area);
            A616Sch_Cantidad = T00145_A616Sch_Cantidad[0];
            n616Sch_Cantidad = T00145_n616Sch_Cantidad[0];
            AssignAttri("", false, "A616Sch_Cantidad", StringUtil.LTrimStr( (decimal)(A616Sch_Cantidad), 4, 0));
            A617Sch_FechaIngreso = T00145_A617Sch_FechaIngreso[0];
            n617Sch_FechaIngreso = T00145_n617Sch_FechaIngreso[0];
            AssignAttri("", false, "A617Sch_FechaIngreso", context.localUtil.Format(A617Sch_FechaIngreso, "99/99/9999"));
            A618Sch_NroPedido = T00145_A618Sch_NroPedido[0];
            n618Sch_NroPedido = T00145_n618Sch_NroPedido[0];
            AssignAttri("", false, "A618Sch_NroPedido", StringUtil.LTrimStr( (decimal)(A618Sch_NroPedido), 9, 0));
            A619Sch_FechaSolicitudRepuesto = T00145_A619Sch_FechaSolicitudRepuesto[0];
            n619Sch_FechaSolicitudRepuesto = T00145_n619Sch_FechaSolicitudRepuesto[0];
            AssignAttri("", false, "A619Sch_FechaSolicitudRepuesto", A619Sch_FechaSolicitudRepuesto);
            A620Sch_OT = T00145_A620Sch_OT[0];
            n620Sch_OT = T00145_n620Sch_OT[0];
            AssignAttri("", false, "A620Sch_OT", StringUtil.LTrimStr( (decimal)(A620Sch_OT), 9, 0));
            A621Sch_FechaWS = T00145_A621Sch_FechaWS[0];
            n621Sch_FechaWS = T00145_n621Sch_FechaWS[0];
            AssignAttri("", false, "A621Sch_FechaWS", context.localUtil.Format(A621Sch_FechaWS, "99/99/9999"));
            A696Sch_HoraWS = T00145_A696Sch_HoraWS[0];
            n696Sch_HoraWS = T00145_n696Sch_HoraWS[0];
            AssignAttri("", false, "A696Sch_HoraWS", A696Sch_HoraWS);
            A700Sch_FechaEntrega = T00145_A700Sch_FechaEntrega[0];
            n700Sch_FechaEntrega = T00145_n700Sch_FechaEntrega[0];
            AssignAttri("", false, "A700Sch_FechaEntrega", context.localUtil.Format(A700Sch_FechaEntrega, "99/99/9999"));
            A701Sch_EntregaSch = T00145_A701Sch_EntregaSch[0];
            n701Sch_EntregaSch = T00145_n701Sch_EntregaSch[0];
            AssignAttri("", false, "A701Sch_EntregaSch", A701Sch_EntregaSch);
            A702Sch_DestinoGD = T00145_A702Sch_DestinoGD[0];
            n702Sch_DestinoGD = T00145_n702Sch_DestinoGD[0];
            AssignAttri("", false, "A702Sch_DestinoGD", A702Sch_DestinoGD);
            A723Sch_Comentario = T00145_A723Sch_Comentario[0];
            n723Sch_Comentario = T00145_n723Sch_Comentario[0];
            AssignAttri("", false, "A723Sch_Comentario", A723Sch_Comentario);
            A732Sch_ComentarioInterno = T00145_A732Sch_ComentarioInterno[0];
            n732Sch_ComentarioInterno = T00145_n732Sch_ComentarioInterno[0];
            AssignAttri("", false, "A732Sch_ComentarioInterno", A732Sch_ComentarioInterno);
            // The country key column has no n flag, unlike the nullable columns around it, so only
            // its value is copied.
            A179tbCountry = T00145_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A605Sch_EstadoActual = T00145_A605Sch_EstadoActual[0];
            n605Sch_EstadoActual = T00145_n605Sch_EstadoActual[0];
            AssignAttri("", false, "A605Sch_EstadoActual", A605Sch_EstadoActual);
            A710Tgt_FVDTNR = T00145_A710Tgt_FVDTNR[0];
            n710Tgt_FVDTNR = T00145_n710Tgt_FVDTNR[0];
            AssignAttri("", false, "A710Tgt_FVDTNR", A710Tgt_FVDTNR);
            A697Sch_TipoAgendamiento = T00145_A697Sch_TipoAgendamiento[0];
            n697Sch_TipoAgendamiento = T00145_n697Sch_TipoAgendamiento[0];
            AssignAttri("", false, "A697Sch_TipoAgendamiento", A697Sch_TipoAgendamiento);
            // Records the key that was just loaded. btn_enter and btn_delete treat any difference
            // between A and Z key values as the user having edited the key since this load.
            Z179tbCountry = A179tbCountry;
            Z588Sch_Vin = A588Sch_Vin;
            // The caller's mode is saved in sMode69, and the form runs in "DSP" while
            // standaloneModal and Load1469 execute. The mode is restored afterwards, so callers
            // such as getEqualNoModal keep the "INS" or "UPD" they chose.
            sMode69 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load1469( ) ;
            // If Load1469 raised an error, the row is reported as not found and the non-key fields
            // are reset. The Z key values set just above stay as they are.
            if ( AnyError == 1 )
            {
               RcdFound69 = 0;
               InitializeNonKey1469( ) ;
            }
            Gx_mode = sMode69;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row for this key. standaloneModal still runs under "DSP" with the caller's mode
            // saved and restored, exactly as in the found branch.
            RcdFound69 = 0;
            InitializeNonKey1469( ) ;
            sMode69 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode69;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// The mode is chosen from an existence check before the full load: "INS" when GetKey1469
      /// finds nothing, otherwise "UPD". getByPrimaryKey then sets RcdFound69 again from its own
      /// query.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1469( ) ;
         if ( RcdFound69 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Finds the next key after the current one. Cursor 14 runs from the current key, and the
      /// loop skips every row whose key sorts before it. Because &amp;&amp; binds tighter than ||,
      /// the comparison reads: country smaller, or country equal and VIN smaller. The first row
      /// that is strictly greater becomes the new key. Example: the current key is ("AR","V2") and
      /// the cursor yields ("AR","V1") then ("AR","V3"). V1 is skipped and V3 is taken. Only the
      /// two key fields change here; callers load the rest with getByPrimaryKey.
      /// </summary>
      protected void move_next( )
      {
         RcdFound69 = 0;
         /* Using cursor T001416 */
         pr_default.execute(14, new Object[] {A179tbCountry, A588Sch_Vin});
         if ( (pr_default.getStatus(14) != 101) )
         {
            while ( (pr_default.getStatus(14) != 101) && ( ( StringUtil.StrCmp(T001416_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T001416_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001416_A588Sch_Vin[0], A588Sch_Vin) < 0 ) ) )
            {
               pr_default.readNext(14);
            }
            // If the scan stops on a row equal to the current key, or runs out of rows, RcdFound69
            // stays 0 and the key fields keep their values.
            if ( (pr_default.getStatus(14) != 101) && ( ( StringUtil.StrCmp(T001416_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T001416_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001416_A588Sch_Vin[0], A588Sch_Vin) > 0 ) ) )
            {
               A179tbCountry = T001416_A179tbCountry[0];
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A588Sch_Vin = T001416_A588Sch_Vin[0];
               AssignAttri("", false, "A588Sch_Vin", A588Sch_Vin);
               RcdFound69 = 1;
            }
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Mirror of move_next for the previous key. It skips rows that sort after the current key
      /// and takes the first row strictly before it. Example: the current key is ("AR","V2") and
      /// the cursor yields ("AR","V3") then ("AR","V1"). V3 is skipped and V1 becomes the key.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound69 = 0;
         /* Using cursor T001417 */
         pr_default.execute(15, new Object[] {A179tbCountry, A588Sch_Vin});
         if ( (pr_default.getStatus(15) != 101) )
         {
            while ( (pr_default.getStatus(15) != 101) && ( ( StringUtil.StrCmp(T001417_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T001417_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001417_A588Sch_Vin[0], A588Sch_Vin) > 0 ) ) )
            {
               pr_default.readNext(15);
            }
            if ( (pr_default.getStatus(15) != 101) && ( ( StringUtil.StrCmp(T001417_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T001417_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001417_A588Sch_Vin[0], A588Sch_Vin) < 0 ) ) )
            {
               A179tbCountry = T001417_A179tbCountry[0];
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A588Sch_Vin = T001417_A588Sch_Vin[0];
               AssignAttri("", false, "A588Sch_Vin", A588Sch_Vin);
               RcdFound69 = 1;
            }
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Handles the confirm action. nKeyPressed 1 marks an enter, while the navigation buttons set
      /// 2. The existence check first refreshes RcdFound69, and then the mode, the key comparison
      /// against Z and the check result together decide whether to insert, update, delete, or stop
      /// with an error.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1469( ) ;
         // In insert mode the row is inserted regardless of the existence result. If the insert
         // sets AnyError, focus is cleared.
         if ( IsIns( )  )
         {
            /* Get or get locked first if autonumber is set. */
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1469( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // A row exists for the current key.
            if ( RcdFound69 == 1 )
            {
               // The key was edited after the row was loaded. The loaded key is put back and the
               // action stops with GXM_getbeforeupd, so an update can never be applied under a
               // different key than the one read.
               if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A588Sch_Vin, Z588Sch_Vin) != 0 ) )
               {
                  A179tbCountry = Z179tbCountry;
                  AssignAttri("", false, "A179tbCountry", A179tbCountry);
                  A588Sch_Vin = Z588Sch_Vin;
                  AssignAttri("", false, "A588Sch_Vin", A588Sch_Vin);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  if ( IsDlt( )  )
                  {
                     // In delete mode the existing row is deleted instead of updated.
                     delete();
                     AfterTrn( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // Otherwise the mode is forced to "UPD" before Update1469 runs.
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Update1469( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No row exists and the key differs from the loaded one, so the input is inserted
               // as a new row under the new key.
               if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A588Sch_Vin, Z588Sch_Vin) != 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1469( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but its row is gone while the form is in update mode. The
                  // action reports GXM_recdeleted and stops without writing.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // The key is unchanged, no row exists, and the form is not updating, so the
                     // input is inserted.
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1469( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs after every branch, including the error branches.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes the loaded row, but only if the key still matches the one getByPrimaryKey recorded
      /// in Z. Otherwise the loaded key is restored and GXM_getbeforedlt is reported.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A588Sch_Vin, Z588Sch_Vin) != 0 ) )
         {
            A179tbCountry = Z179tbCountry;
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A588Sch_Vin = Z588Sch_Vin;
            AssignAttri("", false, "A588Sch_Vin", A588Sch_Vin);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete();
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // On error the form stays in "UPD" so the row remains editable. On success the current
         // key is reloaded through getByPrimaryKey, which sets RcdFound69 and the fields from
         // whatever that query finds.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         // CloseOpenCursors runs at the end of this handler, after any reload.
         CloseOpenCursors();
      }

      /// <summary>
      /// Looks up the row whose key is currently in the form. IsConfirmed is reset to 0 and shown
      /// on the page before the lookup.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         // getEqualNoModal leaves RcdFound69 at 0 when no row matches, which is reported as
         // PrimaryKeyNotFound.
         if ( RcdFound69 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // This runs after the not-found branch, so the final focus is always the Tgt_HDL control.
         GX_FocusControl = edtTgt_HDL_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Jumps to the first row. ScanStart1469 sets RcdFound69. getByPrimaryKey then loads by
      /// whatever key the scan left in A179tbCountry and A588Sch_Vin, and that load resets
      /// RcdFound69.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart1469( ) ;
         if ( RcdFound69 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTgt_HDL_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // The scan is ended before getByPrimaryKey opens cursor 3.
         ScanEnd1469( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the previous key through move_previous. If there is none, the message is shown
      /// and the key is unchanged, so getByPrimaryKey reloads the current row.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_previous( ) ;
         if ( RcdFound69 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTgt_HDL_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the next key through move_next. When no next key exists, the same no-row message
      /// is shown and the current row is reloaded.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_next( ) ;
         if ( RcdFound69 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTgt_HDL_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Jumps to the last row by starting a scan and calling ScanNext1469 until RcdFound69 drops
      /// to 0. The loop ends only when ScanNext1469 clears that flag. The row is then loaded from
      /// the key left in the A fields.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart1469( ) ;
         if ( RcdFound69 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            while ( RcdFound69 != 0 )
            {
               ScanNext1469( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTgt_HDL_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd1469( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Unlike btn_get, this loads the row and sets the mode without adding a message, moving
      /// focus or running standaloneNotModal.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

   }

}
