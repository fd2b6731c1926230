/*
 * Loads, moves between, validates and writes rows of one table through a web form. Each row is
 * keyed by country, agent code, make, model group and year. Lookups run numbered pr_default
 * cursors, read results from the matching T00xxx buffer arrays and close the cursor, and a status
 * of 101 is handled as no row found. The A* fields hold the form's current values, the Z* fields
 * hold the key as last loaded, and O539TbTotal holds the total captured at load. RcdFound56
 * carries the latest lookup result, and AnyError is the error flag each later step checks before
 * it proceeds. btn_enter chooses insert, update or delete from Gx_mode and from whether the key
 * still matches the one loaded.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data;
using GxClasses.Web;
using GeneXus.WebControls;
using System.Data.SqlTypes;
using GeneXus.SOAP;
namespace GeneXus.Programs
{
   public partial class agentemetasyear : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
		protected void standaloneModal( )
		{
			// The enter button is disabled (0) in DSP mode and enabled (1) in every other mode,
			// and the number is sent to the client as a trimmed string.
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
			// Referenced names and the total are only prefilled here for an insert on the first
			// screen pass. CheckExtendedTable1056 sets Gx_BScreen to 1 before calling this method,
			// so on that path these lookups are skipped and it runs its own checked versions
			// instead.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				/* Using data store <T00106>. */
				pr_default.execute(4, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
				A185tbModGrupName = T00106_A185tbModGrupName[0];
				n185tbModGrupName = T00106_n185tbModGrupName[0];
				AssignAttri("", false, "A185tbModGrupName", A185tbModGrupName);
				pr_default.close(4);
				/* Using data store <T00107>. */
				pr_default.execute(5, new Object[] {A179tbCountry, A134CODIGOAGENTE});
				A135RZAGENTE = T00107_A135RZAGENTE[0];
				n135RZAGENTE = T00107_n135RZAGENTE[0];
				AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
				pr_default.close(5);
				/* Using data store <T00108>. */
				pr_default.execute(6, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
				A541tbModGrupMetaOrden = T00108_A541tbModGrupMetaOrden[0];
				n541tbModGrupMetaOrden = T00108_n541tbModGrupMetaOrden[0];
				pr_default.close(6);
				/* Using data store <T001010>. */
				pr_default.execute(7, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
				// When cursor 7 returns no row the total falls back to 0 and is flagged as not
				// null, so the field never stays empty.
				if ( (pr_default.getStatus(7) != 101) )
				{
					A539TbTotal = T001010_A539TbTotal[0];
					n539TbTotal = T001010_n539TbTotal[0];
					AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
				}
				else
				{
					A539TbTotal = 0;
					n539TbTotal = false;
					AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
				}
				// The snapshot in O539TbTotal is what btn_enter and btn_delete copy back into
				// A539TbTotal just before writing.
				O539TbTotal = A539TbTotal;
				n539TbTotal = false;
				AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
				pr_default.close(7);
			}
		}

		/// <summary>
		/// Reads the full row for the current five-part key with cursor 8. It fills the agent name,
		/// model group name, ordering value and total, and sets RcdFound56 to 1 when the row
		/// exists. OnLoadActions1056 runs whether or not a row was found, so the total snapshot
		/// takes whatever A539TbTotal holds at that moment.
		/// </summary>
		protected void Load1056( )
		{
			/* Using data store <T001012>. */
			pr_default.execute(8, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound56 = 1;
				A135RZAGENTE = T001012_A135RZAGENTE[0];
				n135RZAGENTE = T001012_n135RZAGENTE[0];
				AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
				A185tbModGrupName = T001012_A185tbModGrupName[0];
				n185tbModGrupName = T001012_n185tbModGrupName[0];
				AssignAttri("", false, "A185tbModGrupName", A185tbModGrupName);
				A541tbModGrupMetaOrden = T001012_A541tbModGrupMetaOrden[0];
				n541tbModGrupMetaOrden = T001012_n541tbModGrupMetaOrden[0];
				A539TbTotal = T001012_A539TbTotal[0];
				n539TbTotal = T001012_n539TbTotal[0];
				AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
				ZM1056( -12) ;
			}
			pr_default.close(8);
			OnLoadActions1056( ) ;
		}

		/// <summary>
		/// Records the loaded total in O539TbTotal so that a later save starts from the value shown
		/// at load time.
		/// </summary>
		protected void OnLoadActions1056( )
		{
			O539TbTotal = A539TbTotal;
			n539TbTotal = false;
			AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
		}

		/// <summary>
		/// Checks the foreign references in order: model group, agent, make/model-group ordering
		/// row, then the total row. A missing reference adds a ForeignKeyNotFound message, sets
		/// AnyError and moves focus to the country field. The remaining checks still run, so
		/// several missing references can be reported in one pass. A missing total row is not an
		/// error; it sets nIsDirty_56 to 1 and uses a total of 0.
		/// </summary>
		protected void CheckExtendedTable1056( )
		{
			nIsDirty_56 = 0;
			Gx_BScreen = 1;
			standaloneModal( ) ;
			/* Using data store <T00106>. */
			pr_default.execute(4, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'Modelo'.", "ForeignKeyNotFound", 1, "TBMODGRUP");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A185tbModGrupName = T00106_A185tbModGrupName[0];
			n185tbModGrupName = T00106_n185tbModGrupName[0];
			AssignAttri("", false, "A185tbModGrupName", A185tbModGrupName);
			pr_default.close(4);
			/* Using data store <T00107>. */
			pr_default.execute(5, new Object[] {A179tbCountry, A134CODIGOAGENTE});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A135RZAGENTE = T00107_A135RZAGENTE[0];
			n135RZAGENTE = T00107_n135RZAGENTE[0];
			AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
			pr_default.close(5);
			/* Using data store <T00108>. */
			pr_default.execute(6, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, "TBMODGRUP");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A541tbModGrupMetaOrden = T00108_A541tbModGrupMetaOrden[0];
			n541tbModGrupMetaOrden = T00108_n541tbModGrupMetaOrden[0];
			pr_default.close(6);
			/* Using data store <T001010>. */
			pr_default.execute(7, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
			if ( (pr_default.getStatus(7) != 101) )
			{
				A539TbTotal = T001010_A539TbTotal[0];
				n539TbTotal = T001010_n539TbTotal[0];
				AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
			}
			else
			{
				nIsDirty_56 = 1;
				A539TbTotal = 0;
				n539TbTotal = false;
				AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Closes cursors 4 to 7, the ones CheckExtendedTable1056 uses. Insert1056 calls this at
		/// its end whatever the outcome.
		/// </summary>
		protected void CloseExtendedTableCursors1056( )
		{
			pr_default.close(4);
			pr_default.close(5);
			pr_default.close(6);
			pr_default.close(7);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client request for the model group name. It writes [["name"]], or
		/// [["name"],101] when the lookup finds no row. For example, a stored name "Sedan  " is
		/// right-trimmed and encoded to give [["Sedan"]].
		/// </summary>
		protected void gxLoad_13( string A179tbCountry ,
		                          string A140tbFabrikat ,
		                          string A139tbModGrup )
		{
			/* Using data store <T001013>. */
			pr_default.execute(9, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
			if ( (pr_default.getStatus(9) == 101) )
			{
				GX_msglist.addItem("No existe 'Modelo'.", "ForeignKeyNotFound", 1, "TBMODGRUP");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A185tbModGrupName = T001013_A185tbModGrupName[0];
			n185tbModGrupName = T001013_n185tbModGrupName[0];
			AssignAttri("", false, "A185tbModGrupName", A185tbModGrupName);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A185tbModGrupName)) + "\"");
			AddString( "]") ;
			if ( (pr_default.getStatus(9) == 101) )
			{
				AddString( ","+"101") ;
			}
			AddString( "]") ;
			pr_default.close(9);
		}

		/// <summary>
		/// Same reply shape as gxLoad_13, but for the agent name looked up by country and agent
		/// code, with ,101 appended when the agent is missing.
		/// </summary>
		protected void gxLoad_14( string A179tbCountry ,
		                          int A134CODIGOAGENTE )
		{
			/* Using data store <T001014>. */
			pr_default.execute(10, new Object[] {A179tbCountry, A134CODIGOAGENTE});
			if ( (pr_default.getStatus(10) == 101) )
			{
				GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A135RZAGENTE = T001014_A135RZAGENTE[0];
			n135RZAGENTE = T001014_n135RZAGENTE[0];
			AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A135RZAGENTE)) + "\"");
			AddString( "]") ;
			if ( (pr_default.getStatus(10) == 101) )
			{
				AddString( ","+"101") ;
			}
			AddString( "]") ;
			pr_default.close(10);
		}

		/// <summary>
		/// Replies with the ordering number formatted to at most 2 digits and no decimals. A value
		/// of 7 produces [["7"]]; a missing row adds ,101.
		/// </summary>
		protected void gxLoad_15( string A179tbCountry ,
		                          int A134CODIGOAGENTE ,
		                          string A140tbFabrikat ,
		                          string A139tbModGrup )
		{
			/* Using data store <T001015>. */
			pr_default.execute(11, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
			if ( (pr_default.getStatus(11) == 101) )
			{
				GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, "TBMODGRUP");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A541tbModGrupMetaOrden = T001015_A541tbModGrupMetaOrden[0];
			n541tbModGrupMetaOrden = T001015_n541tbModGrupMetaOrden[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A541tbModGrupMetaOrden), 2, 0, ".", ""))) + "\"");
			AddString( "]") ;
			if ( (pr_default.getStatus(11) == 101) )
			{
				AddString( ","+"101") ;
			}
			AddString( "]") ;
			pr_default.close(11);
		}

		/// <summary>
		/// Replies with the total, up to 6 digits. When no row exists the total becomes 0, so the
		/// reply is [["0"],101].
		/// </summary>
		protected void gxLoad_16( string A179tbCountry ,
		                          int A134CODIGOAGENTE ,
		                          string A140tbFabrikat ,
		                          string A139tbModGrup ,
		                          short A536tbYear )
		{
			/* Using data store <T001017>. */
			pr_default.execute(12, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
			if ( (pr_default.getStatus(12) != 101) )
			{
				A539TbTotal = T001017_A539TbTotal[0];
				n539TbTotal = T001017_n539TbTotal[0];
				AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
			}
			else
			{
				A539TbTotal = 0;
				n539TbTotal = false;
				AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A539TbTotal), 6, 0, ".", ""))) + "\"");
			AddString( "]") ;
			if ( (pr_default.getStatus(12) == 101) )
			{
				AddString( ","+"101") ;
			}
			AddString( "]") ;
			pr_default.close(12);
		}

		/// <summary>
		/// Only tests whether a row with the current key exists: RcdFound56 becomes 1 or 0. No
		/// field values are read.
		/// </summary>
		protected void GetKey1056( )
		{
			pr_default.execute(13, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound56 = 1;
			}
			else
			{
				RcdFound56 = 0;
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Cursor 3 is opened with the current key. The returned row is accepted only if its year,
		/// make, model group and agent equal the current ones, and its country is then copied into
		/// the form. Gx_mode is switched to DSP around the load so the enter button is disabled,
		/// and the saved mode is restored afterwards. When the row is not accepted, non-key fields
		/// are reset and standaloneModal runs under DSP to set the button state.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using data store <T00105>. */
			pr_default.execute(3, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
			if ( (pr_default.getStatus(3) != 101) && ( T00105_A536tbYear[0] == A536tbYear ) && ( StringUtil.StrCmp(T00105_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T00105_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00105_A134CODIGOAGENTE[0] == A134CODIGOAGENTE ) )
			{
				ZM1056( 12) ;
				RcdFound56 = 1;
				A179tbCountry = T00105_A179tbCountry[0];
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				// The Z* key copies mark what was loaded. btn_enter and btn_delete compare the A*
				// values against them to detect a key edited after loading.
				Z179tbCountry = A179tbCountry;
				Z134CODIGOAGENTE = A134CODIGOAGENTE;
				Z140tbFabrikat = A140tbFabrikat;
				Z139tbModGrup = A139tbModGrup;
				Z536tbYear = A536tbYear;
				sMode56 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1056( ) ;
				// An error raised while loading downgrades the result to not found and clears the
				// non-key fields.
				if ( AnyError == 1 )
				{
					RcdFound56 = 0;
					InitializeNonKey1056( ) ;
				}
				Gx_mode = sMode56;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound56 = 0;
				InitializeNonKey1056( ) ;
				sMode56 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode56;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// GetKey1056 checks existence first, then getByPrimaryKey loads the row. The second call
		/// sets RcdFound56 again, so its result is the one that counts.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1056( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next country while the other four key parts stay fixed. Rows whose country
		/// sorts before the current one are skipped. The first row with a greater country is taken;
		/// for example, with rows "AR" and "CL" and a current "BR", "AR" is skipped and "CL"
		/// becomes current. If the row reached has an equal country or a different other key part,
		/// RcdFound56 stays 0 and the key is unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound56 = 0;
			/* Using data store <T001019>. */
			pr_default.execute(14, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
			if ( (pr_default.getStatus(14) != 101) )
			{
				while ( (pr_default.getStatus(14) != 101) && ( StringUtil.StrCmp(T001019_A179tbCountry[0], A179tbCountry) < 0 ) && ( T001019_A134CODIGOAGENTE[0] == A134CODIGOAGENTE ) && ( StringUtil.StrCmp(T001019_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T001019_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T001019_A536tbYear[0] == A536tbYear ) )
				{
					pr_default.readNext(14);
				}
				if ( (pr_default.getStatus(14) != 101) && ( StringUtil.StrCmp(T001019_A179tbCountry[0], A179tbCountry) > 0 ) && ( T001019_A134CODIGOAGENTE[0] == A134CODIGOAGENTE ) && ( StringUtil.StrCmp(T001019_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T001019_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T001019_A536tbYear[0] == A536tbYear ) )
				{
					A179tbCountry = T001019_A179tbCountry[0];
					AssignAttri("", false, "A179tbCountry", A179tbCountry);
					RcdFound56 = 1;
				}
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Mirror of move_next: rows whose country sorts after the current one are skipped, and the
		/// first row with a smaller country is taken.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound56 = 0;
			/* Using data store <T001020>. */
			pr_default.execute(15, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
			if ( (pr_default.getStatus(15) != 101) )
			{
				while ( (pr_default.getStatus(15) != 101) && ( StringUtil.StrCmp(T001020_A179tbCountry[0], A179tbCountry) > 0 ) && ( T001020_A134CODIGOAGENTE[0] == A134CODIGOAGENTE ) && ( StringUtil.StrCmp(T001020_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T001020_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T001020_A536tbYear[0] == A536tbYear ) )
				{
					pr_default.readNext(15);
				}
				if ( (pr_default.getStatus(15) != 101) && ( StringUtil.StrCmp(T001020_A179tbCountry[0], A179tbCountry) < 0 ) && ( T001020_A134CODIGOAGENTE[0] == A134CODIGOAGENTE ) && ( StringUtil.StrCmp(T001020_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T001020_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T001020_A536tbYear[0] == A536tbYear ) )
				{
					A179tbCountry = T001020_A179tbCountry[0];
					AssignAttri("", false, "A179tbCountry", A179tbCountry);
					RcdFound56 = 1;
				}
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Chooses the write operation. In insert mode it inserts directly. If the row exists: an
		/// edited key puts the loaded country back and reports GXM_getbeforeupd; delete mode
		/// deletes; anything else updates. If the row is missing: an edited key inserts a new row;
		/// an unchanged key in UPD mode reports GXM_recdeleted; any other mode inserts.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey1056( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				A539TbTotal = O539TbTotal;
				n539TbTotal = false;
				AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
				Insert1056( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound56 == 1 )
				{
					if ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 || A134CODIGOAGENTE != Z134CODIGOAGENTE || StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 || StringUtil.StrCmp(A139tbModGrup, Z139tbModGrup) != 0 || A536tbYear != Z536tbYear )
					{
						A179tbCountry = Z179tbCountry;
						AssignAttri("", false, "A179tbCountry", A179tbCountry);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						A539TbTotal = O539TbTotal;
						n539TbTotal = false;
						AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
						delete( ) ;
						AfterTrn( ) ;
					}
					else
					{
						A539TbTotal = O539TbTotal;
						n539TbTotal = false;
						AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
						Update1056( ) ;
					}
				}
				else
				{
					if ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 || A134CODIGOAGENTE != Z134CODIGOAGENTE || StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 || StringUtil.StrCmp(A139tbModGrup, Z139tbModGrup) != 0 || A536tbYear != Z536tbYear )
					{
						A539TbTotal = O539TbTotal;
						n539TbTotal = false;
						AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
						Insert1056( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							A539TbTotal = O539TbTotal;
							n539TbTotal = false;
							AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
							Insert1056( ) ;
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
			// nUserReturn is set only after an error-free update or delete, not after an insert.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletion is refused with GXM_getbeforedlt if any key part differs from the loaded key.
		/// In that case the country field is set back to the loaded value.
		/// </summary>
		protected void btn_delete( )
		{
			if ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 || A134CODIGOAGENTE != Z134CODIGOAGENTE || StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 || StringUtil.StrCmp(A139tbModGrup, Z139tbModGrup) != 0 || A536tbYear != Z536tbYear )
			{
				A179tbCountry = Z179tbCountry;
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				A539TbTotal = O539TbTotal;
				n539TbTotal = false;
				AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
				delete( ) ;
				AfterTrn( ) ;
			}
		}

		/// <summary>
		/// Runs only outside insert mode, since an insert has no existing row to check. Cursor 2
		/// status 103 is reported as RecordIsLocked and status 101 as RecordWasChanged; both set
		/// AnyError.
		/// </summary>
		protected void CheckOptimisticConcurrency1056( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.execute(2, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AgenteMetasMarcasYear"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(2) == 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AgenteMetasMarcasYear"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Each step runs only while AnyError is still 0: BeforeValidate1056, the reference checks,
		/// ZM1056(0), the concurrency check, AfterConfirm1056, BeforeInsert1056, then the insert on
		/// cursor 16. If the concurrency check fails, the row is reloaded with Load1056 instead.
		/// EndLevel1056 follows any run that got past validation, and the reference cursors are
		/// closed in every case.
		/// </summary>
		protected void Insert1056( )
		{
			BeforeValidate1056( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1056( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1056( 0) ;
				CheckOptimisticConcurrency1056( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1056( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1056( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(16, new Object[] {A536tbYear, A179tbCountry, A140tbFabrikat, A139tbModGrup, A134CODIGOAGENTE});
							pr_default.close(16);
							// The table is marked as updated in the smart cache straight after the
							// insert executes, before its status is checked.
							dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcasYear");
							// Insert status 1 is reported as a DuplicatePrimaryKey error.
							if ( (pr_default.getStatus(16) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel1056( ) ;
									if ( AnyError == 0 )
									{
										// The success message and code are set only after
										// ProcessLevel1056 finishes without error.
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption100( ) ;
									}
								}
							}
						}
						else
						{
							// Reached when BeforeInsert1056 sets AnyError. That error is turned
							// into a generic GXM_unexp message.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load1056( ) ;
				}
				EndLevel1056( ) ;
			}
			CloseExtendedTableCursors1056( ) ;
		}
   }
}
