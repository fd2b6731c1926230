/*
 * Handles the server side of the invoice-key validation for this web form, registers the client
 * event metadata, releases data-store resources on cleanup, and gives every field an empty
 * starting value. Valid_Brwinvoice reads the status combo, redraws the form, then sends the
 * current A-prefixed values as visible attributes and the Z-prefixed copies as hidden fields back
 * to the browser. InitializeDynEvents tells the client which fields go in and come out for each
 * handler. initialize must run before pr_default is used, because the T001L* arrays it creates are
 * handed to the data store as the buffers its cursors fill.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class pritera : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Server handler for the VALID_BRWINVOICE event; its inputs and outputs are the ones
		/// listed for that event in InitializeDynEvents, so a field added here must also be added
		/// to those metadata strings or the client will not receive it.
		/// </summary>
		public void Valid_Brwinvoice( )
		{
			// Copies the combo's current value into A831BrwEstado, clears its null flag and writes
			// the value back so the model and the control agree before the form is redrawn.
			n831BrwEstado = false;
			A831BrwEstado = cmbBrwEstado.CurrentValue;
			n831BrwEstado = false;
			cmbBrwEstado.CurrentValue = A831BrwEstado;
			// Marks the request as handled before the key load and redraw steps run.
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw();
			send_integrity_footer_hashes( ) ;
			dynload_actions( ) ;
			// Only when the combo has items is the value replaced by getValidValue; with an empty
			// combo the value read above is kept unchanged.
			if ( ( cmbBrwEstado.ItemCount > 0 ) )
			{
				A831BrwEstado = cmbBrwEstado.getValidValue(A831BrwEstado);
				n831BrwEstado = false;
				cmbBrwEstado.CurrentValue = A831BrwEstado;
			}
			// Sends the output parameters to the client: the date is formatted with the 99/99/9999
			// picture and the fixed-length strings are right-trimmed, so trailing padding never
			// reaches the browser.
			AssignAttri("", false, "A823BrwObservacion", A823BrwObservacion);
			AssignAttri("", false, "A824BrwFecha", context.localUtil.Format(A824BrwFecha, "99/99/9999"));
			AssignAttri("", false, "A825BrwHora", StringUtil.RTrim( A825BrwHora));
			AssignAttri("", false, "A831BrwEstado", StringUtil.RTrim( A831BrwEstado));
			cmbBrwEstado.CurrentValue = StringUtil.RTrim( A831BrwEstado);
			// Sends the combo's full value list as JavaScript source so the client can rebuild its
			// options and not just its selected value.
			AssignProp("", false, cmbBrwEstado_Internalname, "Values", (string)(cmbBrwEstado.ToJavascriptSource()), true);
			AssignAttri("", false, "A187UsrCod", StringUtil.RTrim( A187UsrCod));
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The Z-prefixed copies go out as hidden fields, the same way as the ZZ and Z outputs
			// in the event metadata, so a later post carries them back alongside the edited
			// values.
			GxWebStd.gx_hidden_field( context, "Z822BrwInvoice", StringUtil.RTrim( Z822BrwInvoice));
			GxWebStd.gx_hidden_field( context, "Z823BrwObservacion", Z823BrwObservacion);
			GxWebStd.gx_hidden_field( context, "Z824BrwFecha", context.localUtil.Format(Z824BrwFecha, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z825BrwHora", StringUtil.RTrim( Z825BrwHora));
			GxWebStd.gx_hidden_field( context, "Z831BrwEstado", StringUtil.RTrim( Z831BrwEstado));
			GxWebStd.gx_hidden_field( context, "Z187UsrCod", StringUtil.RTrim( Z187UsrCod));
			// Button Enabled flags are sent as text: LTrimStr with length 5 and 0 decimals turns a
			// value of 1 into "1".
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			// Hidden values that close the form are written last, after every attribute and
			// property above has been assigned.
			SendCloseFormHiddens( ) ;
		}
		/// <summary>
		/// Returns false, so this form reports that it does not support SPA handling.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false ;
		}
		public override void InitializeDynEvents( )
		{
			// Each event's metadata is split over two calls: the first holds the handler and
			// iparms, the second appends oparms and the closing brace, so neither fragment is a
			// complete object on its own.
			setEventMetadata("VALID_BRWINVOICE","{handler:'Valid_Brwinvoice',iparms:[{av:'cmbBrwEstado'},{av:'A831BrwEstado',fld:'BRWESTADO',pic:''},{av:'A822BrwInvoice',fld:'BRWINVOICE',pic:'@!'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
			setEventMetadata("VALID_BRWINVOICE",",oparms:[{av:'A823BrwObservacion',fld:'BRWOBSERVACION',pic:''},{av:'A824BrwFecha',fld:'BRWFECHA',pic:''},{av:'A825BrwHora',fld:'BRWHORA',pic:''},{av:'cmbBrwEstado'},{av:'A831BrwEstado',fld:'BRWESTADO',pic:''},{av:'A187UsrCod',fld:'USRCOD',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z822BrwInvoice'},{av:'Z823BrwObservacion'},{av:'Z824BrwFecha'},{av:'Z825BrwHora'},{av:'Z831BrwEstado'},{av:'Z187UsrCod'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
			// Valid_Brwfecha and Valid_Brwlinea exchange no fields; both parameter lists are
			// empty.
			setEventMetadata("VALID_BRWFECHA","{handler:'Valid_Brwfecha',iparms:[]");
			setEventMetadata("VALID_BRWFECHA",",oparms:[]}");
			setEventMetadata("VALID_BRWLINEA","{handler:'Valid_Brwlinea',iparms:[]");
			setEventMetadata("VALID_BRWLINEA",",oparms:[]}");
			// Valid_Brwenviado is registered under the event name NULL, with empty input and
			// output lists.
			setEventMetadata("NULL","{handler:'Valid_Brwenviado',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Flushes pending output, then closes cursors; connections are closed only when IsMain is
		/// true, so when this object runs under another one the caller's connections stay open.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 1 and 3 of pr_default; no other cursor is closed here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
		}

		/// <summary>
		/// Resets every string to "" and every date to DateTime.MinValue, so later formatting and
		/// trimming never meet a null reference.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "" ;
			Z822BrwInvoice = "" ;
			Z824BrwFecha = DateTime.MinValue;
			Z825BrwHora = "" ;
			Z831BrwEstado = "" ;
			Z187UsrCod = "" ;
			Z827BrwTipo = "" ;
			Z828BrwNombre = "" ;
			Z832BrwExtension = "" ;
			scmdbuf = "" ;
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			GXKey = "" ;
			PreviousTooltip = "" ;
			PreviousCaption = "" ;
			// A new form object is created on each call, replacing any earlier one.
			Form = new GXWebForm();
			GX_FocusControl = "" ;
			Gx_mode = "" ;
			A831BrwEstado = "" ;
			sStyleString = "" ;
			TempTags = "" ;
			ClassString = "" ;
			StyleString = "" ;
			sImgUrl = "" ;
			imgBtn_first_Jsonclick = "" ;
			imgBtn_first_separator_Jsonclick = "" ;
			imgBtn_previous_Jsonclick = "" ;
			imgBtn_previous_separator_Jsonclick = "" ;
			imgBtn_next_Jsonclick = "" ;
			imgBtn_next_separator_Jsonclick = "" ;
			imgBtn_last_Jsonclick = "" ;
			imgBtn_last_separator_Jsonclick = "" ;
			imgBtn_select_Jsonclick = "" ;
			imgBtn_select_separator_Jsonclick = "" ;
			imgBtn_enter2_Jsonclick = "" ;
			imgBtn_enter2_separator_Jsonclick = "" ;
			imgBtn_cancel2_Jsonclick = "" ;
			imgBtn_cancel2_separator_Jsonclick = "" ;
			imgBtn_delete2_Jsonclick = "" ;
			imgBtn_delete2_separator_Jsonclick = "" ;
			lblTextblockbrwinvoice_Jsonclick = "" ;
			A822BrwInvoice = "" ;
			lblTextblockbrwobservacion_Jsonclick = "" ;
			A823BrwObservacion = "" ;
			lblTextblockbrwfecha_Jsonclick = "" ;
			A824BrwFecha = DateTime.MinValue;
			lblTextblockbrwhora_Jsonclick = "" ;
			A825BrwHora = "" ;
			lblTextblockbrwestado_Jsonclick = "" ;
			lblTextblockusrcod_Jsonclick = "" ;
			A187UsrCod = "" ;
			lblTitlearchivos_Jsonclick = "" ;
			// The grid container for the file rows is created with the current context and is
			// filled later row by row.
			Gridpritera_archivosContainer = new GXWebGrid( context);
			sMode87 = "" ;
			bttBtn_enter_Jsonclick = "" ;
			bttBtn_cancel_Jsonclick = "" ;
			bttBtn_delete_Jsonclick = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			endTrnMsgTxt = "" ;
			endTrnMsgCod = "" ;
			GXCCtl = "" ;
			A827BrwTipo = "" ;
			A828BrwNombre = "" ;
			A832BrwExtension = "" ;
			A829BrwArchivo = "" ;
			Z823BrwObservacion = "" ;
			// Each T001L* array has a single element and serves as a one-row buffer; every
			// nullable column has a paired n-prefixed bool array for its null flag.
			T001L6_A822BrwInvoice = new string[] {""} ;
			T001L6_A823BrwObservacion = new string[] {""} ;
			T001L6_n823BrwObservacion = new bool[] {false} ;
			T001L6_A824BrwFecha = new DateTime[] {DateTime.MinValue} ;
			T001L6_n824BrwFecha = new bool[] {false} ;
			T001L6_A825BrwHora = new string[] {""} ;
			T001L6_n825BrwHora = new bool[] {false} ;
			T001L6_A831BrwEstado = new string[] {""} ;
			T001L6_n831BrwEstado = new bool[] {false} ;
			T001L6_A187UsrCod = new string[] {""} ;
			T001L6_n187UsrCod = new bool[] {false} ;
			T001L7_A822BrwInvoice = new string[] {""} ;
			T001L5_A822BrwInvoice = new string[] {""} ;
			T001L5_A823BrwObservacion = new string[] {""} ;
			T001L5_n823BrwObservacion = new bool[] {false} ;
			T001L5_A824BrwFecha = new DateTime[] {DateTime.MinValue} ;
			T001L5_n824BrwFecha = new bool[] {false} ;
			T001L5_A825BrwHora = new string[] {""} ;
			T001L5_n825BrwHora = new bool[] {false} ;
			T001L5_A831BrwEstado = new string[] {""} ;
			T001L5_n831BrwEstado = new bool[] {false} ;
			T001L5_A187UsrCod = new string[] {""} ;
			T001L5_n187UsrCod = new bool[] {false} ;
			sMode86 = "" ;
			T001L8_A822BrwInvoice = new string[] {""} ;
			T001L9_A822BrwInvoice = new string[] {""} ;
			T001L4_A822BrwInvoice = new string[] {""} ;
			T001L4_A823BrwObservacion = new string[] {""} ;
			T001L4_n823BrwObservacion = new bool[] {false} ;
			T001L4_A824BrwFecha = new DateTime[] {DateTime.MinValue} ;
			T001L4_n824BrwFecha = new bool[] {false} ;
			T001L4_A825BrwHora = new string[] {""} ;
			T001L4_n825BrwHora = new bool[] {false} ;
			T001L4_A831BrwEstado = new string[] {""} ;
			T001L4_n831BrwEstado = new bool[] {false} ;
			T001L4_A187UsrCod = new string[] {""} ;
			T001L4_n187UsrCod = new bool[] {false} ;
			T001L13_A822BrwInvoice = new string[] {""} ;
			Z829BrwArchivo = "" ;
			T001L14_A822BrwInvoice = new string[] {""} ;
			// Numeric buffers are created as short[1], which starts at 0, with no explicit initial
			// value.
			T001L14_A826BrwLinea = new short[1] ;
			T001L14_A827BrwTipo = new string[] {""} ;
			T001L14_n827BrwTipo = new bool[] {false} ;
			T001L14_A828BrwNombre = new string[] {""} ;
			T001L14_n828BrwNombre = new bool[] {false} ;
			T001L14_A832BrwExtension = new string[] {""} ;
			T001L14_n832BrwExtension = new bool[] {false} ;
			T001L14_A829BrwArchivo = new string[] {""} ;
			T001L14_n829BrwArchivo = new bool[] {false} ;
			T001L14_A830BrwEnviado = new short[1] ;
			T001L14_n830BrwEnviado = new bool[] {false} ;
			T001L15_A822BrwInvoice = new string[] {""} ;
			T001L15_A826BrwLinea = new short[1] ;
			T001L3_A822BrwInvoice = new string[] {""} ;
			T001L3_A826BrwLinea = new short[1] ;
			T001L3_A827BrwTipo = new string[] {""} ;
			T001L3_n827BrwTipo = new bool[] {false} ;
			T001L3_A828BrwNombre = new string[] {""} ;
			T001L3_n828BrwNombre = new bool[] {false} ;
			T001L3_A832BrwExtension = new string[] {""} ;
			T001L3_n832BrwExtension = new bool[] {false} ;
			T001L3_A829BrwArchivo = new string[] {""} ;
			T001L3_n829BrwArchivo = new bool[] {false} ;
			T001L3_A830BrwEnviado = new short[1] ;
			T001L3_n830BrwEnviado = new bool[] {false} ;
			T001L2_A822BrwInvoice = new string[] {""} ;
			T001L2_A826BrwLinea = new short[1] ;
			T001L2_A827BrwTipo = new string[] {""} ;
			T001L2_n827BrwTipo = new bool[] {false} ;
			T001L2_A828BrwNombre = new string[] {""} ;
			T001L2_n828BrwNombre = new bool[] {false} ;
			T001L2_A832BrwExtension = new string[] {""} ;
			T001L2_n832BrwExtension = new bool[] {false} ;
			T001L2_A829BrwArchivo = new string[] {""} ;
			T001L2_n829BrwArchivo = new bool[] {false} ;
			T001L2_A830BrwEnviado = new short[1] ;
			T001L2_n830BrwEnviado = new bool[] {false} ;
			T001L19_A822BrwInvoice = new string[] {""} ;
			T001L19_A826BrwLinea = new short[1] ;
			Gridpritera_archivosRow = new GXWebRow();
			subGridpritera_archivos_Linesclass = "" ;
			ROClassString = "" ;
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			Gridpritera_archivosColumn = new GXWebColumn();
			// The ZZ-prefixed copies get the same empty defaults as the Z and A fields.
			ZZ822BrwInvoice = "" ;
			ZZ823BrwObservacion = "" ;
			ZZ824BrwFecha = DateTime.MinValue;
			ZZ825BrwHora = "" ;
			ZZ831BrwEstado = "" ;
			ZZ187UsrCod = "" ;
			// The data store receives pritera__default and one buffer set per cursor; sets are
			// matched to cursors by their position in this array, so changing the order would send
			// rows into the wrong fields, and the empty sets give their cursors no output buffers.
			pr_default = new DataStoreProvider(context, new pritera__default(),
				new Object[][] {
					new Object[] {
					T001L2_A822BrwInvoice, T001L2_A826BrwLinea, T001L2_A827BrwTipo, T001L2_n827BrwTipo, T001L2_A828BrwNombre, T001L2_n828BrwNombre, T001L2_A832BrwExtension, T001L2_n832BrwExtension, T001L2_A829BrwArchivo, T001L2_n829BrwArchivo,
					T001L2_A830BrwEnviado, T001L2_n830BrwEnviado
					}
					, new Object[] {
					T001L3_A822BrwInvoice, T001L3_A826BrwLinea, T001L3_A827BrwTipo, T001L3_n827BrwTipo, T001L3_A828BrwNombre, T001L3_n828BrwNombre, T001L3_A832BrwExtension, T001L3_n832BrwExtension, T001L3_A829BrwArchivo, T001L3_n829BrwArchivo,
					T001L3_A830BrwEnviado, T001L3_n830BrwEnviado
					}
					, new Object[] {
					T001L4_A822BrwInvoice, T001L4_A823BrwObservacion, T001L4_n823BrwObservacion, T001L4_A824BrwFecha, T001L4_n824BrwFecha, T001L4_A825BrwHora, T001L4_n825BrwHora, T001L4_A831BrwEstado, T001L4_n831BrwEstado, T001L4_A187UsrCod,
					T001L4_n187UsrCod
					}
					, new Object[] {
					T001L5_A822BrwInvoice, T001L5_A823BrwObservacion, T001L5_n823BrwObservacion, T001L5_A824BrwFecha, T001L5_n824BrwFecha, T001L5_A825BrwHora, T001L5_n825BrwHora, T001L5_A831BrwEstado, T001L5_n831BrwEstado, T001L5_A187UsrCod,
					T001L5_n187UsrCod
					}
					, new Object[] {
					T001L6_A822BrwInvoice, T001L6_A823BrwObservacion, T001L6_n823BrwObservacion, T001L6_A824BrwFecha, T001L6_n824BrwFecha, T001L6_A825BrwHora, T001L6_n825BrwHora, T001L6_A831BrwEstado, T001L6_n831BrwEstado, T001L6_A187UsrCod,
					T001L6_n187UsrCod
					}
					, new Object[] {
					T001L7_A822BrwInvoice
					}
					, new Object[] {
					T001L8_A822BrwInvoice
					}
					, new Object[] {
					T001L9_A822BrwInvoice
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001L13_A822BrwInvoice
					}
					, new Object[] {
					T001L14_A822BrwInvoice, T001L14_A826BrwLinea, T001L14_A827BrwTipo, T001L14_n827BrwTipo, T001L14_A828BrwNombre, T001L14_n828BrwNombre, T001L14_A832BrwExtension, T001L14_n832BrwExtension, T001L14_A829BrwArchivo, T001L14_n829BrwArchivo,
					T001L14_A830BrwEnviado, T001L14_n830BrwEnviado
					}
					, new Object[] {
					T001L15_A822BrwInvoice, T001L15_A826BrwLinea
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001L19_A822BrwInvoice, T001L19_A826BrwLinea
					}
				}
			);
		}

	}

}
