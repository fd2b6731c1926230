/*
 * Registers metadata for the field validation events of log_privotro and releases its data
 * resources when the page ends. InitializeDynEvents maps each event key to a handler name and to
 * the input and output parameters it exchanges, each tied to a variable, a form field and a
 * picture. cleanup flushes buffered output, closes the cursors listed in CloseOpenCursors and,
 * only when IsMain is true, closes the context's connections.
 */
namespace GeneXus.Programs {
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public partial class log_privotro : GXDataArea , System.Web.SessionState.IRequiresSessionState {
      #region DynEvents
      /// <summary>
      /// Each event is registered by two calls with the same key: the first string opens the object
      /// and its iparms list, and the second supplies oparms and the closing brace. Neither
      /// fragment is a complete object alone, so a pair must stay together and in this order, and a
      /// new parameter must go into the fragment of the list it belongs to.
      /// </summary>
      public override void InitializeDynEvents(){
         // An event with one input and an empty oparms list sends the field's value but names
         // nothing to send back.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         // The VIN validation takes the country, the VIN, the final-state combo and value, the
         // screen flag, the mode and one Tgt field, so the handler sees all of them at once, not
         // just the field being left.
         setEventMetadata("VALID_SCH_VIN","{handler:'Valid_Sch_vin',iparms:[{av:'cmbSch_Final'},{av:'A734Sch_Final',fld:'SCH_FINAL',pic:'9'},{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A588Sch_Vin',fld:'SCH_VIN',pic:''},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A705Tgt_VKZ',fld:'TGT_VKZ',pic:''}]");
         // After a VIN check, the outputs refill the record's Tgt and Sch fields, the Z-prefixed
         // copy of each one and the Enabled property of the BTN_DELETE2 and BTN_ENTER2 controls. A
         // field added to this record that should be refreshed here has to be listed in these
         // outputs.
         setEventMetadata("VALID_SCH_VIN",",oparms:[{av:'A622Tgt_HDL',fld:'TGT_HDL',pic:''},{av:'A623Tgt_FZGKOMM',fld:'TGT_FZGKOMM',pic:''},{av:'A589Tgt_Modell',fld:'TGT_MODELL',pic:''},{av:'A590Tgt_FabFab',fld:'TGT_FABFAB',pic:''},{av:'A591Tgt_Motn',fld:'TGT_MOTN',pic:''},{av:'A592Tgt_Modbez',fld:'TGT_MODBEZ',pic:''},{av:'A593Tgt_FakDat',fld:'TGT_FAKDAT',pic:''},{av:'A594Tgt_Color',fld:'TGT_COLOR',pic:''},{av:'A705Tgt_VKZ',fld:'TGT_VKZ',pic:''},{av:'A595Sch_Marca',fld:'SCH_MARCA',pic:''},{av:'A596Sch_Sucursal',fld:'SCH_SUCURSAL',pic:''},{av:'A597Sch_Modelo',fld:'SCH_MODELO',pic:''},{av:'A598Sch_Color',fld:'SCH_COLOR',pic:''},{av:'A599Sch_Motor',fld:'SCH_MOTOR',pic:''},{av:'A600Sch_DiasDispo',fld:'SCH_DIASDISPO',pic:'ZZZ9'},{av:'A601Sch_FechaSolicitudBravarex',fld:'SCH_FECHASOLICITUDBRAVAREX',pic:''},{av:'A602Sch_AM_PM',fld:'SCH_AM_PM',pic:''},{av:'A603Sch_FechaArribo',fld:'SCH_FECHAARRIBO',pic:''},{av:'A604Sch_FechaDespacho',fld:'SCH_FECHADESPACHO',pic:''},{av:'A641Sch_NumeroDespacho',fld:'SCH_NUMERODESPACHO',pic:'ZZZZZZZZZ9'},{av:'A605Sch_EstadoActual',fld:'SCH_ESTADOACTUAL',pic:''},{av:'A697Sch_TipoAgendamiento',fld:'SCH_TIPOAGENDAMIENTO',pic:''},{av:'A690Sch_EstadoFecha',fld:'SCH_ESTADOFECHA',pic:''},{av:'A606Sch_Emplazamiento',fld:'SCH_EMPLAZAMIENTO',pic:''},{av:'A607Sch_StatusVenta',fld:'SCH_STATUSVENTA',pic:''},{av:'A608Sch_StatusCompra',fld:'SCH_STATUSCOMPRA',pic:''},{av:'A609Sch_Propietario',fld:'SCH_PROPIETARIO',pic:''},{av:'A610Sch_FechaFin',fld:'SCH_FECHAFIN',pic:''},{av:'A611Sch_DescripcionRepuesto',fld:'SCH_DESCRIPCIONREPUESTO',pic:''},{av:'A612Sch_DescripcionPieza',fld:'SCH_DESCRIPCIONPIEZA',pic:''},{av:'A613Sch_TipoDanho',fld:'SCH_TIPODANHO',pic:''},{av:'A614Sch_CargoDanho',fld:'SCH_CARGODANHO',pic:''},{av:'A615Sch_Area',fld:'SCH_AREA',pic:''},{av:'A616Sch_Cantidad',fld:'SCH_CANTIDAD',pic:'ZZZ9'},{av:'A617Sch_FechaIngreso',fld:'SCH_FECHAINGRESO',pic:''},{av:'A618Sch_NroPedido',fld:'SCH_NROPEDIDO',pic:'ZZZZZZZZ9'},{av:'A619Sch_FechaSolicitudRepuesto',fld:'SCH_FECHASOLICITUDREPUESTO',pic:''},{av:'A620Sch_OT',fld:'SCH_OT',pic:'ZZZZZZZZ9'},{av:'A621Sch_FechaWS',fld:'SCH_FECHAWS',pic:''},{av:'A696Sch_HoraWS',fld:'SCH_HORAWS',pic:''},{av:'A700Sch_FechaEntrega',fld:'SCH_FECHAENTREGA',pic:''},{av:'A701Sch_EntregaSch',fld:'SCH_ENTREGASCH',pic:''},{av:'A702Sch_DestinoGD',fld:'SCH_DESTINOGD',pic:''},{av:'A710Tgt_FVDTNR',fld:'TGT_FVDTNR',pic:''},{av:'A723Sch_Comentario',fld:'SCH_COMENTARIO',pic:''},{av:'A732Sch_ComentarioInterno',fld:'SCH_COMENTARIOINTERNO',pic:''},{av:'cmbSch_Final'},{av:'A734Sch_Final',fld:'SCH_FINAL',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z179tbCountry'},{av:'Z588Sch_Vin'},{av:'Z622Tgt_HDL'},{av:'Z623Tgt_FZGKOMM'},{av:'Z589Tgt_Modell'},{av:'Z590Tgt_FabFab'},{av:'Z591Tgt_Motn'},{av:'Z592Tgt_Modbez'},{av:'Z593Tgt_FakDat'},{av:'Z594Tgt_Color'},{av:'Z705Tgt_VKZ'},{av:'Z595Sch_Marca'},{av:'Z596Sch_Sucursal'},{av:'Z597Sch_Modelo'},{av:'Z598Sch_Color'},{av:'Z599Sch_Motor'},{av:'Z600Sch_DiasDispo'},{av:'Z601Sch_FechaSolicitudBravarex'},{av:'Z602Sch_AM_PM'},{av:'Z603Sch_FechaArribo'},{av:'Z604Sch_FechaDespacho'},{av:'Z641Sch_NumeroDespacho'},{av:'Z605Sch_EstadoActual'},{av:'Z697Sch_TipoAgendamiento'},{av:'Z690Sch_EstadoFecha'},{av:'Z606Sch_Emplazamiento'},{av:'Z607Sch_StatusVenta'},{av:'Z608Sch_StatusCompra'},{av:'Z609Sch_Propietario'},{av:'Z610Sch_FechaFin'},{av:'Z611Sch_DescripcionRepuesto'},{av:'Z612Sch_DescripcionPieza'},{av:'Z613Sch_TipoDanho'},{av:'Z614Sch_CargoDanho'},{av:'Z615Sch_Area'},{av:'Z616Sch_Cantidad'},{av:'Z617Sch_FechaIngreso'},{av:'Z618Sch_NroPedido'},{av:'Z619Sch_FechaSolicitudRepuesto'},{av:'Z620Sch_OT'},{av:'Z621Sch_FechaWS'},{av:'Z696Sch_HoraWS'},{av:'Z700Sch_FechaEntrega'},{av:'Z701Sch_EntregaSch'},{av:'Z702Sch_DestinoGD'},{av:'Z710Tgt_FVDTNR'},{av:'Z723Sch_Comentario'},{av:'Z732Sch_ComentarioInterno'},{av:'Z734Sch_Final'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
         setEventMetadata("VALID_TGT_FAKDAT","{handler:'Valid_Tgt_fakdat',iparms:[]");
         setEventMetadata("VALID_TGT_FAKDAT",",oparms:[]}");
         setEventMetadata("VALID_SCH_FECHASOLICITUDBRAVAREX","{handler:'Valid_Sch_fechasolicitudbravarex',iparms:[]");
         setEventMetadata("VALID_SCH_FECHASOLICITUDBRAVAREX",",oparms:[]}");
         setEventMetadata("VALID_SCH_FECHAARRIBO","{handler:'Valid_Sch_fechaarribo',iparms:[]");
         setEventMetadata("VALID_SCH_FECHAARRIBO",",oparms:[]}");
         setEventMetadata("VALID_SCH_FECHADESPACHO","{handler:'Valid_Sch_fechadespacho',iparms:[]");
         setEventMetadata("VALID_SCH_FECHADESPACHO",",oparms:[]}");
         // The current-state check reads the country and the state along with the Sch_Final combo
         // and value.
         setEventMetadata("VALID_SCH_ESTADOACTUAL","{handler:'Valid_Sch_estadoactual',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A605Sch_EstadoActual',fld:'SCH_ESTADOACTUAL',pic:''},{av:'cmbSch_Final'},{av:'A734Sch_Final',fld:'SCH_FINAL',pic:'9'}]");
         // It returns the Sch_Final combo and value, so a change of state can update that field on
         // the form.
         setEventMetadata("VALID_SCH_ESTADOACTUAL",",oparms:[{av:'cmbSch_Final'},{av:'A734Sch_Final',fld:'SCH_FINAL',pic:'9'}]}");
         // This check and the Tgt_FVDTNR check send the country with the value being validated but
         // return nothing.
         setEventMetadata("VALID_SCH_TIPOAGENDAMIENTO","{handler:'Valid_Sch_tipoagendamiento',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A697Sch_TipoAgendamiento',fld:'SCH_TIPOAGENDAMIENTO',pic:''}]");
         setEventMetadata("VALID_SCH_TIPOAGENDAMIENTO",",oparms:[]}");
         setEventMetadata("VALID_SCH_ESTADOFECHA","{handler:'Valid_Sch_estadofecha',iparms:[]");
         setEventMetadata("VALID_SCH_ESTADOFECHA",",oparms:[]}");
         setEventMetadata("VALID_SCH_FECHAFIN","{handler:'Valid_Sch_fechafin',iparms:[]");
         setEventMetadata("VALID_SCH_FECHAFIN",",oparms:[]}");
         setEventMetadata("VALID_SCH_FECHAINGRESO","{handler:'Valid_Sch_fechaingreso',iparms:[]");
         setEventMetadata("VALID_SCH_FECHAINGRESO",",oparms:[]}");
         setEventMetadata("VALID_SCH_FECHAWS","{handler:'Valid_Sch_fechaws',iparms:[]");
         setEventMetadata("VALID_SCH_FECHAWS",",oparms:[]}");
         setEventMetadata("VALID_SCH_FECHAENTREGA","{handler:'Valid_Sch_fechaentrega',iparms:[]");
         setEventMetadata("VALID_SCH_FECHAENTREGA",",oparms:[]}");
         setEventMetadata("VALID_TGT_FVDTNR","{handler:'Valid_Tgt_fvdtnr',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A710Tgt_FVDTNR',fld:'TGT_FVDTNR',pic:''}]");
         setEventMetadata("VALID_TGT_FVDTNR",",oparms:[]}");
         setEventMetadata("VALID_SCH_EVEESTADOFECHA","{handler:'Valid_Sch_eveestadofecha',iparms:[]");
         setEventMetadata("VALID_SCH_EVEESTADOFECHA",",oparms:[]}");
         setEventMetadata("VALID_SCH_EVEESTADONOMBRE","{handler:'Valid_Sch_eveestadonombre',iparms:[]");
         setEventMetadata("VALID_SCH_EVEESTADONOMBRE",",oparms:[]}");
         setEventMetadata("VALID_SCH_EVEFECHA","{handler:'Valid_Sch_evefecha',iparms:[]");
         setEventMetadata("VALID_SCH_EVEFECHA",",oparms:[]}");
         // This handler is registered under the key "NULL" rather than a VALID_ name, with empty
         // input and output lists.
         setEventMetadata("NULL","{handler:'Valid_Sch_eveestadogp',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }
      #endregion
      /// <summary>
      /// Releases the page's resources in three steps, after the response has been produced.
      /// </summary>
      public override void cleanup( )
      {
         // Buffered output is written first, before cursors and connections are closed.
         base.flushBuffer();
         CloseOpenCursors();
         // When IsMain is false, cursors are still closed but the connections are left open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
      /// <summary>
      /// Closes the six pr_default cursors named by number here. A cursor added to this page that
      /// must be released at the end needs its number listed too, because cleanup relies on this
      /// method alone to close them.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(27);
         pr_default.close(19);
         pr_default.close(29);
         pr_default.close(28);
      }
   }
}
