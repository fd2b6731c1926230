/*
 * Loads, validates and steps through forum records keyed by country (A346ForumPais) and chassis
 * (A316ForumCHASIS), using numbered cursors on pr_default and pushing each value to the page with
 * AssignAttri. getEqualNoModal uses GetKey0G25 to pick insert or update mode, then getByPrimaryKey
 * reads the row and, with Gx_mode set to "DSP" for the duration, runs standaloneModal and Load0G25
 * before restoring the mode. Load0G25 ends in OnLoadActions0G25, which derives the month name and
 * year from the invoice date; CheckExtendedTable0G25 repeats that derivation after checking the
 * brand reference and the date range. RcdFound25 is the shared found flag, and a cursor status of
 * 101 is treated throughout as no row.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class forum : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets mode-dependent defaults and button states: the delete button is off only in "INS"
		/// mode and the enter button is off only in "DSP" mode, and each flag is sent to the client
		/// as a trimmed string.
		/// </summary>
		protected void standaloneModal( )
		{
			// The country defaults to "CL" only for an insert with a blank country while
			// Gx_BScreen is 0; CheckExtendedTable0G25 sets Gx_BScreen to 1 before calling here, so
			// validation never applies this default.
			if ( IsIns( ) && string.IsNullOrEmpty(StringUtil.RTrim( A346ForumPais)) && ( Gx_BScreen == 0 ) )
			{
				A346ForumPais = "CL";
				AssignAttri("", false, "A346ForumPais", A346ForumPais);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				imgBtn_delete2_Enabled = 0;
				AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			}
			else
			{
				imgBtn_delete2_Enabled = 1;
				AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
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
		}

		/// <summary>
		/// Reads the non-key columns for the current country and chassis through cursor 3.
		/// RcdFound25 is set to 1 on a hit but left unchanged on a miss, so callers must set it
		/// first. OnLoadActions0G25 runs either way, deriving month and year from whatever invoice
		/// date the fields hold.
		/// </summary>
		protected void Load0G25( )
		{
			/* Using cursor T000G5 */
			pr_default.execute(3, new Object[] {A346ForumPais, A316ForumCHASIS});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound25 = 1;
				A324Forumcarga = T000G5_A324Forumcarga[0];
				AssignAttri("", false, "A324Forumcarga", A324Forumcarga);
				A314ForumCodColor = T000G5_A314ForumCodColor[0];
				AssignAttri("", false, "A314ForumCodColor", A314ForumCodColor);
				A307ForumCodDealer = T000G5_A307ForumCodDealer[0];
				AssignAttri("", false, "A307ForumCodDealer", StringUtil.LTrimStr( (decimal)(A307ForumCodDealer), 6, 0));
				A312ForumCodigoModelo = T000G5_A312ForumCodigoModelo[0];
				AssignAttri("", false, "A312ForumCodigoModelo", A312ForumCodigoModelo);
				A315ForumColor = T000G5_A315ForumColor[0];
				AssignAttri("", false, "A315ForumColor", A315ForumColor);
				A322ForumCombustible = T000G5_A322ForumCombustible[0];
				AssignAttri("", false, "A322ForumCombustible", A322ForumCombustible);
				A306ForumComision = T000G5_A306ForumComision[0];
				AssignAttri("", false, "A306ForumComision", StringUtil.LTrimStr( (decimal)(A306ForumComision), 8, 0));
				A320ForumConIVA = T000G5_A320ForumConIVA[0];
				AssignAttri("", false, "A320ForumConIVA", StringUtil.LTrimStr( (decimal)(A320ForumConIVA), 12, 0));
				A309ForumDealer = T000G5_A309ForumDealer[0];
				AssignAttri("", false, "A309ForumDealer", A309ForumDealer);
				A310ForumFactura = T000G5_A310ForumFactura[0];
				AssignAttri("", false, "A310ForumFactura", StringUtil.LTrimStr( (decimal)(A310ForumFactura), 10, 0));
				A311ForumFechaFactura = T000G5_A311ForumFechaFactura[0];
				AssignAttri("", false, "A311ForumFechaFactura", context.localUtil.Format(A311ForumFechaFactura, "99/99/9999"));
				A321ForumFORUM = T000G5_A321ForumFORUM[0];
				AssignAttri("", false, "A321ForumFORUM", A321ForumFORUM);
				A345ForumMarcaName = T000G5_A345ForumMarcaName[0];
				// The null indicator for the brand name is copied together with the value, so
				// later code can tell a missing name from an empty one.
				n345ForumMarcaName = T000G5_n345ForumMarcaName[0];
				AssignAttri("", false, "A345ForumMarcaName", A345ForumMarcaName);
				A318ForumMJGI = T000G5_A318ForumMJGI[0];
				AssignAttri("", false, "A318ForumMJGI", StringUtil.LTrimStr( (decimal)(A318ForumMJGI), 4, 0));
				A313ForumModelo = T000G5_A313ForumModelo[0];
				AssignAttri("", false, "A313ForumModelo", A313ForumModelo);
				A317ForumMotor = T000G5_A317ForumMotor[0];
				AssignAttri("", false, "A317ForumMotor", A317ForumMotor);
				A323Forumpeso = T000G5_A323Forumpeso[0];
				AssignAttri("", false, "A323Forumpeso", A323Forumpeso);
				A308ForumRutDealer = T000G5_A308ForumRutDealer[0];
				AssignAttri("", false, "A308ForumRutDealer", StringUtil.LTrimStr( (decimal)(A308ForumRutDealer), 10, 0));
				A319ForumValorAproximado = T000G5_A319ForumValorAproximado[0];
				AssignAttri("", false, "A319ForumValorAproximado", StringUtil.LTrimStr( (decimal)(A319ForumValorAproximado), 12, 0));
				A305ForumMarca = T000G5_A305ForumMarca[0];
				AssignAttri("", false, "A305ForumMarca", A305ForumMarca);
				// getByPrimaryKey calls ZM0G25 with 5 before copying; this load path passes -5
				// after copying.
				ZM0G25( -5) ;
			}
			// The cursor is closed before the derived values are computed, since they use only
			// fields already copied.
			pr_default.close(3);
			OnLoadActions0G25( ) ;
		}

		/// <summary>
		/// Maps the invoice month to a Spanish month name, for example 15/03/2021 gives "Marzo" and
		/// year 2021. Every branch also requires the year not to be 1753, the same year used as the
		/// lower bound in CheckExtendedTable0G25.
		/// </summary>
		protected void OnLoadActions0G25( )
		{
			if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 1 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				A344ForumMes = "Enero";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 2 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				A344ForumMes = "Febrero";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 3 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				A344ForumMes = "Marzo";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 4 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				A344ForumMes = "Abril";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 5 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				A344ForumMes = "Mayo";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 6 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				A344ForumMes = "Junio";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 7 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				A344ForumMes = "Julio";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 8 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				A344ForumMes = "Agosto";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 9 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				A344ForumMes = "Septiembre";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 10 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				A344ForumMes = "Octubre";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 11 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				A344ForumMes = "Noviembre";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 12 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				A344ForumMes = "Diciembre";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else
			{
				// Reached for any date in year 1753 and for any month outside 1 to 12.
				A344ForumMes = "  -  ";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			// The year is stored unconditionally, so a 1753 date yields "  -  " as the month but
			// 1753 as the year.
			A343ForumYear = (short)(DateTimeUtil.Year( A311ForumFechaFactura));
			AssignAttri("", false, "A343ForumYear", StringUtil.LTrimStr( (decimal)(A343ForumYear), 4, 0));
		}

		/// <summary>
		/// Validates the extended fields and recomputes derived ones. Errors only add a message,
		/// set AnyError to 1 and move focus; the method keeps going, so all checks run and every
		/// derived value is refreshed even when an earlier check failed.
		/// </summary>
		protected void CheckExtendedTable0G25( )
		{
			nIsDirty_25 = 0;
			// Gx_BScreen is set to 1 before standaloneModal so the insert default for the country
			// is skipped while validating.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T000G4 */
			pr_default.execute(2, new Object[] {A346ForumPais, A305ForumMarca});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Pais Marca'.", "ForeignKeyNotFound", 1, "FORUMMARCA");
				AnyError = 1;
				GX_FocusControl = edtForumPais_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The brand name and its null flag are copied whether or not the lookup found a row,
			// before the cursor is closed.
			A345ForumMarcaName = T000G4_A345ForumMarcaName[0];
			n345ForumMarcaName = T000G4_n345ForumMarcaName[0];
			AssignAttri("", false, "A345ForumMarcaName", A345ForumMarcaName);
			pr_default.close(2);
			// The date passes if it is DateTime.MinValue or, ignoring time, on or after 1 January
			// 1753; for example 01/05/1700 fails with OutOfRange.
			if ( ! ( ( DateTime.MinValue == A311ForumFechaFactura ) || ( DateTimeUtil.ResetTime ( A311ForumFechaFactura ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Forum Fecha Factura fuera de rango", "OutOfRange", 1, "FORUMFECHAFACTURA");
				AnyError = 1;
				GX_FocusControl = edtForumFechaFactura_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same month mapping as OnLoadActions0G25, but every branch also sets nIsDirty_25 to
			// 1, so a validation pass always leaves the record marked dirty even though it starts
			// at 0.
			if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 1 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				nIsDirty_25 = 1;
				A344ForumMes = "Enero";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 2 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				nIsDirty_25 = 1;
				A344ForumMes = "Febrero";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 3 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				nIsDirty_25 = 1;
				A344ForumMes = "Marzo";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 4 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				nIsDirty_25 = 1;
				A344ForumMes = "Abril";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 5 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				nIsDirty_25 = 1;
				A344ForumMes = "Mayo";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 6 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				nIsDirty_25 = 1;
				A344ForumMes = "Junio";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 7 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				nIsDirty_25 = 1;
				A344ForumMes = "Julio";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 8 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				nIsDirty_25 = 1;
				A344ForumMes = "Agosto";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 9 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				nIsDirty_25 = 1;
				A344ForumMes = "Septiembre";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 10 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				nIsDirty_25 = 1;
				A344ForumMes = "Octubre";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 11 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				nIsDirty_25 = 1;
				A344ForumMes = "Noviembre";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else if ( ( DateTimeUtil.Month( A311ForumFechaFactura) == 12 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				nIsDirty_25 = 1;
				A344ForumMes = "Diciembre";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			else
			{
				nIsDirty_25 = 1;
				A344ForumMes = "  -  ";
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
			}
			nIsDirty_25 = 1;
			A343ForumYear = (short)(DateTimeUtil.Year( A311ForumFechaFactura));
			AssignAttri("", false, "A343ForumYear", StringUtil.LTrimStr( (decimal)(A343ForumYear), 4, 0));
		}

		/// <summary>
		/// Closes cursor 2, the brand lookup cursor that CheckExtendedTable0G25 opens.
		/// </summary>
		protected void CloseExtendedTableCursors0G25( )
		{
			pr_default.close(2);
		}

		/// <summary>
		/// Has no body; calling it changes nothing.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a brand-name lookup for the given country and brand, writing an array to the
		/// response rather than updating the form. A found name "ABC" gives [["ABC"]]; a miss adds
		/// ,101 after the inner array. The parameters hide the fields of the same name, so the
		/// cursor uses the passed values while errors and the name still go to the fields.
		/// </summary>
		protected void gxLoad_6( string A346ForumPais ,
								 string A305ForumMarca )
		{
			/* Using cursor T000G6 */
			pr_default.execute(4, new Object[] {A346ForumPais, A305ForumMarca});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'Pais Marca'.", "ForeignKeyNotFound", 1, "FORUMMARCA");
				AnyError = 1;
				GX_FocusControl = edtForumPais_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A345ForumMarcaName = T000G6_A345ForumMarcaName[0];
			n345ForumMarcaName = T000G6_n345ForumMarcaName[0];
			AssignAttri("", false, "A345ForumMarcaName", A345ForumMarcaName);
			// Headers are set before any AddString so the body follows them.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			// The name is right-trimmed and escaped as a JavaScript constant so quotes inside it
			// cannot break the quoted string.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A345ForumMarcaName))+"\"");
			AddString( "]");
			// Status 4 is read again after the name is written, so the 101 marker follows the
			// inner array; the cursor is still open here and is closed only afterwards.
			if ( (pr_default.getStatus(4) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(4);
		}

		/// <summary>
		/// Checks only whether a row exists for the current country and chassis through cursor 5,
		/// setting RcdFound25 to 1 or 0; no attribute is loaded.
		/// </summary>
		protected void GetKey0G25( )
		{
			/* Using cursor T000G7 */
			pr_default.execute(5, new Object[] {A346ForumPais, A316ForumCHASIS});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound25 = 1;
			}
			else
			{
				RcdFound25 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Reads the full row, keys included, through cursor 1. On a hit it records the keys in the
		/// Z fields and, with Gx_mode temporarily "DSP", runs standaloneModal and Load0G25; on a
		/// miss it clears the non-key fields and still runs standaloneModal in "DSP". After either
		/// branch the button states stay as set for display mode, because restoring Gx_mode does
		/// not rerun standaloneModal.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000G3 */
			pr_default.execute(1, new Object[] {A346ForumPais, A316ForumCHASIS});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0G25( 5) ;
				RcdFound25 = 1;
				A316ForumCHASIS = T000G3_A316ForumCHASIS[0];
				AssignAttri("", false, "A316ForumCHASIS", A316ForumCHASIS);
				A324Forumcarga = T000G3_A324Forumcarga[0];
				AssignAttri("", false, "A324Forumcarga", A324Forumcarga);
				A314ForumCodColor = T000G3_A314ForumCodColor[0];
				AssignAttri("", false, "A314ForumCodColor", A314ForumCodColor);
				A307ForumCodDealer = T000G3_A307ForumCodDealer[0];
				AssignAttri("", false, "A307ForumCodDealer", StringUtil.LTrimStr( (decimal)(A307ForumCodDealer), 6, 0));
				A312ForumCodigoModelo = T000G3_A312ForumCodigoModelo[0];
				AssignAttri("", false, "A312ForumCodigoModelo", A312ForumCodigoModelo);
				A315ForumColor = T000G3_A315ForumColor[0];
				AssignAttri("", false, "A315ForumColor", A315ForumColor);
				A322ForumCombustible = T000G3_A322ForumCombustible[0];
				AssignAttri("", false, "A322ForumCombustible", A322ForumCombustible);
				A306ForumComision = T000G3_A306ForumComision[0];
				AssignAttri("", false, "A306ForumComision", StringUtil.LTrimStr( (decimal)(A306ForumComision), 8, 0));
				A320ForumConIVA = T000G3_A320ForumConIVA[0];
				AssignAttri("", false, "A320ForumConIVA", StringUtil.LTrimStr( (decimal)(A320ForumConIVA), 12, 0));
				A309ForumDealer = T000G3_A309ForumDealer[0];
				AssignAttri("", false, "A309ForumDealer", A309ForumDealer);
				A310ForumFactura = T000G3_A310ForumFactura[0];
				AssignAttri("", false, "A310ForumFactura", StringUtil.LTrimStr( (decimal)(A310ForumFactura), 10, 0));
				A311ForumFechaFactura = T000G3_A311ForumFechaFactura[0];
				AssignAttri("", false, "A311ForumFechaFactura", context.localUtil.Format(A311ForumFechaFactura, "99/99/9999"));
				A321ForumFORUM = T000G3_A321ForumFORUM[0];
				AssignAttri("", false, "A321ForumFORUM", A321ForumFORUM);
				A318ForumMJGI = T000G3_A318ForumMJGI[0];
				AssignAttri("", false, "A318ForumMJGI", StringUtil.LTrimStr( (decimal)(A318ForumMJGI), 4, 0));
				A313ForumModelo = T000G3_A313ForumModelo[0];
				AssignAttri("", false, "A313ForumModelo", A313ForumModelo);
				A317ForumMotor = T000G3_A317ForumMotor[0];
				AssignAttri("", false, "A317ForumMotor", A317ForumMotor);
				A323Forumpeso = T000G3_A323Forumpeso[0];
				AssignAttri("", false, "A323Forumpeso", A323Forumpeso);
				A308ForumRutDealer = T000G3_A308ForumRutDealer[0];
				AssignAttri("", false, "A308ForumRutDealer", StringUtil.LTrimStr( (decimal)(A308ForumRutDealer), 10, 0));
				A319ForumValorAproximado = T000G3_A319ForumValorAproximado[0];
				AssignAttri("", false, "A319ForumValorAproximado", StringUtil.LTrimStr( (decimal)(A319ForumValorAproximado), 12, 0));
				A346ForumPais = T000G3_A346ForumPais[0];
				AssignAttri("", false, "A346ForumPais", A346ForumPais);
				A305ForumMarca = T000G3_A305ForumMarca[0];
				AssignAttri("", false, "A305ForumMarca", A305ForumMarca);
				// The Z fields keep the keys as read, separately from the editable A fields.
				Z346ForumPais = A346ForumPais;
				Z316ForumCHASIS = A316ForumCHASIS;
				// The caller's mode is saved so that the switch to "DSP" lasts only for the
				// following loads.
				sMode25 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load0G25( ) ;
				// If AnyError is 1 at this point, the row is treated as not found and its non-key
				// fields are reset, while the keys stay as loaded.
				if ( AnyError == 1 )
				{
					RcdFound25 = 0;
					InitializeNonKey0G25( ) ;
				}
				Gx_mode = sMode25;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound25 = 0;
				InitializeNonKey0G25( ) ;
				sMode25 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode25;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Sets Gx_mode to "INS" when no row has the current key and to "UPD" when one does, then
		/// loads it. The key is therefore queried twice, once by GetKey0G25 and once by
		/// getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0G25( ) ;
			if ( RcdFound25 == 0 )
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
		/// Moves to the next key in (country, chassis) order, comparing country first and chassis
		/// only when countries are equal. Only the two key fields are updated; the rest of the row
		/// is not read here.
		/// </summary>
		protected void move_next( )
		{
			RcdFound25 = 0;
			/* Using cursor T000G8 */
			pr_default.execute(6, new Object[] {A346ForumPais, A316ForumCHASIS});
			if ( (pr_default.getStatus(6) != 101) )
			{
				// Skips rows whose key is lower than the current one. For current ("CL","B") and
				// rows ("AR","Z"), ("CL","A"), ("CL","C"), the first two are skipped.
				while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000G8_A346ForumPais[0], A346ForumPais) < 0 ) || ( StringUtil.StrCmp(T000G8_A346ForumPais[0], A346ForumPais) == 0 ) && ( StringUtil.StrCmp(T000G8_A316ForumCHASIS[0], A316ForumCHASIS) < 0 ) ) )
				{
					pr_default.readNext(6);
				}
				// Only a strictly greater key is taken, so in the example the position becomes
				// ("CL","C"); a row equal to the current key, or an exhausted cursor, leaves
				// RcdFound25 at 0 and the keys unchanged.
				if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000G8_A346ForumPais[0], A346ForumPais) > 0 ) || ( StringUtil.StrCmp(T000G8_A346ForumPais[0], A346ForumPais) == 0 ) && ( StringUtil.StrCmp(T000G8_A316ForumCHASIS[0], A316ForumCHASIS) > 0 ) ) )
				{
					A346ForumPais = T000G8_A346ForumPais[0];
					AssignAttri("", false, "A346ForumPais", A346ForumPais);
					A316ForumCHASIS = T000G8_A316ForumCHASIS[0];
					AssignAttri("", false, "A316ForumCHASIS", A316ForumCHASIS);
					RcdFound25 = 1;
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Mirrors move_next in the other direction: rows with a greater key are skipped and the
		/// first strictly smaller key is taken. For current ("CL","B") and rows ("CL","C"),
		/// ("CL","A"), the result is ("CL","A").
		/// </summary>
		protected void move_previous( )
		{
			RcdFound25 = 0;
			/* Using cursor T000G9 */
			pr_default.execute(7, new Object[] {A346ForumPais, A316ForumCHASIS});
			if ( (pr_default.getStatus(7) != 101) )
			{
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000G9_A346ForumPais[0], A346ForumPais) > 0 ) || ( StringUtil.StrCmp(T000G9_A346ForumPais[0], A346ForumPais) == 0 ) && ( StringUtil.StrCmp(T000G9_A316ForumCHASIS[0], A316ForumCHASIS) > 0 ) ) )
				{
					pr_default.readNext(7);
				}
				// When no strictly smaller key is found, RcdFound25 stays 0 and the current key
				// fields are left as they were.
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000G9_A346ForumPais[0], A346ForumPais) < 0 ) || ( StringUtil.StrCmp(T000G9_A346ForumPais[0], A346ForumPais) == 0 ) && ( StringUtil.StrCmp(T000G9_A316ForumCHASIS[0], A316ForumCHASIS) < 0 ) ) )
				{
					A346ForumPais = T000G9_A346ForumPais[0];
					AssignAttri("", false, "A346ForumPais", A346ForumPais);
					A316ForumCHASIS = T000G9_A316ForumCHASIS[0];
					AssignAttri("", false, "A316ForumCHASIS", A316ForumCHASIS);
					RcdFound25 = 1;
				}
			}
			pr_default.close(7);
		}
	}
}
