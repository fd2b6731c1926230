/*
 * Loads, navigates and saves single rows of a table keyed by country code, document type and
 * folio, all read through cursors on pr_finanzas, for a web form. getByPrimaryKey fetches the row
 * for the current key, copies each column and its null flag into the A and n fields, pushes them
 * to the page with AssignAttri, and records the key in the Z fields. move_next and move_previous
 * scan cursors 4 and 5 for the next or previous key in sort order. btn_enter, btn_delete and
 * btn_get choose between insert, update, delete and fetch by checking RcdFound67 and comparing the
 * current A key with the loaded Z key. Problems are reported through GX_msglist with AnyError set
 * to 1, and Gx_mode ("INS", "UPD", "DSP") carries the form mode between these calls.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class dtesii2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the row whose key matches the three A key fields through cursor 1. A status other
		/// than 101 counts as a hit: RcdFound67 becomes 1 and every column is copied in. Otherwise
		/// RcdFound67 becomes 0 and the non-key fields are reset. The key fields themselves are
		/// never cleared, so the form keeps showing the key that was searched for.
		/// </summary>
		protected void getByPrimaryKey()
		{
			/* Using cursor T00193 */
			pr_finanzas.execute(1, new Object[] {A683DTESii2_tbCountry, A685DTESii2_TipoDTE, A657DTESii2_Folio});
			if ( (pr_finanzas.getStatus(1) != 101) )
			{
				ZM1967( 4) ;
				RcdFound67 = 1 ;
				// Each column follows the same three steps: take the value from element 0 of the
				// cursor buffer, take its null flag into the matching n field, then send the value
				// to the client. Numbers are sent as text through LTrimStr with length and
				// decimals, so a TipoDTE of 33 with (4, 0) becomes "33".
				A685DTESii2_TipoDTE = T00193_A685DTESii2_TipoDTE[0] ;
				AssignAttri("", false, "A685DTESii2_TipoDTE", StringUtil.LTrimStr( (decimal)(A685DTESii2_TipoDTE), 4, 0));
				A657DTESii2_Folio = T00193_A657DTESii2_Folio[0] ;
				AssignAttri("", false, "A657DTESii2_Folio", StringUtil.LTrimStr( (decimal)(A657DTESii2_Folio), 10, 0));
				A654DTESii2_FchEmis = T00193_A654DTESii2_FchEmis[0] ;
				n654DTESii2_FchEmis = T00193_n654DTESii2_FchEmis[0] ;
				// Dates are sent with the "99/99/9999" picture through the context's local
				// formatter, so the display follows the session's date settings rather than a
				// fixed culture.
				AssignAttri("", false, "A654DTESii2_FchEmis", context.localUtil.Format(A654DTESii2_FchEmis, "99/99/9999"));
				A684DTESii2_TipoDespacho = T00193_A684DTESii2_TipoDespacho[0] ;
				n684DTESii2_TipoDespacho = T00193_n684DTESii2_TipoDespacho[0] ;
				AssignAttri("", false, "A684DTESii2_TipoDespacho", StringUtil.LTrimStr( (decimal)(A684DTESii2_TipoDespacho), 4, 0));
				A665DTESii2_IndTraslado = T00193_A665DTESii2_IndTraslado[0] ;
				n665DTESii2_IndTraslado = T00193_n665DTESii2_IndTraslado[0] ;
				AssignAttri("", false, "A665DTESii2_IndTraslado", StringUtil.LTrimStr( (decimal)(A665DTESii2_IndTraslado), 4, 0));
				A664DTESii2_IndServicio = T00193_A664DTESii2_IndServicio[0] ;
				n664DTESii2_IndServicio = T00193_n664DTESii2_IndServicio[0] ;
				AssignAttri("", false, "A664DTESii2_IndServicio", StringUtil.LTrimStr( (decimal)(A664DTESii2_IndServicio), 4, 0));
				A656DTESii2_FmaPago = T00193_A656DTESii2_FmaPago[0] ;
				n656DTESii2_FmaPago = T00193_n656DTESii2_FmaPago[0] ;
				AssignAttri("", false, "A656DTESii2_FmaPago", StringUtil.LTrimStr( (decimal)(A656DTESii2_FmaPago), 4, 0));
				A674DTESii2_RutEmisor = T00193_A674DTESii2_RutEmisor[0] ;
				n674DTESii2_RutEmisor = T00193_n674DTESii2_RutEmisor[0] ;
				AssignAttri("", false, "A674DTESii2_RutEmisor", A674DTESii2_RutEmisor);
				A677DTESii2_RznSocEmis = T00193_A677DTESii2_RznSocEmis[0] ;
				n677DTESii2_RznSocEmis = T00193_n677DTESii2_RznSocEmis[0] ;
				AssignAttri("", false, "A677DTESii2_RznSocEmis", A677DTESii2_RznSocEmis);
				A660DTESii2_GiroEmis = T00193_A660DTESii2_GiroEmis[0] ;
				n660DTESii2_GiroEmis = T00193_n660DTESii2_GiroEmis[0] ;
				AssignAttri("", false, "A660DTESii2_GiroEmis", A660DTESii2_GiroEmis);
				A642DTESii2_ActEco = T00193_A642DTESii2_ActEco[0] ;
				n642DTESii2_ActEco = T00193_n642DTESii2_ActEco[0] ;
				AssignAttri("", false, "A642DTESii2_ActEco", StringUtil.LTrimStr( (decimal)(A642DTESii2_ActEco), 9, 0));
				A652DTESii2_DirOrigen = T00193_A652DTESii2_DirOrigen[0] ;
				n652DTESii2_DirOrigen = T00193_n652DTESii2_DirOrigen[0] ;
				AssignAttri("", false, "A652DTESii2_DirOrigen", A652DTESii2_DirOrigen);
				A647DTESii2_CmnaOrigen = T00193_A647DTESii2_CmnaOrigen[0] ;
				n647DTESii2_CmnaOrigen = T00193_n647DTESii2_CmnaOrigen[0] ;
				AssignAttri("", false, "A647DTESii2_CmnaOrigen", A647DTESii2_CmnaOrigen);
				A644DTESii2_CiudadOrigen = T00193_A644DTESii2_CiudadOrigen[0] ;
				n644DTESii2_CiudadOrigen = T00193_n644DTESii2_CiudadOrigen[0] ;
				AssignAttri("", false, "A644DTESii2_CiudadOrigen", A644DTESii2_CiudadOrigen);
				A659DTESii2_FolioInterno = T00193_A659DTESii2_FolioInterno[0] ;
				n659DTESii2_FolioInterno = T00193_n659DTESii2_FolioInterno[0] ;
				AssignAttri("", false, "A659DTESii2_FolioInterno", StringUtil.LTrimStr( (decimal)(A659DTESii2_FolioInterno), 10, 0));
				A670DTESii2_MontoEnLetras = T00193_A670DTESii2_MontoEnLetras[0] ;
				n670DTESii2_MontoEnLetras = T00193_n670DTESii2_MontoEnLetras[0] ;
				AssignAttri("", false, "A670DTESii2_MontoEnLetras", A670DTESii2_MontoEnLetras);
				A689DTESii2_Vendedor = T00193_A689DTESii2_Vendedor[0] ;
				n689DTESii2_Vendedor = T00193_n689DTESii2_Vendedor[0] ;
				AssignAttri("", false, "A689DTESii2_Vendedor", A689DTESii2_Vendedor);
				A675DTESii2_RutRecep = T00193_A675DTESii2_RutRecep[0] ;
				n675DTESii2_RutRecep = T00193_n675DTESii2_RutRecep[0] ;
				AssignAttri("", false, "A675DTESii2_RutRecep", A675DTESii2_RutRecep);
				A678DTESii2_RznSocRecep = T00193_A678DTESii2_RznSocRecep[0] ;
				n678DTESii2_RznSocRecep = T00193_n678DTESii2_RznSocRecep[0] ;
				AssignAttri("", false, "A678DTESii2_RznSocRecep", A678DTESii2_RznSocRecep);
				A661DTESii2_GiroRecep = T00193_A661DTESii2_GiroRecep[0] ;
				n661DTESii2_GiroRecep = T00193_n661DTESii2_GiroRecep[0] ;
				AssignAttri("", false, "A661DTESii2_GiroRecep", A661DTESii2_GiroRecep);
				A649DTESii2_Contacto = T00193_A649DTESii2_Contacto[0] ;
				n649DTESii2_Contacto = T00193_n649DTESii2_Contacto[0] ;
				AssignAttri("", false, "A649DTESii2_Contacto", A649DTESii2_Contacto);
				A650DTESii2_CorreoRecep = T00193_A650DTESii2_CorreoRecep[0] ;
				n650DTESii2_CorreoRecep = T00193_n650DTESii2_CorreoRecep[0] ;
				AssignAttri("", false, "A650DTESii2_CorreoRecep", A650DTESii2_CorreoRecep);
				A653DTESii2_DirRecep = T00193_A653DTESii2_DirRecep[0] ;
				n653DTESii2_DirRecep = T00193_n653DTESii2_DirRecep[0] ;
				AssignAttri("", false, "A653DTESii2_DirRecep", A653DTESii2_DirRecep);
				A648DTESii2_CmnaRecep = T00193_A648DTESii2_CmnaRecep[0] ;
				n648DTESii2_CmnaRecep = T00193_n648DTESii2_CmnaRecep[0] ;
				AssignAttri("", false, "A648DTESii2_CmnaRecep", A648DTESii2_CmnaRecep);
				A645DTESii2_CiudadRecep = T00193_A645DTESii2_CiudadRecep[0] ;
				n645DTESii2_CiudadRecep = T00193_n645DTESii2_CiudadRecep[0] ;
				AssignAttri("", false, "A645DTESii2_CiudadRecep", A645DTESii2_CiudadRecep);
				A672DTESii2_Patente = T00193_A672DTESii2_Patente[0] ;
				n672DTESii2_Patente = T00193_n672DTESii2_Patente[0] ;
				AssignAttri("", false, "A672DTESii2_Patente", A672DTESii2_Patente);
				A676DTESii2_RutTrans = T00193_A676DTESii2_RutTrans[0] ;
				n676DTESii2_RutTrans = T00193_n676DTESii2_RutTrans[0] ;
				AssignAttri("", false, "A676DTESii2_RutTrans", A676DTESii2_RutTrans);
				A673DTESii2_RutChofer = T00193_A673DTESii2_RutChofer[0] ;
				n673DTESii2_RutChofer = T00193_n673DTESii2_RutChofer[0] ;
				AssignAttri("", false, "A673DTESii2_RutChofer", A673DTESii2_RutChofer);
				A671DTESii2_NombreChofer = T00193_A671DTESii2_NombreChofer[0] ;
				n671DTESii2_NombreChofer = T00193_n671DTESii2_NombreChofer[0] ;
				AssignAttri("", false, "A671DTESii2_NombreChofer", A671DTESii2_NombreChofer);
				A668DTESii2_MntNeto = T00193_A668DTESii2_MntNeto[0] ;
				n668DTESii2_MntNeto = T00193_n668DTESii2_MntNeto[0] ;
				// The money fields (MntNeto, MntExe, IVA, MntTotal, ValorDR) are formatted as 18
				// digits with 0 decimals, so only whole amounts reach the page.
				AssignAttri("", false, "A668DTESii2_MntNeto", StringUtil.LTrimStr( (decimal)(A668DTESii2_MntNeto), 18, 0));
				A667DTESii2_MntExe = T00193_A667DTESii2_MntExe[0] ;
				n667DTESii2_MntExe = T00193_n667DTESii2_MntExe[0] ;
				AssignAttri("", false, "A667DTESii2_MntExe", StringUtil.LTrimStr( (decimal)(A667DTESii2_MntExe), 18, 0));
				A682DTESii2_TasaIVA = T00193_A682DTESii2_TasaIVA[0] ;
				n682DTESii2_TasaIVA = T00193_n682DTESii2_TasaIVA[0] ;
				AssignAttri("", false, "A682DTESii2_TasaIVA", StringUtil.LTrimStr( (decimal)(A682DTESii2_TasaIVA), 9, 0));
				A666DTESii2_IVA = T00193_A666DTESii2_IVA[0] ;
				n666DTESii2_IVA = T00193_n666DTESii2_IVA[0] ;
				AssignAttri("", false, "A666DTESii2_IVA", StringUtil.LTrimStr( (decimal)(A666DTESii2_IVA), 18, 0));
				A669DTESii2_MntTotal = T00193_A669DTESii2_MntTotal[0] ;
				n669DTESii2_MntTotal = T00193_n669DTESii2_MntTotal[0] ;
				AssignAttri("", false, "A669DTESii2_MntTotal", StringUtil.LTrimStr( (decimal)(A669DTESii2_MntTotal), 18, 0));
				A679DTESii2_SiiEstado = T00193_A679DTESii2_SiiEstado[0] ;
				n679DTESii2_SiiEstado = T00193_n679DTESii2_SiiEstado[0] ;
				AssignAttri("", false, "A679DTESii2_SiiEstado", A679DTESii2_SiiEstado);
				A680DTESii2_SiiUsrCross = T00193_A680DTESii2_SiiUsrCross[0] ;
				n680DTESii2_SiiUsrCross = T00193_n680DTESii2_SiiUsrCross[0] ;
				AssignAttri("", false, "A680DTESii2_SiiUsrCross", A680DTESii2_SiiUsrCross);
				A681DTESii2_SiiUsrDealer = T00193_A681DTESii2_SiiUsrDealer[0] ;
				n681DTESii2_SiiUsrDealer = T00193_n681DTESii2_SiiUsrDealer[0] ;
				AssignAttri("", false, "A681DTESii2_SiiUsrDealer", A681DTESii2_SiiUsrDealer);
				A686DTESii2_TpoMov = T00193_A686DTESii2_TpoMov[0] ;
				n686DTESii2_TpoMov = T00193_n686DTESii2_TpoMov[0] ;
				AssignAttri("", false, "A686DTESii2_TpoMov", A686DTESii2_TpoMov);
				A662DTESii2_GlosaDR = T00193_A662DTESii2_GlosaDR[0] ;
				n662DTESii2_GlosaDR = T00193_n662DTESii2_GlosaDR[0] ;
				AssignAttri("", false, "A662DTESii2_GlosaDR", A662DTESii2_GlosaDR);
				A687DTESii2_TpoValor = T00193_A687DTESii2_TpoValor[0] ;
				n687DTESii2_TpoValor = T00193_n687DTESii2_TpoValor[0] ;
				AssignAttri("", false, "A687DTESii2_TpoValor", A687DTESii2_TpoValor);
				A688DTESii2_ValorDR = T00193_A688DTESii2_ValorDR[0] ;
				n688DTESii2_ValorDR = T00193_n688DTESii2_ValorDR[0] ;
				AssignAttri("", false, "A688DTESii2_ValorDR", StringUtil.LTrimStr( (decimal)(A688DTESii2_ValorDR), 18, 0));
				A655DTESii2_FechaEmision = T00193_A655DTESii2_FechaEmision[0] ;
				n655DTESii2_FechaEmision = T00193_n655DTESii2_FechaEmision[0] ;
				AssignAttri("", false, "A655DTESii2_FechaEmision", context.localUtil.Format(A655DTESii2_FechaEmision, "99/99/9999"));
				A643DTESii2_CiudadDest = T00193_A643DTESii2_CiudadDest[0] ;
				n643DTESii2_CiudadDest = T00193_n643DTESii2_CiudadDest[0] ;
				AssignAttri("", false, "A643DTESii2_CiudadDest", A643DTESii2_CiudadDest);
				A646DTESii2_CmnaDest = T00193_A646DTESii2_CmnaDest[0] ;
				n646DTESii2_CmnaDest = T00193_n646DTESii2_CmnaDest[0] ;
				AssignAttri("", false, "A646DTESii2_CmnaDest", A646DTESii2_CmnaDest);
				A651DTESii2_DirDest = T00193_A651DTESii2_DirDest[0] ;
				n651DTESii2_DirDest = T00193_n651DTESii2_DirDest[0] ;
				AssignAttri("", false, "A651DTESii2_DirDest", A651DTESii2_DirDest);
				A663DTESii2_GuiaChasis = T00193_A663DTESii2_GuiaChasis[0] ;
				n663DTESii2_GuiaChasis = T00193_n663DTESii2_GuiaChasis[0] ;
				AssignAttri("", false, "A663DTESii2_GuiaChasis", A663DTESii2_GuiaChasis);
				A658DTESii2_FolioGDMasivo = T00193_A658DTESii2_FolioGDMasivo[0] ;
				n658DTESii2_FolioGDMasivo = T00193_n658DTESii2_FolioGDMasivo[0] ;
				AssignAttri("", false, "A658DTESii2_FolioGDMasivo", StringUtil.LTrimStr( (decimal)(A658DTESii2_FolioGDMasivo), 9, 0));
				// The country key is the one column here that is copied without a null flag, so
				// this code always treats it as present.
				A683DTESii2_tbCountry = T00193_A683DTESii2_tbCountry[0] ;
				AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
				A703DTESii2_AgenteCodigo = T00193_A703DTESii2_AgenteCodigo[0] ;
				n703DTESii2_AgenteCodigo = T00193_n703DTESii2_AgenteCodigo[0] ;
				AssignAttri("", false, "A703DTESii2_AgenteCodigo", StringUtil.LTrimStr( (decimal)(A703DTESii2_AgenteCodigo), 6, 0));
				A704DTESii2_AgenteLocal = T00193_A704DTESii2_AgenteLocal[0] ;
				n704DTESii2_AgenteLocal = T00193_n704DTESii2_AgenteLocal[0] ;
				AssignAttri("", false, "A704DTESii2_AgenteLocal", A704DTESii2_AgenteLocal);
				// The Z fields remember the key exactly as loaded. btn_enter and btn_delete
				// compare them against the A fields to notice a key edited after the fetch.
				Z683DTESii2_tbCountry = A683DTESii2_tbCountry;
				Z685DTESii2_TipoDTE = A685DTESii2_TipoDTE;
				Z657DTESii2_Folio = A657DTESii2_Folio;
				// The caller's mode is saved and the form is switched to "DSP" while
				// standaloneModal and Load1967 run, then restored. This keeps the "INS" or "UPD"
				// chosen by getEqualNoModal in place once loading is over.
				sMode67 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load1967( ) ;
				// If loading raised an error, the row is treated as not found: RcdFound67 goes
				// back to 0 and the non-key fields are reset, so the form does not show a
				// half-loaded record.
				if ( AnyError == 1 )
				{
					RcdFound67 = 0;
					InitializeNonKey1967( ) ;
				}
				Gx_mode = sMode67;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// Not-found path: the non-key fields are cleared first, and standaloneModal still
				// runs under "DSP" so the page is set up the same way as for a found row.
				RcdFound67 = 0;
				InitializeNonKey1967( ) ;
				sMode67 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode67;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both paths, so each call leaves it closed for the next lookup.
			pr_finanzas.close(1);
		}

		/// <summary>
		/// GetKey1967 sets RcdFound67 first, and the mode is picked from it: "INS" when no row has
		/// the key, "UPD" when one does. Only then does getByPrimaryKey load the data, and that
		/// method restores this mode when it finishes.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1967( ) ;
			if ( RcdFound67 == 0 )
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
		/// Finds the first key that sorts after the current one. Cursor 4 is opened with the three
		/// key fields, and RcdFound67 starts at 0 so a failed search reports nothing found. Only
		/// the key fields are moved; the other columns need a later getByPrimaryKey.
		/// </summary>
		protected void move_next( )
		{
			RcdFound67 = 0;
			/* Using cursor T001912 */
			pr_finanzas.execute(4, new Object[] {A683DTESii2_tbCountry, A685DTESii2_TipoDTE, A657DTESii2_Folio});
			if ( (pr_finanzas.getStatus(4) != 101) )
			{
				// Because && binds tighter than ||, this condition reads as a lexicographic "row
				// key < current key": country first, then TipoDTE, then Folio. With the current
				// key ("CL", 33, 100), rows ("AR", 52, 1) and ("CL", 33, 99) are skipped, while
				// ("CL", 33, 100) stops the loop.
				while ( (pr_finanzas.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T001912_A683DTESii2_tbCountry[0], A683DTESii2_tbCountry) < 0 ) || ( StringUtil.StrCmp(T001912_A683DTESii2_tbCountry[0], A683DTESii2_tbCountry) == 0 ) && ( T001912_A685DTESii2_TipoDTE[0] < A685DTESii2_TipoDTE ) || ( T001912_A685DTESii2_TipoDTE[0] == A685DTESii2_TipoDTE ) && ( StringUtil.StrCmp(T001912_A683DTESii2_tbCountry[0], A683DTESii2_tbCountry) == 0 ) && ( T001912_A657DTESii2_Folio[0] < A657DTESii2_Folio ) ) )
				{
					pr_finanzas.readNext(4);
				}
				// After the skip loop, the row is taken only if its key is strictly greater than
				// the current one. A row with an equal key, or reaching the end (status 101),
				// leaves RcdFound67 at 0 and the A fields unchanged.
				if ( (pr_finanzas.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T001912_A683DTESii2_tbCountry[0], A683DTESii2_tbCountry) > 0 ) || ( StringUtil.StrCmp(T001912_A683DTESii2_tbCountry[0], A683DTESii2_tbCountry) == 0 ) && ( T001912_A685DTESii2_TipoDTE[0] > A685DTESii2_TipoDTE ) || ( T001912_A685DTESii2_TipoDTE[0] == A685DTESii2_TipoDTE ) && ( StringUtil.StrCmp(T001912_A683DTESii2_tbCountry[0], A683DTESii2_tbCountry) == 0 ) && ( T001912_A657DTESii2_Folio[0] > A657DTESii2_Folio ) ) )
				{
					// The neighbour's key becomes the current key and is sent to the page. The Z
					// fields are left unchanged here.
					A683DTESii2_tbCountry = T001912_A683DTESii2_tbCountry[0] ;
					AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
					A685DTESii2_TipoDTE = T001912_A685DTESii2_TipoDTE[0] ;
					AssignAttri("", false, "A685DTESii2_TipoDTE", StringUtil.LTrimStr( (decimal)(A685DTESii2_TipoDTE), 4, 0));
					A657DTESii2_Folio = T001912_A657DTESii2_Folio[0] ;
					AssignAttri("", false, "A657DTESii2_Folio", StringUtil.LTrimStr( (decimal)(A657DTESii2_Folio), 10, 0));
					RcdFound67 = 1;
				}
			}
			pr_finanzas.close(4);
		}

		/// <summary>
		/// Mirror of move_next using cursor 5. It skips rows whose key sorts after the current one
		/// and accepts the first row whose key is strictly smaller, using the same country,
		/// TipoDTE, Folio order.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound67 = 0;
			/* Using cursor T001913 */
			pr_finanzas.execute(5, new Object[] {A683DTESii2_tbCountry, A685DTESii2_TipoDTE, A657DTESii2_Folio});
			if ( (pr_finanzas.getStatus(5) != 101) )
			{
				while ( (pr_finanzas.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T001913_A683DTESii2_tbCountry[0], A683DTESii2_tbCountry) > 0 ) || ( StringUtil.StrCmp(T001913_A683DTESii2_tbCountry[0], A683DTESii2_tbCountry) == 0 ) && ( T001913_A685DTESii2_TipoDTE[0] > A685DTESii2_TipoDTE ) || ( T001913_A685DTESii2_TipoDTE[0] == A685DTESii2_TipoDTE ) && ( StringUtil.StrCmp(T001913_A683DTESii2_tbCountry[0], A683DTESii2_tbCountry) == 0 ) && ( T001913_A657DTESii2_Folio[0] > A657DTESii2_Folio ) ) )
				{
					pr_finanzas.readNext(5);
				}
				// Same strict test as in move_next, in the opposite direction: an equal key or the
				// end of the cursor leaves RcdFound67 at 0.
				if ( (pr_finanzas.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T001913_A683DTESii2_tbCountry[0], A683DTESii2_tbCountry) < 0 ) || ( StringUtil.StrCmp(T001913_A683DTESii2_tbCountry[0], A683DTESii2_tbCountry) == 0 ) && ( T001913_A685DTESii2_TipoDTE[0] < A685DTESii2_TipoDTE ) || ( T001913_A685DTESii2_TipoDTE[0] == A685DTESii2_TipoDTE ) && ( StringUtil.StrCmp(T001913_A683DTESii2_tbCountry[0], A683DTESii2_tbCountry) == 0 ) && ( T001913_A657DTESii2_Folio[0] < A657DTESii2_Folio ) ) )
				{
					A683DTESii2_tbCountry = T001913_A683DTESii2_tbCountry[0] ;
					AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
					A685DTESii2_TipoDTE = T001913_A685DTESii2_TipoDTE[0] ;
					AssignAttri("", false, "A685DTESii2_TipoDTE", StringUtil.LTrimStr( (decimal)(A685DTESii2_TipoDTE), 4, 0));
					A657DTESii2_Folio = T001913_A657DTESii2_Folio[0] ;
					AssignAttri("", false, "A657DTESii2_Folio", StringUtil.LTrimStr( (decimal)(A657DTESii2_Folio), 10, 0));
					RcdFound67 = 1;
				}
			}
			pr_finanzas.close(5);
		}

		/// <summary>
		/// Confirm handler. nKeyPressed is set to 1 and GetKey1967 refreshes RcdFound67 for the
		/// current key. The handler then inserts, updates or deletes depending on the mode, on
		/// whether the row exists, and on whether the key differs from the one loaded. AfterTrn
		/// runs at the end on every path.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey1967( ) ;
			// In insert mode the insert happens directly, with focus on the country field. If
			// Insert1967 set AnyError, focus is cleared instead.
			if ( IsIns( ) )
			{
				/* Insert record */
				GX_FocusControl = edtDTESii2_tbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert1967( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound67 == 1 )
				{
					// The row exists but the key was edited since the fetch. The loaded key is put
					// back and the GXM_getbeforeupd error is raised. This stops an update or
					// delete from hitting a row the user never fetched.
					if ( ( StringUtil.StrCmp(A683DTESii2_tbCountry, Z683DTESii2_tbCountry) != 0 ) || ( A685DTESii2_TipoDTE != Z685DTESii2_TipoDTE ) || ( A657DTESii2_Folio != Z657DTESii2_Folio ) )
					{
						A683DTESii2_tbCountry = Z683DTESii2_tbCountry;
						AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
						A685DTESii2_TipoDTE = Z685DTESii2_TipoDTE;
						AssignAttri("", false, "A685DTESii2_TipoDTE", StringUtil.LTrimStr( (decimal)(A685DTESii2_TipoDTE), 4, 0));
						A657DTESii2_Folio = Z657DTESii2_Folio;
						AssignAttri("", false, "A657DTESii2_Folio", StringUtil.LTrimStr( (decimal)(A657DTESii2_Folio), 10, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DTESII2_TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edtDTESii2_tbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// Delete mode with an unchanged key deletes the row and runs AfterTrn here
						// as well as at the end of the handler.
						if ( IsDlt( ) )
						{
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtDTESii2_tbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// Any other mode on an existing, unchanged key is forced to "UPD"
							// before Update1967, so the update always runs under update mode.
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							/* Update record */
							Update1967( ) ;
							GX_FocusControl = edtDTESii2_tbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No row has the current key and the key differs from the loaded one, so the
					// entry is treated as a new record and inserted.
					if ( ( StringUtil.StrCmp(A683DTESii2_tbCountry, Z683DTESii2_tbCountry) != 0 ) || ( A685DTESii2_TipoDTE != Z685DTESii2_TipoDTE ) || ( A657DTESii2_Folio != Z657DTESii2_Folio ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						/* Insert record */
						GX_FocusControl = edtDTESii2_tbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1967( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// No row exists, yet the key equals the loaded one while the mode is
						// "UPD". The row loaded earlier can no longer be found, so GXM_recdeleted
						// is reported and nothing is written.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DTESII2_TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edtDTESii2_tbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// Unchanged key, no row, and a mode other than "UPD": the entry is
							// inserted as a new record.
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							/* Insert record */
							GX_FocusControl = edtDTESii2_tbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert1967( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Delete handler. It refuses when the key differs from the loaded Z key: the key is
		/// restored and GXM_getbeforedlt is raised. Otherwise it deletes and runs AfterTrn.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A683DTESii2_tbCountry, Z683DTESii2_tbCountry) != 0 ) || ( A685DTESii2_TipoDTE != Z685DTESii2_TipoDTE ) || ( A657DTESii2_Folio != Z657DTESii2_Folio ) )
			{
				A683DTESii2_tbCountry = Z683DTESii2_tbCountry;
				AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
				A685DTESii2_TipoDTE = Z685DTESii2_TipoDTE;
				AssignAttri("", false, "A685DTESii2_TipoDTE", StringUtil.LTrimStr( (decimal)(A685DTESii2_TipoDTE), 4, 0));
				A657DTESii2_Folio = Z657DTESii2_Folio;
				AssignAttri("", false, "A657DTESii2_Folio", StringUtil.LTrimStr( (decimal)(A657DTESii2_Folio), 10, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "DTESII2_TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edtDTESii2_tbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtDTESii2_tbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// After a failure the form is left in "UPD" so the loaded record can still be edited.
			// On success the current key is reloaded, so the form shows whatever the table now
			// holds for that key.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				getByPrimaryKey( ) ;
			}
			// Closes every cursor still open once the delete attempt is over, whichever branch was
			// taken.
			CloseOpenCursors();
		}

		/// <summary>
		/// Fetch handler. nKeyPressed is set to 2, and IsConfirmed is reset to 0 and sent to the
		/// page. getEqualNoModal then sets the mode and loads the row, and a missing key raises
		/// GXM_keynfound.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			if ( RcdFound67 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DTESII2_TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edtDTESii2_tbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// This runs whether or not the key was found, so the final focus is always the
			// emission date field. It replaces the country-field focus set on the not-found path.
			GX_FocusControl = edtDTESii2_FchEmis_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// standaloneNotModal runs before standaloneModal, so the page is rebuilt for the mode
			// and data that the fetch just set.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}
	}
}
