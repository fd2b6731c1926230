/*
 * Prepares the server-side start-up state of a GeneXus web form that holds a country, a date, a
 * one-digit kind, five text values and thirty-eight whole-number fields. On a POST it first reads
 * the earlier values from request fields named after each Z field. It then reads, checks and
 * formats every visible control, collecting errors instead of stopping. Last, it decrypts a
 * session key from a cookie and calls standaloneNotModal. On any other request it calls
 * standaloneNotModal first, then either loads the values named in URL parameters for read-only
 * display when the first web parameter is "viewer", or switches to insert mode. The A, Z and n
 * fields, Gx_mode and the error flags are shared with the rest of the partial class.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using System;
using System.Security;
using System.Web.UI;

namespace GeneXus.Programs
{
	/// <summary>
	/// bericht
	/// </summary>
	public partial class bericht : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs at server start-up for each request. The POST branch reads and checks posted values
		/// before calling standaloneNotModal, so that call sees the posted data. The other branch
		/// calls standaloneNotModal before choosing between display and insert mode, and only that
		/// branch goes on to call standaloneModal. Validation problems never end the method early.
		/// Each one adds a message, sets AnyError and wbErr, and then reading moves on to the next
		/// control, so one submit reports every bad field at once.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 1;
			// assign_properties_default runs before any request value is read, so every assignment
			// further down comes after whatever it sets and takes precedence over it.
			assign_properties_default( ) ;
			// StrCmp returns 0 only when the request method is exactly "POST". Every other method,
			// such as a plain GET, takes the else branch, which reads URL parameters instead of
			// form fields.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The Z fields are read from request fields whose names are the Z field names
				// themselves, not from the controls' internal names. They therefore carry whatever
				// the page posted back in those hidden values, kept apart from the A fields that
				// come from the visible controls.
				Z179tbCountry = cgiGet( "Z179tbCountry");
				// Unlike A137tbDatum further down, this date is converted with format code 0 and
				// is not first checked with VCDate.
				Z137tbDatum = context.localUtil.CToD( cgiGet( "Z137tbDatum"), 0);
				// CToN is given the "," and "." separator arguments and returns a decimal. The
				// cast to short then drops any fractional part, so a parsed 3.9 becomes 3.
				Z138tbArt = (short)(context.localUtil.CToN( cgiGet( "Z138tbArt"), ",", "."));
				Z139tbModGrup = cgiGet( "Z139tbModGrup");
				Z140tbFabrikat = cgiGet( "Z140tbFabrikat");
				Z180tbTreibstoff = cgiGet( "Z180tbTreibstoff");
				Z181tbAntrieb = cgiGet( "Z181tbAntrieb");
				Z182tbTyp = cgiGet( "Z182tbTyp");
				Z141tbTS_AJ_KJ = (int)(context.localUtil.CToN( cgiGet( "Z141tbTS_AJ_KJ"), ",", "."));
				// Each n flag is set true when the matching A value is 0 at this point. The A
				// values are read later in this branch, and every n flag is computed again right
				// after its A value is set, so the later result is the one that remains.
				n141tbTS_AJ_KJ = (bool)((0==A141tbTS_AJ_KJ) ? true : false);
				Z142tbTS_AJ_KM = (int)(context.localUtil.CToN( cgiGet( "Z142tbTS_AJ_KM"), ",", "."));
				n142tbTS_AJ_KM = (bool)((0==A142tbTS_AJ_KM) ? true : false);
				Z143tbTS_AJ_TG = (int)(context.localUtil.CToN( cgiGet( "Z143tbTS_AJ_TG"), ",", "."));
				n143tbTS_AJ_TG = (bool)((0==A143tbTS_AJ_TG) ? true : false);
				Z144tbTS_VJ_KJ = (int)(context.localUtil.CToN( cgiGet( "Z144tbTS_VJ_KJ"), ",", "."));
				n144tbTS_VJ_KJ = (bool)((0==A144tbTS_VJ_KJ) ? true : false);
				Z145tbTS_VJ_KM = (int)(context.localUtil.CToN( cgiGet( "Z145tbTS_VJ_KM"), ",", "."));
				n145tbTS_VJ_KM = (bool)((0==A145tbTS_VJ_KM) ? true : false);
				Z146tbTS_VJ_TG = (int)(context.localUtil.CToN( cgiGet( "Z146tbTS_VJ_TG"), ",", "."));
				n146tbTS_VJ_TG = (bool)((0==A146tbTS_VJ_TG) ? true : false);
				Z147tbVK_AJ_KJ = (int)(context.localUtil.CToN( cgiGet( "Z147tbVK_AJ_KJ"), ",", "."));
				n147tbVK_AJ_KJ = (bool)((0==A147tbVK_AJ_KJ) ? true : false);
				Z148tbVK_AJ_KM = (int)(context.localUtil.CToN( cgiGet( "Z148tbVK_AJ_KM"), ",", "."));
				n148tbVK_AJ_KM = (bool)((0==A148tbVK_AJ_KM) ? true : false);
				Z149tbVK_AJ_TG = (int)(context.localUtil.CToN( cgiGet( "Z149tbVK_AJ_TG"), ",", "."));
				n149tbVK_AJ_TG = (bool)((0==A149tbVK_AJ_TG) ? true : false);
				Z150tbVK_VJ_KJ = (int)(context.localUtil.CToN( cgiGet( "Z150tbVK_VJ_KJ"), ",", "."));
				n150tbVK_VJ_KJ = (bool)((0==A150tbVK_VJ_KJ) ? true : false);
				Z151tbVK_VJ_KM = (int)(context.localUtil.CToN( cgiGet( "Z151tbVK_VJ_KM"), ",", "."));
				n151tbVK_VJ_KM = (bool)((0==A151tbVK_VJ_KM) ? true : false);
				Z152tbVK_VJ_TG = (int)(context.localUtil.CToN( cgiGet( "Z152tbVK_VJ_TG"), ",", "."));
				n152tbVK_VJ_TG = (bool)((0==A152tbVK_VJ_TG) ? true : false);
				Z153tbST_BL_GI = (int)(context.localUtil.CToN( cgiGet( "Z153tbST_BL_GI"), ",", "."));
				n153tbST_BL_GI = (bool)((0==A153tbST_BL_GI) ? true : false);
				Z154tbST_BL_HD = (int)(context.localUtil.CToN( cgiGet( "Z154tbST_BL_HD"), ",", "."));
				n154tbST_BL_HD = (bool)((0==A154tbST_BL_HD) ? true : false);
				Z155tbST_BL_KD = (int)(context.localUtil.CToN( cgiGet( "Z155tbST_BL_KD"), ",", "."));
				n155tbST_BL_KD = (bool)((0==A155tbST_BL_KD) ? true : false);
				Z156tbST_AD_GI = (int)(context.localUtil.CToN( cgiGet( "Z156tbST_AD_GI"), ",", "."));
				n156tbST_AD_GI = (bool)((0==A156tbST_AD_GI) ? true : false);
				Z157tbST_AD_HD = (int)(context.localUtil.CToN( cgiGet( "Z157tbST_AD_HD"), ",", "."));
				n157tbST_AD_HD = (bool)((0==A157tbST_AD_HD) ? true : false);
				Z158tbST_AD_KD = (int)(context.localUtil.CToN( cgiGet( "Z158tbST_AD_KD"), ",", "."));
				n158tbST_AD_KD = (bool)((0==A158tbST_AD_KD) ? true : false);
				Z159tbST_F_GI = (int)(context.localUtil.CToN( cgiGet( "Z159tbST_F_GI"), ",", "."));
				n159tbST_F_GI = (bool)((0==A159tbST_F_GI) ? true : false);
				Z160tbST_FL_HD = (int)(context.localUtil.CToN( cgiGet( "Z160tbST_FL_HD"), ",", "."));
				n160tbST_FL_HD = (bool)((0==A160tbST_FL_HD) ? true : false);
				Z161tbST_FI_KD = (int)(context.localUtil.CToN( cgiGet( "Z161tbST_FI_KD"), ",", "."));
				n161tbST_FI_KD = (bool)((0==A161tbST_FI_KD) ? true : false);
				Z162tbST_L_KD = (int)(context.localUtil.CToN( cgiGet( "Z162tbST_L_KD"), ",", "."));
				n162tbST_L_KD = (bool)((0==A162tbST_L_KD) ? true : false);
				Z163tbST_E_GI = (int)(context.localUtil.CToN( cgiGet( "Z163tbST_E_GI"), ",", "."));
				n163tbST_E_GI = (bool)((0==A163tbST_E_GI) ? true : false);
				Z164tbST_E_HD = (int)(context.localUtil.CToN( cgiGet( "Z164tbST_E_HD"), ",", "."));
				n164tbST_E_HD = (bool)((0==A164tbST_E_HD) ? true : false);
				Z165tbST_E_KD = (int)(context.localUtil.CToN( cgiGet( "Z165tbST_E_KD"), ",", "."));
				n165tbST_E_KD = (bool)((0==A165tbST_E_KD) ? true : false);
				Z166tbSTA_TOEB = (int)(context.localUtil.CToN( cgiGet( "Z166tbSTA_TOEB"), ",", "."));
				n166tbSTA_TOEB = (bool)((0==A166tbSTA_TOEB) ? true : false);
				Z167tbATM_AJ_KJ = (int)(context.localUtil.CToN( cgiGet( "Z167tbATM_AJ_KJ"), ",", "."));
				n167tbATM_AJ_KJ = (bool)((0==A167tbATM_AJ_KJ) ? true : false);
				Z168tbATM_AJ_KM = (int)(context.localUtil.CToN( cgiGet( "Z168tbATM_AJ_KM"), ",", "."));
				n168tbATM_AJ_KM = (bool)((0==A168tbATM_AJ_KM) ? true : false);
				Z169tbATM_AJ_TG = (int)(context.localUtil.CToN( cgiGet( "Z169tbATM_AJ_TG"), ",", "."));
				n169tbATM_AJ_TG = (bool)((0==A169tbATM_AJ_TG) ? true : false);
				Z170tbATM_VJ_KJ = (int)(context.localUtil.CToN( cgiGet( "Z170tbATM_VJ_KJ"), ",", "."));
				n170tbATM_VJ_KJ = (bool)((0==A170tbATM_VJ_KJ) ? true : false);
				Z171tbATM_VJ_KM = (int)(context.localUtil.CToN( cgiGet( "Z171tbATM_VJ_KM"), ",", "."));
				n171tbATM_VJ_KM = (bool)((0==A171tbATM_VJ_KM) ? true : false);
				// This Z field and its n flag use the number 183, not 172, and the matching
				// A183tbATM_VJ_TG is read from the ATM_VJ_TG control further down. The numbers
				// only need to match between the Z, A and n fields, not follow in sequence.
				Z183tbATM_VJ_TG = (int)(context.localUtil.CToN( cgiGet( "Z183tbATM_VJ_TG"), ",", "."));
				n183tbATM_VJ_TG = (bool)((0==A183tbATM_VJ_TG) ? true : false);
				Z173tbGAR_AJ_KJ = (int)(context.localUtil.CToN( cgiGet( "Z173tbGAR_AJ_KJ"), ",", "."));
				n173tbGAR_AJ_KJ = (bool)((0==A173tbGAR_AJ_KJ) ? true : false);
				Z174tbGAR_AJ_KM = (int)(context.localUtil.CToN( cgiGet( "Z174tbGAR_AJ_KM"), ",", "."));
				n174tbGAR_AJ_KM = (bool)((0==A174tbGAR_AJ_KM) ? true : false);
				Z175tbGAR_AJ_TG = (int)(context.localUtil.CToN( cgiGet( "Z175tbGAR_AJ_TG"), ",", "."));
				n175tbGAR_AJ_TG = (bool)((0==A175tbGAR_AJ_TG) ? true : false);
				Z176tbGAR_VJ_KJ = (int)(context.localUtil.CToN( cgiGet( "Z176tbGAR_VJ_KJ"), ",", "."));
				n176tbGAR_VJ_KJ = (bool)((0==A176tbGAR_VJ_KJ) ? true : false);
				Z177tbGAR_VJ_KM = (int)(context.localUtil.CToN( cgiGet( "Z177tbGAR_VJ_KM"), ",", "."));
				n177tbGAR_VJ_KM = (bool)((0==A177tbGAR_VJ_KM) ? true : false);
				Z178tbGAR_VJ_TG = (int)(context.localUtil.CToN( cgiGet( "Z178tbGAR_VJ_TG"), ",", "."));
				n178tbGAR_VJ_TG = (bool)((0==A178tbGAR_VJ_TG) ? true : false);
				// IsConfirmed and IsModified are posted back as numbers and parsed with the same
				// separator arguments as the Z values, then narrowed to short.
				IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
				IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
				// The mode string is taken as posted in the "Mode" field, with no check against a
				// list of allowed values in this method.
				Gx_mode = cgiGet( "Mode");
				// Gx_BScreen is read from the posted vGXBSCREEN field. The non-POST branch tests
				// this same field before it applies the default country.
				Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
				/* Read variables values. */
				A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
				// AssignAttri is called after every assignment so the new value is recorded under
				// its attribute name in the response. A value left out of such a call would change
				// only on the server side.
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				// VCDate checks the posted text with format code 2 and returns 0 when it does not
				// accept it. In that case the date is cleared instead of being parsed.
				if ( context.localUtil.VCDate( cgiGet( edttbDatum_Internalname), 2) == 0 )
				{
					// The faildate message is given "Fecha" as its argument and the control id
					// TBDATUM, so the message is tied to the date control.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, "TBDATUM");
					// These four error steps repeat for every control that fails. AnyError and
					// wbErr are only ever set, never cleared, in this method, so a single failure
					// anywhere leaves them set for the rest of the request.
					AnyError = 1;
					GX_FocusControl = edttbDatum_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// DateTime.MinValue serves as the empty date after a rejected entry. It is
					// still formatted with the 99/99/9999 picture, so the response always receives
					// a value for A137tbDatum.
					A137tbDatum = DateTime.MinValue;
					AssignAttri("", false, "A137tbDatum", context.localUtil.Format(A137tbDatum, "99/99/9999"));
				}
				else
				{
					// The accepted text is converted with the same format code 2 that VCDate used
					// to check it, so check and conversion read the date the same way.
					A137tbDatum = context.localUtil.CToD( cgiGet( edttbDatum_Internalname), 2);
					AssignAttri("", false, "A137tbDatum", context.localUtil.Format(A137tbDatum, "99/99/9999"));
				}
				// The combo's CurrentValue is set from the raw posted string before that string is
				// turned into a number. The control keeps the exact text that was selected.
				cmbtbArt.CurrentValue = cgiGet( cmbtbArt_Internalname);
				// NumberUtil.Val parses the combo value with "." as its separator argument, and
				// the result is narrowed to short. It is sent back with Str at width 1 and no
				// decimals, which fits a one-digit kind.
				A138tbArt = (short)(NumberUtil.Val( cgiGet( cmbtbArt_Internalname), "."));
				AssignAttri("", false, "A138tbArt", StringUtil.Str( (decimal)(A138tbArt), 1, 0));
				A139tbModGrup = cgiGet( edttbModGrup_Internalname);
				AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
				// Like the country, A140tbFabrikat is upper-cased, while A139tbModGrup,
				// A181tbAntrieb and A182tbTyp are stored exactly as posted.
				A140tbFabrikat = StringUtil.Upper( cgiGet( edttbFabrikat_Internalname));
				AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
				cmbtbTreibstoff.CurrentValue = cgiGet( cmbtbTreibstoff_Internalname);
				// The fuel combo's value stays text, unlike A138tbArt, so no numeric parse or
				// range check applies to it.
				A180tbTreibstoff = cgiGet( cmbtbTreibstoff_Internalname);
				AssignAttri("", false, "A180tbTreibstoff", A180tbTreibstoff);
				A181tbAntrieb = cgiGet( edttbAntrieb_Internalname);
				AssignAttri("", false, "A181tbAntrieb", A181tbAntrieb);
				A182tbTyp = cgiGet( edttbTyp_Internalname);
				AssignAttri("", false, "A182tbTyp", A182tbTyp);
				// Range check, inclusive at both ends: a parsed value is accepted only when 0 <=
				// value <= 99999. For example, 42 passes, 0 passes, 99999 passes, -1 fails and
				// 100000 fails. The check runs on the decimal result of CToN, before any cast, so
				// 99999.5 is also rejected.
				if ( ( context.localUtil.CToN( cgiGet( edttbTS_AJ_KJ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbTS_AJ_KJ_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					// GXM_badnum takes no message arguments. The id TBTS_AJ_KJ, the control name
					// in upper case, places the message beside the field that failed.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBTS_AJ_KJ");
					AnyError = 1;
					GX_FocusControl = edttbTS_AJ_KJ_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected value is replaced with 0 and the n flag is set false. The line
					// that follows the if/else then sets the flag true again, because the value is
					// 0.
					A141tbTS_AJ_KJ = 0;
					n141tbTS_AJ_KJ = false;
					AssignAttri("", false, "A141tbTS_AJ_KJ", StringUtil.LTrimStr( (decimal)(A141tbTS_AJ_KJ), 5, 0));
				}
				else
				{
					// Only values that passed the range check reach this cast. An int holds far
					// more than 99999, so the cast cannot overflow, and a fraction is dropped: a
					// parsed 12.7 is stored as 12.
					A141tbTS_AJ_KJ = (int)(context.localUtil.CToN( cgiGet( edttbTS_AJ_KJ_Internalname), ",", "."));
					n141tbTS_AJ_KJ = false;
					AssignAttri("", false, "A141tbTS_AJ_KJ", StringUtil.LTrimStr( (decimal)(A141tbTS_AJ_KJ), 5, 0));
				}
				// Zero is treated as no value. A posted 0, a value under 1 such as 0.4 that
				// truncates to 0, and a rejected value all end with n141tbTS_AJ_KJ true. For
				// example, 42 leaves the flag false, while 0 sets it true.
				n141tbTS_AJ_KJ = (bool)((0==A141tbTS_AJ_KJ) ? true : false);
				// Each field's posted text is converted by CToN up to three times, twice in this
				// condition and once more in the else branch. Every call reads the same request
				// field, so the check and the stored value come from the same input.
				if ( ( context.localUtil.CToN( cgiGet( edttbTS_AJ_KM_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbTS_AJ_KM_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBTS_AJ_KM");
					AnyError = 1;
					// Focus is reassigned by every failing field in read order, so the last
					// failure wins. If both TS_AJ_KJ and TS_AJ_KM fail, the focus ends on the
					// TS_AJ_KM control.
					GX_FocusControl = edttbTS_AJ_KM_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A142tbTS_AJ_KM = 0;
					n142tbTS_AJ_KM = false;
					AssignAttri("", false, "A142tbTS_AJ_KM", StringUtil.LTrimStr( (decimal)(A142tbTS_AJ_KM), 5, 0));
				}
				else
				{
					A142tbTS_AJ_KM = (int)(context.localUtil.CToN( cgiGet( edttbTS_AJ_KM_Internalname), ",", "."));
					n142tbTS_AJ_KM = false;
					AssignAttri("", false, "A142tbTS_AJ_KM", StringUtil.LTrimStr( (decimal)(A142tbTS_AJ_KM), 5, 0));
				}
				n142tbTS_AJ_KM = (bool)((0==A142tbTS_AJ_KM) ? true : false);
				// The || short-circuits: a negative value such as -3 fails the first comparison,
				// and the upper-bound comparison is not evaluated for it.
				if ( ( context.localUtil.CToN( cgiGet( edttbTS_AJ_TG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbTS_AJ_TG_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBTS_AJ_TG");
					AnyError = 1;
					GX_FocusControl = edttbTS_AJ_TG_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// After a failure, A143tbTS_AJ_TG holds 0 just as it would for a posted 0.
					// Only the message list, AnyError and wbErr show that the input was rejected.
					A143tbTS_AJ_TG = 0;
					n143tbTS_AJ_TG = false;
					AssignAttri("", false, "A143tbTS_AJ_TG", StringUtil.LTrimStr( (decimal)(A143tbTS_AJ_TG), 5, 0));
				}
				else
				{
					A143tbTS_AJ_TG = (int)(context.localUtil.CToN( cgiGet( edttbTS_AJ_TG_Internalname), ",", "."));
					n143tbTS_AJ_TG = false;
					AssignAttri("", false, "A143tbTS_AJ_TG", StringUtil.LTrimStr( (decimal)(A143tbTS_AJ_TG), 5, 0));
				}
				// Whatever branch ran above, this line sets the final null flag, which is true
				// exactly when the stored value is 0.
				n143tbTS_AJ_TG = (bool)((0==A143tbTS_AJ_TG) ? true : false);
				// TS_VJ_KJ follows the same read, check, format and flag sequence. Only the
				// request field, message id, focus target and A and n pair change from block to
				// block.
				if ( ( context.localUtil.CToN( cgiGet( edttbTS_VJ_KJ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbTS_VJ_KJ_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBTS_VJ_KJ");
					AnyError = 1;
					GX_FocusControl = edttbTS_VJ_KJ_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A144tbTS_VJ_KJ = 0;
					n144tbTS_VJ_KJ = false;
					AssignAttri("", false, "A144tbTS_VJ_KJ", StringUtil.LTrimStr( (decimal)(A144tbTS_VJ_KJ), 5, 0));
				}
				else
				{
					// LTrimStr formats with length 5 and no decimals, which is enough room for the
					// largest accepted value, 99999.
					A144tbTS_VJ_KJ = (int)(context.localUtil.CToN( cgiGet( edttbTS_VJ_KJ_Internalname), ",", "."));
					n144tbTS_VJ_KJ = false;
					AssignAttri("", false, "A144tbTS_VJ_KJ", StringUtil.LTrimStr( (decimal)(A144tbTS_VJ_KJ), 5, 0));
				}
				n144tbTS_VJ_KJ = (bool)((0==A144tbTS_VJ_KJ) ? true : false);
				// The checks run in the order of the controls listed here, and that order decides
				// which failed control ends up with the focus.
				if ( ( context.localUtil.CToN( cgiGet( edttbTS_VJ_KM_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbTS_VJ_KM_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBTS_VJ_KM");
					AnyError = 1;
					GX_FocusControl = edttbTS_VJ_KM_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A145tbTS_VJ_KM = 0;
					n145tbTS_VJ_KM = false;
					AssignAttri("", false, "A145tbTS_VJ_KM", StringUtil.LTrimStr( (decimal)(A145tbTS_VJ_KM), 5, 0));
				}
				else
				{
					A145tbTS_VJ_KM = (int)(context.localUtil.CToN( cgiGet( edttbTS_VJ_KM_Internalname), ",", "."));
					n145tbTS_VJ_KM = false;
					AssignAttri("", false, "A145tbTS_VJ_KM", StringUtil.LTrimStr( (decimal)(A145tbTS_VJ_KM), 5, 0));
				}
				n145tbTS_VJ_KM = (bool)((0==A145tbTS_VJ_KM) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbTS_VJ_TG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbTS_VJ_TG_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBTS_VJ_TG");
					// A failure here adds one more entry to GX_msglist rather than replacing
					// earlier ones, so the user sees one message per bad field.
					AnyError = 1;
					GX_FocusControl = edttbTS_VJ_TG_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A146tbTS_VJ_TG = 0;
					n146tbTS_VJ_TG = false;
					AssignAttri("", false, "A146tbTS_VJ_TG", StringUtil.LTrimStr( (decimal)(A146tbTS_VJ_TG), 5, 0));
				}
				else
				{
					A146tbTS_VJ_TG = (int)(context.localUtil.CToN( cgiGet( edttbTS_VJ_TG_Internalname), ",", "."));
					n146tbTS_VJ_TG = false;
					AssignAttri("", false, "A146tbTS_VJ_TG", StringUtil.LTrimStr( (decimal)(A146tbTS_VJ_TG), 5, 0));
				}
				n146tbTS_VJ_TG = (bool)((0==A146tbTS_VJ_TG) ? true : false);
				// The VK group starts here and uses the same bounds, 0 through 99999, as the TS
				// group before it.
				if ( ( context.localUtil.CToN( cgiGet( edttbVK_AJ_KJ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbVK_AJ_KJ_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBVK_AJ_KJ");
					AnyError = 1;
					GX_FocusControl = edttbVK_AJ_KJ_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A147tbVK_AJ_KJ = 0;
					n147tbVK_AJ_KJ = false;
					AssignAttri("", false, "A147tbVK_AJ_KJ", StringUtil.LTrimStr( (decimal)(A147tbVK_AJ_KJ), 5, 0));
				}
				else
				{
					// The value is read fresh from the request, with no link to Z147tbVK_AJ_KJ.
					// Comparing the two is left to other code in the class.
					A147tbVK_AJ_KJ = (int)(context.localUtil.CToN( cgiGet( edttbVK_AJ_KJ_Internalname), ",", "."));
					n147tbVK_AJ_KJ = false;
					AssignAttri("", false, "A147tbVK_AJ_KJ", StringUtil.LTrimStr( (decimal)(A147tbVK_AJ_KJ), 5, 0));
				}
				n147tbVK_AJ_KJ = (bool)((0==A147tbVK_AJ_KJ) ? true : false);
				// Worked boundaries: 99999 is stored as 99999 with the n flag false, 99999.01 is
				// rejected and stored as 0 with the flag true, and 0.9 passes the check but
				// truncates to 0, so the flag becomes true.
				if ( ( context.localUtil.CToN( cgiGet( edttbVK_AJ_KM_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbVK_AJ_KM_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBVK_AJ_KM");
					AnyError = 1;
					GX_FocusControl = edttbVK_AJ_KM_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A148tbVK_AJ_KM = 0;
					n148tbVK_AJ_KM = false;
					AssignAttri("", false, "A148tbVK_AJ_KM", StringUtil.LTrimStr( (decimal)(A148tbVK_AJ_KM), 5, 0));
				}
				else
				{
					A148tbVK_AJ_KM = (int)(context.localUtil.CToN( cgiGet( edttbVK_AJ_KM_Internalname), ",", "."));
					n148tbVK_AJ_KM = false;
					AssignAttri("", false, "A148tbVK_AJ_KM", StringUtil.LTrimStr( (decimal)(A148tbVK_AJ_KM), 5, 0));
				}
				n148tbVK_AJ_KM = (bool)((0==A148tbVK_AJ_KM) ? true : false);
				// A value that passes the check but is not whole, such as 5.5, is stored as 5
				// without any message, because only the range is tested.
				if ( ( context.localUtil.CToN( cgiGet( edttbVK_AJ_TG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbVK_AJ_TG_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBVK_AJ_TG");
					AnyError = 1;
					GX_FocusControl = edttbVK_AJ_TG_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A149tbVK_AJ_TG = 0;
					n149tbVK_AJ_TG = false;
					AssignAttri("", false, "A149tbVK_AJ_TG", StringUtil.LTrimStr( (decimal)(A149tbVK_AJ_TG), 5, 0));
				}
				else
				{
					A149tbVK_AJ_TG = (int)(context.localUtil.CToN( cgiGet( edttbVK_AJ_TG_Internalname), ",", "."));
					n149tbVK_AJ_TG = false;
					AssignAttri("", false, "A149tbVK_AJ_TG", StringUtil.LTrimStr( (decimal)(A149tbVK_AJ_TG), 5, 0));
				}
				n149tbVK_AJ_TG = (bool)((0==A149tbVK_AJ_TG) ? true : false);
				// The posted text for each field is looked up by the control's internal name, held
				// in its edt..._Internalname field, and not by the attribute name.
				if ( ( context.localUtil.CToN( cgiGet( edttbVK_VJ_KJ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbVK_VJ_KJ_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBVK_VJ_KJ");
					AnyError = 1;
					GX_FocusControl = edttbVK_VJ_KJ_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A150tbVK_VJ_KJ = 0;
					n150tbVK_VJ_KJ = false;
					AssignAttri("", false, "A150tbVK_VJ_KJ", StringUtil.LTrimStr( (decimal)(A150tbVK_VJ_KJ), 5, 0));
				}
				else
				{
					A150tbVK_VJ_KJ = (int)(context.localUtil.CToN( cgiGet( edttbVK_VJ_KJ_Internalname), ",", "."));
					n150tbVK_VJ_KJ = false;
					AssignAttri("", false, "A150tbVK_VJ_KJ", StringUtil.LTrimStr( (decimal)(A150tbVK_VJ_KJ), 5, 0));
				}
				n150tbVK_VJ_KJ = (bool)((0==A150tbVK_VJ_KJ) ? true : false);
				// Same pattern for VK_VJ_KM. The message id must stay the upper-case control name
				// so the error shows beside the right field.
				if ( ( context.localUtil.CToN( cgiGet( edttbVK_VJ_KM_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbVK_VJ_KM_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBVK_VJ_KM");
					AnyError = 1;
					GX_FocusControl = edttbVK_VJ_KM_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A151tbVK_VJ_KM = 0;
					n151tbVK_VJ_KM = false;
					AssignAttri("", false, "A151tbVK_VJ_KM", StringUtil.LTrimStr( (decimal)(A151tbVK_VJ_KM), 5, 0));
				}
				else
				{
					A151tbVK_VJ_KM = (int)(context.localUtil.CToN( cgiGet( edttbVK_VJ_KM_Internalname), ",", "."));
					n151tbVK_VJ_KM = false;
					AssignAttri("", false, "A151tbVK_VJ_KM", StringUtil.LTrimStr( (decimal)(A151tbVK_VJ_KM), 5, 0));
				}
				n151tbVK_VJ_KM = (bool)((0==A151tbVK_VJ_KM) ? true : false);
				// VK_VJ_TG is the last field of the VK group, and its bounds match all the others.
				if ( ( context.localUtil.CToN( cgiGet( edttbVK_VJ_TG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbVK_VJ_TG_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBVK_VJ_TG");
					AnyError = 1;
					GX_FocusControl = edttbVK_VJ_TG_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A152tbVK_VJ_TG = 0;
					n152tbVK_VJ_TG = false;
					AssignAttri("", false, "A152tbVK_VJ_TG", StringUtil.LTrimStr( (decimal)(A152tbVK_VJ_TG), 5, 0));
				}
				else
				{
					A152tbVK_VJ_TG = (int)(context.localUtil.CToN( cgiGet( edttbVK_VJ_TG_Internalname), ",", "."));
					n152tbVK_VJ_TG = false;
					AssignAttri("", false, "A152tbVK_VJ_TG", StringUtil.LTrimStr( (decimal)(A152tbVK_VJ_TG), 5, 0));
				}
				n152tbVK_VJ_TG = (bool)((0==A152tbVK_VJ_TG) ? true : false);
				// The ST group starts here. It is checked with the same 0 to 99999 rule, and each
				// failure is reported under its own TBST_... id.
				if ( ( context.localUtil.CToN( cgiGet( edttbST_BL_GI_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbST_BL_GI_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBST_BL_GI");
					AnyError = 1;
					GX_FocusControl = edttbST_BL_GI_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A153tbST_BL_GI = 0;
					n153tbST_BL_GI = false;
					AssignAttri("", false, "A153tbST_BL_GI", StringUtil.LTrimStr( (decimal)(A153tbST_BL_GI), 5, 0));
				}
				else
				{
					A153tbST_BL_GI = (int)(context.localUtil.CToN( cgiGet( edttbST_BL_GI_Internalname), ",", "."));
					n153tbST_BL_GI = false;
					AssignAttri("", false, "A153tbST_BL_GI", StringUtil.LTrimStr( (decimal)(A153tbST_BL_GI), 5, 0));
				}
				n153tbST_BL_GI = (bool)((0==A153tbST_BL_GI) ? true : false);
				// If ST_BL_GI already failed and this field fails as well, the focus moves here,
				// because each later failure overwrites GX_FocusControl.
				if ( ( context.localUtil.CToN( cgiGet( edttbST_BL_HD_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbST_BL_HD_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBST_BL_HD");
					AnyError = 1;
					GX_FocusControl = edttbST_BL_HD_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A154tbST_BL_HD = 0;
					n154tbST_BL_HD = false;
					AssignAttri("", false, "A154tbST_BL_HD", StringUtil.LTrimStr( (decimal)(A154tbST_BL_HD), 5, 0));
				}
				else
				{
					A154tbST_BL_HD = (int)(context.localUtil.CToN( cgiGet( edttbST_BL_HD_Internalname), ",", "."));
					n154tbST_BL_HD = false;
					AssignAttri("", false, "A154tbST_BL_HD", StringUtil.LTrimStr( (decimal)(A154tbST_BL_HD), 5, 0));
				}
				n154tbST_BL_HD = (bool)((0==A154tbST_BL_HD) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbST_BL_KD_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbST_BL_KD_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBST_BL_KD");
					AnyError = 1;
					GX_FocusControl = edttbST_BL_KD_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A155tbST_BL_KD = 0;
					n155tbST_BL_KD = false;
					AssignAttri("", false, "A155tbST_BL_KD", StringUtil.LTrimStr( (decimal)(A155tbST_BL_KD), 5, 0));
				}
				else
				{
					A155tbST_BL_KD = (int)(context.localUtil.CToN( cgiGet( edttbST_BL_KD_Internalname), ",", "."));
					n155tbST_BL_KD = false;
					AssignAttri("", false, "A155tbST_BL_KD", StringUtil.LTrimStr( (decimal)(A155tbST_BL_KD), 5, 0));
				}
				n155tbST_BL_KD = (bool)((0==A155tbST_BL_KD) ? true : false);
				// The ST_AD fields are read in the same way, so any new numeric control added here
				// needs its own block with a matching internal name, message id, and A and n pair.
				if ( ( context.localUtil.CToN( cgiGet( edttbST_AD_GI_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbST_AD_GI_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBST_AD_GI");
					AnyError = 1;
					GX_FocusControl = edttbST_AD_GI_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A156tbST_AD_GI = 0;
					n156tbST_AD_GI = false;
					AssignAttri("", false, "A156tbST_AD_GI", StringUtil.LTrimStr( (decimal)(A156tbST_AD_GI), 5, 0));
				}
				else
				{
					A156tbST_AD_GI = (int)(context.localUtil.CToN( cgiGet( edttbST_AD_GI_Internalname), ",", "."));
					n156tbST_AD_GI = false;
					AssignAttri("", false, "A156tbST_AD_GI", StringUtil.LTrimStr( (decimal)(A156tbST_AD_GI), 5, 0));
				}
				n156tbST_AD_GI = (bool)((0==A156tbST_AD_GI) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbST_AD_HD_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbST_AD_HD_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBST_AD_HD");
					AnyError = 1;
					GX_FocusControl = edttbST_AD_HD_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A157tbST_AD_HD = 0;
					n157tbST_AD_HD = false;
					AssignAttri("", false, "A157tbST_AD_HD", StringUtil.LTrimStr( (decimal)(A157tbST_AD_HD), 5, 0));
				}
				else
				{
					A157tbST_AD_HD = (int)(context.localUtil.CToN( cgiGet( edttbST_AD_HD_Internalname), ",", "."));
					n157tbST_AD_HD = false;
					AssignAttri("", false, "A157tbST_AD_HD", StringUtil.LTrimStr( (decimal)(A157tbST_AD_HD), 5, 0));
				}
				n157tbST_AD_HD = (bool)((0==A157tbST_AD_HD) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbST_AD_KD_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbST_AD_KD_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBST_AD_KD");
					AnyError = 1;
					GX_FocusControl = edttbST_AD_KD_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A158tbST_AD_KD = 0;
					n158tbST_AD_KD = false;
					AssignAttri("", false, "A158tbST_AD_KD", StringUtil.LTrimStr( (decimal)(A158tbST_AD_KD), 5, 0));
				}
				else
				{
					A158tbST_AD_KD = (int)(context.localUtil.CToN( cgiGet( edttbST_AD_KD_Internalname), ",", "."));
					n158tbST_AD_KD = false;
					AssignAttri("", false, "A158tbST_AD_KD", StringUtil.LTrimStr( (decimal)(A158tbST_AD_KD), 5, 0));
				}
				n158tbST_AD_KD = (bool)((0==A158tbST_AD_KD) ? true : false);
				// The field names are irregular here (ST_F_GI, ST_FL_HD, ST_FI_KD), but each block
				// only has to pair its request field, message id and A and n fields consistently,
				// which it does.
				if ( ( context.localUtil.CToN( cgiGet( edttbST_F_GI_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbST_F_GI_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBST_F_GI");
					AnyError = 1;
					GX_FocusControl = edttbST_F_GI_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A159tbST_F_GI = 0;
					n159tbST_F_GI = false;
					AssignAttri("", false, "A159tbST_F_GI", StringUtil.LTrimStr( (decimal)(A159tbST_F_GI), 5, 0));
				}
				else
				{
					A159tbST_F_GI = (int)(context.localUtil.CToN( cgiGet( edttbST_F_GI_Internalname), ",", "."));
					n159tbST_F_GI = false;
					AssignAttri("", false, "A159tbST_F_GI", StringUtil.LTrimStr( (decimal)(A159tbST_F_GI), 5, 0));
				}
				n159tbST_F_GI = (bool)((0==A159tbST_F_GI) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbST_FL_HD_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbST_FL_HD_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBST_FL_HD");
					AnyError = 1;
					GX_FocusControl = edttbST_FL_HD_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A160tbST_FL_HD = 0;
					n160tbST_FL_HD = false;
					AssignAttri("", false, "A160tbST_FL_HD", StringUtil.LTrimStr( (decimal)(A160tbST_FL_HD), 5, 0));
				}
				else
				{
					A160tbST_FL_HD = (int)(context.localUtil.CToN( cgiGet( edttbST_FL_HD_Internalname), ",", "."));
					n160tbST_FL_HD = false;
					AssignAttri("", false, "A160tbST_FL_HD", StringUtil.LTrimStr( (decimal)(A160tbST_FL_HD), 5, 0));
				}
				n160tbST_FL_HD = (bool)((0==A160tbST_FL_HD) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbST_FI_KD_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbST_FI_KD_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBST_FI_KD");
					AnyError = 1;
					GX_FocusControl = edttbST_FI_KD_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A161tbST_FI_KD = 0;
					n161tbST_FI_KD = false;
					AssignAttri("", false, "A161tbST_FI_KD", StringUtil.LTrimStr( (decimal)(A161tbST_FI_KD), 5, 0));
				}
				else
				{
					A161tbST_FI_KD = (int)(context.localUtil.CToN( cgiGet( edttbST_FI_KD_Internalname), ",", "."));
					n161tbST_FI_KD = false;
					AssignAttri("", false, "A161tbST_FI_KD", StringUtil.LTrimStr( (decimal)(A161tbST_FI_KD), 5, 0));
				}
				n161tbST_FI_KD = (bool)((0==A161tbST_FI_KD) ? true : false);
				// ST_L_KD has no GI or HD partner in this method. It is checked alone in the same
				// way.
				if ( ( context.localUtil.CToN( cgiGet( edttbST_L_KD_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbST_L_KD_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBST_L_KD");
					AnyError = 1;
					GX_FocusControl = edttbST_L_KD_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A162tbST_L_KD = 0;
					n162tbST_L_KD = false;
					AssignAttri("", false, "A162tbST_L_KD", StringUtil.LTrimStr( (decimal)(A162tbST_L_KD), 5, 0));
				}
				else
				{
					A162tbST_L_KD = (int)(context.localUtil.CToN( cgiGet( edttbST_L_KD_Internalname), ",", "."));
					n162tbST_L_KD = false;
					AssignAttri("", false, "A162tbST_L_KD", StringUtil.LTrimStr( (decimal)(A162tbST_L_KD), 5, 0));
				}
				n162tbST_L_KD = (bool)((0==A162tbST_L_KD) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbST_E_GI_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbST_E_GI_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBST_E_GI");
					AnyError = 1;
					GX_FocusControl = edttbST_E_GI_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A163tbST_E_GI = 0;
					n163tbST_E_GI = false;
					AssignAttri("", false, "A163tbST_E_GI", StringUtil.LTrimStr( (decimal)(A163tbST_E_GI), 5, 0));
				}
				else
				{
					A163tbST_E_GI = (int)(context.localUtil.CToN( cgiGet( edttbST_E_GI_Internalname), ",", "."));
					n163tbST_E_GI = false;
					AssignAttri("", false, "A163tbST_E_GI", StringUtil.LTrimStr( (decimal)(A163tbST_E_GI), 5, 0));
				}
				n163tbST_E_GI = (bool)((0==A163tbST_E_GI) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbST_E_HD_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbST_E_HD_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBST_E_HD");
					AnyError = 1;
					GX_FocusControl = edttbST_E_HD_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A164tbST_E_HD = 0;
					n164tbST_E_HD = false;
					AssignAttri("", false, "A164tbST_E_HD", StringUtil.LTrimStr( (decimal)(A164tbST_E_HD), 5, 0));
				}
				else
				{
					A164tbST_E_HD = (int)(context.localUtil.CToN( cgiGet( edttbST_E_HD_Internalname), ",", "."));
					n164tbST_E_HD = false;
					AssignAttri("", false, "A164tbST_E_HD", StringUtil.LTrimStr( (decimal)(A164tbST_E_HD), 5, 0));
				}
				n164tbST_E_HD = (bool)((0==A164tbST_E_HD) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbST_E_KD_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbST_E_KD_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBST_E_KD");
					AnyError = 1;
					GX_FocusControl = edttbST_E_KD_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A165tbST_E_KD = 0;
					n165tbST_E_KD = false;
					AssignAttri("", false, "A165tbST_E_KD", StringUtil.LTrimStr( (decimal)(A165tbST_E_KD), 5, 0));
				}
				else
				{
					A165tbST_E_KD = (int)(context.localUtil.CToN( cgiGet( edttbST_E_KD_Internalname), ",", "."));
					n165tbST_E_KD = false;
					AssignAttri("", false, "A165tbST_E_KD", StringUtil.LTrimStr( (decimal)(A165tbST_E_KD), 5, 0));
				}
				n165tbST_E_KD = (bool)((0==A165tbST_E_KD) ? true : false);
				// STA_TOEB is checked like the others and then followed by the ATM group.
				if ( ( context.localUtil.CToN( cgiGet( edttbSTA_TOEB_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbSTA_TOEB_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBSTA_TOEB");
					AnyError = 1;
					GX_FocusControl = edttbSTA_TOEB_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A166tbSTA_TOEB = 0;
					n166tbSTA_TOEB = false;
					AssignAttri("", false, "A166tbSTA_TOEB", StringUtil.LTrimStr( (decimal)(A166tbSTA_TOEB), 5, 0));
				}
				else
				{
					A166tbSTA_TOEB = (int)(context.localUtil.CToN( cgiGet( edttbSTA_TOEB_Internalname), ",", "."));
					n166tbSTA_TOEB = false;
					AssignAttri("", false, "A166tbSTA_TOEB", StringUtil.LTrimStr( (decimal)(A166tbSTA_TOEB), 5, 0));
				}
				n166tbSTA_TOEB = (bool)((0==A166tbSTA_TOEB) ? true : false);
				// The ATM group starts here. Its six blocks run in the same order as the Z reads
				// above.
				if ( ( context.localUtil.CToN( cgiGet( edttbATM_AJ_KJ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbATM_AJ_KJ_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBATM_AJ_KJ");
					AnyError = 1;
					GX_FocusControl = edttbATM_AJ_KJ_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A167tbATM_AJ_KJ = 0;
					n167tbATM_AJ_KJ = false;
					AssignAttri("", false, "A167tbATM_AJ_KJ", StringUtil.LTrimStr( (decimal)(A167tbATM_AJ_KJ), 5, 0));
				}
				else
				{
					A167tbATM_AJ_KJ = (int)(context.localUtil.CToN( cgiGet( edttbATM_AJ_KJ_Internalname), ",", "."));
					n167tbATM_AJ_KJ = false;
					AssignAttri("", false, "A167tbATM_AJ_KJ", StringUtil.LTrimStr( (decimal)(A167tbATM_AJ_KJ), 5, 0));
				}
				n167tbATM_AJ_KJ = (bool)((0==A167tbATM_AJ_KJ) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbATM_AJ_KM_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbATM_AJ_KM_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBATM_AJ_KM");
					AnyError = 1;
					GX_FocusControl = edttbATM_AJ_KM_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A168tbATM_AJ_KM = 0;
					n168tbATM_AJ_KM = false;
					AssignAttri("", false, "A168tbATM_AJ_KM", StringUtil.LTrimStr( (decimal)(A168tbATM_AJ_KM), 5, 0));
				}
				else
				{
					A168tbATM_AJ_KM = (int)(context.localUtil.CToN( cgiGet( edttbATM_AJ_KM_Internalname), ",", "."));
					n168tbATM_AJ_KM = false;
					AssignAttri("", false, "A168tbATM_AJ_KM", StringUtil.LTrimStr( (decimal)(A168tbATM_AJ_KM), 5, 0));
				}
				n168tbATM_AJ_KM = (bool)((0==A168tbATM_AJ_KM) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbATM_AJ_TG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbATM_AJ_TG_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBATM_AJ_TG");
					AnyError = 1;
					GX_FocusControl = edttbATM_AJ_TG_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A169tbATM_AJ_TG = 0;
					n169tbATM_AJ_TG = false;
					AssignAttri("", false, "A169tbATM_AJ_TG", StringUtil.LTrimStr( (decimal)(A169tbATM_AJ_TG), 5, 0));
				}
				else
				{
					A169tbATM_AJ_TG = (int)(context.localUtil.CToN( cgiGet( edttbATM_AJ_TG_Internalname), ",", "."));
					n169tbATM_AJ_TG = false;
					AssignAttri("", false, "A169tbATM_AJ_TG", StringUtil.LTrimStr( (decimal)(A169tbATM_AJ_TG), 5, 0));
				}
				n169tbATM_AJ_TG = (bool)((0==A169tbATM_AJ_TG) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbATM_VJ_KJ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbATM_VJ_KJ_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBATM_VJ_KJ");
					AnyError = 1;
					GX_FocusControl = edttbATM_VJ_KJ_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A170tbATM_VJ_KJ = 0;
					n170tbATM_VJ_KJ = false;
					AssignAttri("", false, "A170tbATM_VJ_KJ", StringUtil.LTrimStr( (decimal)(A170tbATM_VJ_KJ), 5, 0));
				}
				else
				{
					A170tbATM_VJ_KJ = (int)(context.localUtil.CToN( cgiGet( edttbATM_VJ_KJ_Internalname), ",", "."));
					n170tbATM_VJ_KJ = false;
					AssignAttri("", false, "A170tbATM_VJ_KJ", StringUtil.LTrimStr( (decimal)(A170tbATM_VJ_KJ), 5, 0));
				}
				n170tbATM_VJ_KJ = (bool)((0==A170tbATM_VJ_KJ) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbATM_VJ_KM_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbATM_VJ_KM_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBATM_VJ_KM");
					AnyError = 1;
					GX_FocusControl = edttbATM_VJ_KM_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A171tbATM_VJ_KM = 0;
					n171tbATM_VJ_KM = false;
					AssignAttri("", false, "A171tbATM_VJ_KM", StringUtil.LTrimStr( (decimal)(A171tbATM_VJ_KM), 5, 0));
				}
				else
				{
					A171tbATM_VJ_KM = (int)(context.localUtil.CToN( cgiGet( edttbATM_VJ_KM_Internalname), ",", "."));
					n171tbATM_VJ_KM = false;
					AssignAttri("", false, "A171tbATM_VJ_KM", StringUtil.LTrimStr( (decimal)(A171tbATM_VJ_KM), 5, 0));
				}
				n171tbATM_VJ_KM = (bool)((0==A171tbATM_VJ_KM) ? true : false);
				// This block pairs the ATM_VJ_TG control with A183tbATM_VJ_TG and n183tbATM_VJ_TG,
				// matching the Z183 read above.
				if ( ( context.localUtil.CToN( cgiGet( edttbATM_VJ_TG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbATM_VJ_TG_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBATM_VJ_TG");
					AnyError = 1;
					GX_FocusControl = edttbATM_VJ_TG_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A183tbATM_VJ_TG = 0;
					n183tbATM_VJ_TG = false;
					AssignAttri("", false, "A183tbATM_VJ_TG", StringUtil.LTrimStr( (decimal)(A183tbATM_VJ_TG), 5, 0));
				}
				else
				{
					A183tbATM_VJ_TG = (int)(context.localUtil.CToN( cgiGet( edttbATM_VJ_TG_Internalname), ",", "."));
					n183tbATM_VJ_TG = false;
					AssignAttri("", false, "A183tbATM_VJ_TG", StringUtil.LTrimStr( (decimal)(A183tbATM_VJ_TG), 5, 0));
				}
				n183tbATM_VJ_TG = (bool)((0==A183tbATM_VJ_TG) ? true : false);
				// The GAR group starts here and uses the same bounds and null rule as every
				// earlier group.
				if ( ( context.localUtil.CToN( cgiGet( edttbGAR_AJ_KJ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbGAR_AJ_KJ_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBGAR_AJ_KJ");
					AnyError = 1;
					GX_FocusControl = edttbGAR_AJ_KJ_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A173tbGAR_AJ_KJ = 0;
					n173tbGAR_AJ_KJ = false;
					AssignAttri("", false, "A173tbGAR_AJ_KJ", StringUtil.LTrimStr( (decimal)(A173tbGAR_AJ_KJ), 5, 0));
				}
				else
				{
					A173tbGAR_AJ_KJ = (int)(context.localUtil.CToN( cgiGet( edttbGAR_AJ_KJ_Internalname), ",", "."));
					n173tbGAR_AJ_KJ = false;
					AssignAttri("", false, "A173tbGAR_AJ_KJ", StringUtil.LTrimStr( (decimal)(A173tbGAR_AJ_KJ), 5, 0));
				}
				n173tbGAR_AJ_KJ = (bool)((0==A173tbGAR_AJ_KJ) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbGAR_AJ_KM_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbGAR_AJ_KM_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBGAR_AJ_KM");
					AnyError = 1;
					GX_FocusControl = edttbGAR_AJ_KM_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A174tbGAR_AJ_KM = 0;
					n174tbGAR_AJ_KM = false;
					AssignAttri("", false, "A174tbGAR_AJ_KM", StringUtil.LTrimStr( (decimal)(A174tbGAR_AJ_KM), 5, 0));
				}
				else
				{
					A174tbGAR_AJ_KM = (int)(context.localUtil.CToN( cgiGet( edttbGAR_AJ_KM_Internalname), ",", "."));
					n174tbGAR_AJ_KM = false;
					AssignAttri("", false, "A174tbGAR_AJ_KM", StringUtil.LTrimStr( (decimal)(A174tbGAR_AJ_KM), 5, 0));
				}
				n174tbGAR_AJ_KM = (bool)((0==A174tbGAR_AJ_KM) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbGAR_AJ_TG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbGAR_AJ_TG_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBGAR_AJ_TG");
					AnyError = 1;
					GX_FocusControl = edttbGAR_AJ_TG_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A175tbGAR_AJ_TG = 0;
					n175tbGAR_AJ_TG = false;
					AssignAttri("", false, "A175tbGAR_AJ_TG", StringUtil.LTrimStr( (decimal)(A175tbGAR_AJ_TG), 5, 0));
				}
				else
				{
					A175tbGAR_AJ_TG = (int)(context.localUtil.CToN( cgiGet( edttbGAR_AJ_TG_Internalname), ",", "."));
					n175tbGAR_AJ_TG = false;
					AssignAttri("", false, "A175tbGAR_AJ_TG", StringUtil.LTrimStr( (decimal)(A175tbGAR_AJ_TG), 5, 0));
				}
				n175tbGAR_AJ_TG = (bool)((0==A175tbGAR_AJ_TG) ? true : false);
				// A GAR value stored as 0 gets a true n flag, just like the other groups. Zero and
				// empty are not told apart anywhere in this method.
				if ( ( context.localUtil.CToN( cgiGet( edttbGAR_VJ_KJ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbGAR_VJ_KJ_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBGAR_VJ_KJ");
					AnyError = 1;
					GX_FocusControl = edttbGAR_VJ_KJ_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A176tbGAR_VJ_KJ = 0;
					n176tbGAR_VJ_KJ = false;
					AssignAttri("", false, "A176tbGAR_VJ_KJ", StringUtil.LTrimStr( (decimal)(A176tbGAR_VJ_KJ), 5, 0));
				}
				else
				{
					A176tbGAR_VJ_KJ = (int)(context.localUtil.CToN( cgiGet( edttbGAR_VJ_KJ_Internalname), ",", "."));
					n176tbGAR_VJ_KJ = false;
					AssignAttri("", false, "A176tbGAR_VJ_KJ", StringUtil.LTrimStr( (decimal)(A176tbGAR_VJ_KJ), 5, 0));
				}
				n176tbGAR_VJ_KJ = (bool)((0==A176tbGAR_VJ_KJ) ? true : false);
				if ( ( context.localUtil.CToN( cgiGet( edttbGAR_VJ_KM_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbGAR_VJ_KM_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBGAR_VJ_KM");
					AnyError = 1;
					GX_FocusControl = edttbGAR_VJ_KM_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A177tbGAR_VJ_KM = 0;
					n177tbGAR_VJ_KM = false;
					AssignAttri("", false, "A177tbGAR_VJ_KM", StringUtil.LTrimStr( (decimal)(A177tbGAR_VJ_KM), 5, 0));
				}
				else
				{
					A177tbGAR_VJ_KM = (int)(context.localUtil.CToN( cgiGet( edttbGAR_VJ_KM_Internalname), ",", "."));
					n177tbGAR_VJ_KM = false;
					AssignAttri("", false, "A177tbGAR_VJ_KM", StringUtil.LTrimStr( (decimal)(A177tbGAR_VJ_KM), 5, 0));
				}
				n177tbGAR_VJ_KM = (bool)((0==A177tbGAR_VJ_KM) ? true : false);
				// This is the final check. If it fails, this control gets the focus no matter how
				// many earlier fields also failed.
				if ( ( context.localUtil.CToN( cgiGet( edttbGAR_VJ_TG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edttbGAR_VJ_TG_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBGAR_VJ_TG");
					AnyError = 1;
					GX_FocusControl = edttbGAR_VJ_TG_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A178tbGAR_VJ_TG = 0;
					n178tbGAR_VJ_TG = false;
					AssignAttri("", false, "A178tbGAR_VJ_TG", StringUtil.LTrimStr( (decimal)(A178tbGAR_VJ_TG), 5, 0));
				}
				else
				{
					A178tbGAR_VJ_TG = (int)(context.localUtil.CToN( cgiGet( edttbGAR_VJ_TG_Internalname), ",", "."));
					n178tbGAR_VJ_TG = false;
					AssignAttri("", false, "A178tbGAR_VJ_TG", StringUtil.LTrimStr( (decimal)(A178tbGAR_VJ_TG), 5, 0));
				}
				// After this line, every one of the thirty-eight n flags equals (A value == 0).
				n178tbGAR_VJ_TG = (bool)((0==A178tbGAR_VJ_TG) ? true : false);
				// GXKey is obtained by decrypting the GX_SESSION_ID cookie with the key returned
				// by Crypto.GetServerKey. It is set only on POST, after all fields have been read.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// standaloneNotModal is called only after every posted value and error flag is in
				// place, so it works on this request's data.
				standaloneNotModal( ) ;
			}
			else
			{
				// On non-POST requests standaloneNotModal runs first, before the mode is chosen
				// and before any URL parameter is read.
				standaloneNotModal( ) ;
				// The comparison is exact, so only the first web parameter "viewer" opens display
				// mode. Any other value, including an empty one, leads to insert mode.
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
				{
					// Display mode is set before the parameters are read and before
					// getEqualNoModal is called.
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					// The parameters are assigned as given. Unlike the POST branch, the country
					// and Fabrikat are not upper-cased here, and the numeric fields are not read.
					A179tbCountry = GetPar( "tbCountry");
					AssignAttri("", false, "A179tbCountry", A179tbCountry);
					// ParseDateParm turns the tbDatum parameter into the date. The result is then
					// formatted with the same 99/99/9999 picture used on POST.
					A137tbDatum = context.localUtil.ParseDateParm( GetPar( "tbDatum"));
					AssignAttri("", false, "A137tbDatum", context.localUtil.Format(A137tbDatum, "99/99/9999"));
					// The tbArt parameter is parsed with NumberUtil.Val and narrowed to short, the
					// same way as the posted combo value.
					A138tbArt = (short)(NumberUtil.Val( GetPar( "tbArt"), "."));
					AssignAttri("", false, "A138tbArt", StringUtil.Str( (decimal)(A138tbArt), 1, 0));
					A139tbModGrup = GetPar( "tbModGrup");
					AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
					A140tbFabrikat = GetPar( "tbFabrikat");
					AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
					A180tbTreibstoff = GetPar( "tbTreibstoff");
					AssignAttri("", false, "A180tbTreibstoff", A180tbTreibstoff);
					A181tbAntrieb = GetPar( "tbAntrieb");
					AssignAttri("", false, "A181tbAntrieb", A181tbAntrieb);
					A182tbTyp = GetPar( "tbTyp");
					AssignAttri("", false, "A182tbTyp", A182tbTyp);
					// getEqualNoModal is called only after all eight parameter values are set.
					getEqualNoModal( ) ;
					// The country is set to "CL" only when three conditions hold together: IsIns()
					// is true, the country is empty after RTrim, and Gx_BScreen is 0. RTrim means
					// a value of only spaces counts as empty.
					if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) && ( Gx_BScreen == 0 ) )
					{
						A179tbCountry = "CL";
						AssignAttri("", false, "A179tbCountry", A179tbCountry);
					}
					// The mode is set to DSP again, so the viewer branch always ends in display
					// mode whatever the calls in between did to Gx_mode.
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					// The standard buttons are switched to their display state before
					// standaloneModal runs, so standaloneModal sees display mode.
					disable_std_buttons_dsp( ) ;
					standaloneModal( ) ;
				}
				else
				{
					// Every non-POST request other than "viewer" starts in insert mode, with no
					// record parameters read. standaloneModal then runs for that mode.
					Gx_mode = "INS";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					standaloneModal( ) ;
				}
			}
		}
	}
}
