/*
 * Server-side validation callbacks for a web form over a record keyed by a line number, with name,
 * processed flag, country, date, method, data and body fields. The four mode tests compare Gx_mode
 * with a fixed code. Valid_Archivoslinea normalizes the processed combo value, reloads and redraws
 * the screen for the key, then sends the current attributes, the Z-prefixed values as hidden
 * fields and the enabled state of two buttons back to the client. Valid_Archivocountry runs
 * statement 27 with the country, name and line key and raises an error on the country control
 * unless its status is 101. InitializeDynEvents declares which fields each handler reads and
 * returns, and cleanup flushes output before closing cursors and, only when IsMain, connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class erparchivosprocesados : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each of these four tests is true only when StrCmp returns 0, that is, when Gx_mode
		/// equals its code exactly.
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				return true ;
			}
			else
			{
				return false ;
			}
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				return true ;
			}
			else
			{
				return false ;
			}
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				return true ;
			}
			else
			{
				return false ;
			}
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				return true ;
			}
			else
			{
				return false ;
			}
		}

		public void Valid_Archivoslinea( )
		{
			// The combo text is parsed with "." as the decimal separator, cast to short, then
			// written back with width 1 and no decimals, so the combo and A247ArchivoProcesado
			// hold the same one-digit text.
			n247ArchivoProcesado = false;
			A247ArchivoProcesado = (short)(NumberUtil.Val( cmbArchivoProcesado.CurrentValue, "."));
			n247ArchivoProcesado = false;
			cmbArchivoProcesado.CurrentValue = StringUtil.Str( (decimal)(A247ArchivoProcesado), 1, 0);
			n250ArchivoCountry = false;
			// The request is marked handled before AfterKeyLoadScreen and Draw reload and render
			// the record for the current key.
			context.wbHandled = 1;
			AfterKeyLoadScreen ();
			Draw();
			send_integrity_footer_hashes( ) ;
			dynload_actions( ) ;
			// When the combo has items, the value is passed through getValidValue so it matches an
			// entry in the list; with an empty combo this step is skipped and the parsed value
			// stays.
			if ( cmbArchivoProcesado.ItemCount > 0 )
			{
				A247ArchivoProcesado = (short)(NumberUtil.Val( cmbArchivoProcesado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A247ArchivoProcesado), 1, 0))), "."));
				n247ArchivoProcesado = false;
				cmbArchivoProcesado.CurrentValue = StringUtil.Str( (decimal)(A247ArchivoProcesado), 1, 0);
			}
			// These outputs match the oparms registered for VALID_ARCHIVOSLINEA in
			// InitializeDynEvents, so a value added or removed here needs the same change there.
			AssignAttri("", false, "A246ArchivoNombre", StringUtil.RTrim( A246ArchivoNombre));
			AssignAttri("", false, "A247ArchivoProcesado", StringUtil.LTrim( StringUtil.NToC( (decimal)(A247ArchivoProcesado), 1, 0, ".", "")));
			cmbArchivoProcesado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A247ArchivoProcesado), 1, 0));
			AssignProp("", false, cmbArchivoProcesado_Internalname, "Values", cmbArchivoProcesado.ToJavascriptSource(), true);
			AssignAttri("", false, "A250ArchivoCountry", StringUtil.RTrim( A250ArchivoCountry));
			AssignAttri("", false, "A514ArchivoFecha", context.localUtil.Format(A514ArchivoFecha, "99/99/9999"));
			AssignAttri("", false, "A515ArchivoMetodo", StringUtil.RTrim( A515ArchivoMetodo));
			AssignAttri("", false, "A517ArchivoDato", StringUtil.RTrim( A517ArchivoDato));
			AssignAttri("", false, "A792ArchivoCuerpo", A792ArchivoCuerpo);
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The key is formatted with 6 digits and no decimals, the width of its ZZZZZ9 picture;
			// the processed flag uses 1 digit.
			GxWebStd.gx_hidden_field( context, "Z245ArchivosLinea", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z245ArchivosLinea), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z246ArchivoNombre", StringUtil.RTrim( Z246ArchivoNombre));
			GxWebStd.gx_hidden_field( context, "Z247ArchivoProcesado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z247ArchivoProcesado), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z250ArchivoCountry", StringUtil.RTrim( Z250ArchivoCountry));
			GxWebStd.gx_hidden_field( context, "Z514ArchivoFecha", context.localUtil.Format(Z514ArchivoFecha, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z515ArchivoMetodo", StringUtil.RTrim( Z515ArchivoMetodo));
			GxWebStd.gx_hidden_field( context, "Z517ArchivoDato", StringUtil.RTrim( Z517ArchivoDato));
			GxWebStd.gx_hidden_field( context, "Z792ArchivoCuerpo", Z792ArchivoCuerpo);
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			SendCloseFormHiddens( ) ;
		}

		public void Valid_Archivocountry( )
		{
			// Both null flags are cleared so statement 27 receives the country and name as set
			// values, together with the line key.
			n250ArchivoCountry = false;
			n246ArchivoNombre = false;
			pr_default.execute(27, new Object[] {n250ArchivoCountry, A250ArchivoCountry, n246ArchivoNombre, A246ArchivoNombre, A245ArchivosLinea});
			// Any status other than 101 adds message GXM_1004 with "Country,Nombre", sets AnyError
			// and moves focus to the country field.
			if ( (pr_default.getStatus(27) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {"Country,Nombre"}), 1, "ARCHIVOCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edtArchivoCountry_Internalname;
			}
			// Cursor 27 is closed on both paths, whether or not an error was recorded.
			pr_default.close(27);
			dynload_actions( ) ;
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}


		public override void InitializeDynEvents( )
		{
			// Each event's metadata is built from two calls: the first opens the object with the
			// handler and its iparms, the second appends the oparms and the closing brace, so the
			// two halves must stay paired and in this order.
			setEventMetadata("VALID_ARCHIVOSLINEA","{handler:'Valid_Archivoslinea',iparms:[{av:'cmbArchivoProcesado'},{av:'A247ArchivoProcesado',fld:'ARCHIVOPROCESADO',pic:'9'},{av:'A245ArchivosLinea',fld:'ARCHIVOSLINEA',pic:'ZZZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A250ArchivoCountry',fld:'ARCHIVOCOUNTRY',pic:''}]");
			setEventMetadata("VALID_ARCHIVOSLINEA",",oparms:[{av:'A246ArchivoNombre',fld:'ARCHIVONOMBRE',pic:''},{av:'cmbArchivoProcesado'},{av:'A247ArchivoProcesado',fld:'ARCHIVOPROCESADO',pic:'9'},{av:'A250ArchivoCountry',fld:'ARCHIVOCOUNTRY',pic:''},{av:'A514ArchivoFecha',fld:'ARCHIVOFECHA',pic:''},{av:'A515ArchivoMetodo',fld:'ARCHIVOMETODO',pic:''},{av:'A517ArchivoDato',fld:'ARCHIVODATO',pic:''},{av:'A792ArchivoCuerpo',fld:'ARCHIVOCUERPO',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z245ArchivosLinea'},{av:'Z246ArchivoNombre'},{av:'Z247ArchivoProcesado'},{av:'Z250ArchivoCountry'},{av:'Z514ArchivoFecha'},{av:'Z515ArchivoMetodo'},{av:'Z517ArchivoDato'},{av:'Z792ArchivoCuerpo'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
			setEventMetadata("VALID_ARCHIVONOMBRE","{handler:'Valid_Archivonombre',iparms:[]");
			setEventMetadata("VALID_ARCHIVONOMBRE",",oparms:[]}");
			setEventMetadata("VALID_ARCHIVOCOUNTRY","{handler:'Valid_Archivocountry',iparms:[{av:'A250ArchivoCountry',fld:'ARCHIVOCOUNTRY',pic:''},{av:'A246ArchivoNombre',fld:'ARCHIVONOMBRE',pic:''},{av:'A245ArchivosLinea',fld:'ARCHIVOSLINEA',pic:'ZZZZZ9'}]");
			setEventMetadata("VALID_ARCHIVOCOUNTRY",",oparms:[]}");
			setEventMetadata("VALID_ARCHIVOFECHA","{handler:'Valid_Archivofecha',iparms:[]");
			setEventMetadata("VALID_ARCHIVOFECHA",",oparms:[]}");
			setEventMetadata("VALID_ARCHIVOEVENTOLINEA","{handler:'Valid_Archivoeventolinea',iparms:[]");
			setEventMetadata("VALID_ARCHIVOEVENTOLINEA",",oparms:[]}");
			setEventMetadata("VALID_ARCHIVOEVENTOFECHA","{handler:'Valid_Archivoeventofecha',iparms:[]");
			setEventMetadata("VALID_ARCHIVOEVENTOFECHA",",oparms:[]}");
			// Two handlers, Valid_Archivoeventousuario and Valid_Archivoeventovinmotivo, are
			// registered under the same event name "NULL".
			setEventMetadata("NULL","{handler:'Valid_Archivoeventousuario',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
			setEventMetadata("VALID_ARCHIVOEVENTOVIN","{handler:'Valid_Archivoeventovin',iparms:[]");
			setEventMetadata("VALID_ARCHIVOEVENTOVIN",",oparms:[]}");
			setEventMetadata("VALID_ARCHIVOEVENTOVINFECHA","{handler:'Valid_Archivoeventovinfecha',iparms:[]");
			setEventMetadata("VALID_ARCHIVOEVENTOVINFECHA",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Valid_Archivoeventovinmotivo',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		public override void cleanup( )
		{
			// Output is flushed before cursors and connections are closed.
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Only cursors 1, 3 and 5 are closed here; statement 27 is closed inside
		/// Valid_Archivocountry right after it runs.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(5);
		}
	}

}
