/*
 * Handles posted form events and record loading for a transaction screen whose row is looked up by
 * country, TB_DATUM, TB_FABRIKAT and TB_KOMMNR. Process decodes the posted event name and
 * dispatches it to a button handler. Load1F81 reads one row through cursor 3 into the A fields,
 * pushes each value to the client and then calls ZM1F81(-5) to copy the loaded values into the Z
 * fields. standaloneNotModal and standaloneModal reset Gx_BScreen, apply the country default and
 * set button enablement from Gx_mode. AfterTrn uses these two steps to reset the screen after a
 * transaction ends.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class tagesbericht : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Does nothing unless the request method is exactly "POST". The event name, grid id and
		/// row id are all read from posted form fields before any decision is made.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// An empty event name leaves the request untouched, and wbHandled is not set.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character is the event type and the rest is the event name. For
					// example, "EENTER." gives type "E" and name "ENTER.".
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Events of type "M" skip every branch below, including the final wbHandled
					// flag.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// Dispatch happens only for "E" events whose name ends in a dot. The
							// dot is then removed, so "ENTER." becomes "ENTER". Names without the
							// trailing dot reach no handler.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								// Each recognised name sets wbHandled before calling its handler.
								// A name that matches none of these eight falls through without a
								// call.
								if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									/* Execute user event: Enter */
									btn_enter( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
								{
									context.wbHandled = 1;
									/* Execute user event: 'First' */
									btn_first( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
								{
									context.wbHandled = 1;
									/* Execute user event: 'Previous' */
									btn_previous( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
								{
									context.wbHandled = 1;
									/* Execute user event: 'Next' */
									btn_next( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
								{
									context.wbHandled = 1;
									/* Execute user event: 'Last' */
									btn_last( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
								{
									context.wbHandled = 1;
									/* Execute user event: 'Selection' */
									btn_select( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
								{
									context.wbHandled = 1;
									/* Execute user event: 'Delete' */
									btn_delete( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									// "LSCR" runs the after-key-load logic rather than a button
									// action.
									context.wbHandled = 1;
									/* After Key load user defined event. */
									AfterKeyLoadScreen( ) ;
								}
							}
							else
							{
							}
						}
						// Every event whose type is not "M" is marked handled here, even when no
						// handler matched or the type was not "E".
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Acts only when trnEnded is 1. It shows the end message if that message is not blank
		/// after right trimming, then clears trnEnded and resets the screen state. endTrnMsgTxt is
		/// cleared on every call, so the message is shown at most once.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				// The order matters: standaloneNotModal sets Gx_BScreen to 0 first, and
				// standaloneModal applies the country default only while Gx_BScreen is 0.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					// In insert mode the fields are re-initialised. The two standalone steps then
					// run again so that defaults and button states are reapplied to the fresh
					// values.
					InitAll1F81( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			endTrnMsgTxt = "";
		}
		/// <summary>
		/// Always returns an empty string.
		/// </summary>
		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			// Always returns null, so callers get no content info from this screen.
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		/// <summary>
		/// In insert mode the three delete controls are disabled. Each Enabled value is sent to the
		/// client as text through LTrimStr, so 0 is sent as "0".
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( IsIns( ) )
			{
				imgBtn_delete2_Enabled = 0;
				AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			}
			if ( IsIns( ) )
			{
				imgBtn_delete2_separator_Enabled = 0;
				AssignProp("", false, imgBtn_delete2_separator_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Enabled), 5, 0), true);
			}
			if ( IsIns( ) )
			{
				bttBtn_delete_Enabled = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Hides the delete, first, previous, next, last and select controls, with their
		/// separators, in every mode. The enter controls are hidden only in display mode. The step
		/// ends with DisableAttributes1F81.
		/// </summary>
		protected void disable_std_buttons_dsp( )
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
			imgBtn_delete2_Visible = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
			imgBtn_delete2_separator_Visible = 0;
			AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
			if ( IsDsp( ) )
			{
				imgBtn_enter2_Visible = 0;
				AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
				imgBtn_enter2_separator_Visible = 0;
				AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
				bttBtn_enter_Visible = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
			}
			DisableAttributes1F81( ) ;
		}

		protected void set_caption( )
		{
			// A message is added only when IsConfirmed is 1 and AnyError is 0. Delete mode gets
			// the "GXM_confdelete" text, and every other mode gets "GXM_mustconfirm". Both texts
			// are resolved through context.GetMessage.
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
		/// Empty; calling it has no effect.
		/// </summary>
		protected void ResetCaption1F0( )
		{
		}

		/// <summary>
		/// Fills the Z fields for the given GX_JID. The value 5 or 0 copies the non-key columns:
		/// from the first element of the T001F3 buffers when not inserting, or from the current A
		/// fields when inserting. Any other GX_JID value except -5 changes nothing.
		/// </summary>
		protected void ZM1F81( short GX_JID )
		{
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					// Reads index 0 of the T001F3 arrays, so it relies on a row having already
					// been fetched into those buffers.
					Z752TB_KOMMJAHR = T001F3_A752TB_KOMMJAHR[0];
					Z753TB_VK_AKT_TAG = T001F3_A753TB_VK_AKT_TAG[0];
					Z754TB_TSA_AKT_TAG = T001F3_A754TB_TSA_AKT_TAG[0];
					Z755TB_TSD_AKT_TAG = T001F3_A755TB_TSD_AKT_TAG[0];
					Z756TB_RNG_AKT_TAG = T001F3_A756TB_RNG_AKT_TAG[0];
					Z757TB_RNB_AKT_TAG = T001F3_A757TB_RNB_AKT_TAG[0];
					Z758TB_AAK_AKT_TAG = T001F3_A758TB_AAK_AKT_TAG[0];
					Z759TB_ZUL_AKT_TAG = T001F3_A759TB_ZUL_AKT_TAG[0];
					Z760TB_FZGFGNR = T001F3_A760TB_FZGFGNR[0];
					Z761TB_STASTAT = T001F3_A761TB_STASTAT[0];
					Z762TB_FARTART = T001F3_A762TB_FARTART[0];
					Z763TB_FZGGIWE = T001F3_A763TB_FZGGIWE[0];
					Z764TB_FZGSTGI = T001F3_A764TB_FZGSTGI[0];
					Z765TB_FHDZUST = T001F3_A765TB_FHDZUST[0];
					Z766TB_FZGSTHDL = T001F3_A766TB_FZGSTHDL[0];
					Z767TB_TBFTZL = T001F3_A767TB_TBFTZL[0];
					Z768TB_VRKVRKZ = T001F3_A768TB_VRKVRKZ[0];
					Z769TB_HDLHDL = T001F3_A769TB_HDLHDL[0];
					Z770TB_BGRPHGRP = T001F3_A770TB_BGRPHGRP[0];
					Z771TB_MODMODI = T001F3_A771TB_MODMODI[0];
					Z772TB_MGTMG = T001F3_A772TB_MGTMG[0];
					Z773TB_ZMGMG = T001F3_A773TB_ZMGMG[0];
					Z774TB_KMGMG = T001F3_A774TB_KMGMG[0];
					Z775TB_AUVAUV = T001F3_A775TB_AUVAUV[0];
					Z776TB_TREIBKEY = T001F3_A776TB_TREIBKEY[0];
					Z777TB_GETART = T001F3_A777TB_GETART[0];
					Z778TB_ANTANTR = T001F3_A778TB_ANTANTR[0];
					Z779TB_FZAMODJ = T001F3_A779TB_FZAMODJ[0];
					Z780TB_MODMTYP = T001F3_A780TB_MODMTYP[0];
					Z781TB_VKHDL_AKT_TAG = T001F3_A781TB_VKHDL_AKT_TAG[0];
					Z782TB_WSTWST = T001F3_A782TB_WSTWST[0];
				}
				else
				{
					Z752TB_KOMMJAHR = A752TB_KOMMJAHR;
					Z753TB_VK_AKT_TAG = A753TB_VK_AKT_TAG;
					Z754TB_TSA_AKT_TAG = A754TB_TSA_AKT_TAG;
					Z755TB_TSD_AKT_TAG = A755TB_TSD_AKT_TAG;
					Z756TB_RNG_AKT_TAG = A756TB_RNG_AKT_TAG;
					Z757TB_RNB_AKT_TAG = A757TB_RNB_AKT_TAG;
					Z758TB_AAK_AKT_TAG = A758TB_AAK_AKT_TAG;
					Z759TB_ZUL_AKT_TAG = A759TB_ZUL_AKT_TAG;
					Z760TB_FZGFGNR = A760TB_FZGFGNR;
					Z761TB_STASTAT = A761TB_STASTAT;
					Z762TB_FARTART = A762TB_FARTART;
					Z763TB_FZGGIWE = A763TB_FZGGIWE;
					Z764TB_FZGSTGI = A764TB_FZGSTGI;
					Z765TB_FHDZUST = A765TB_FHDZUST;
					Z766TB_FZGSTHDL = A766TB_FZGSTHDL;
					Z767TB_TBFTZL = A767TB_TBFTZL;
					Z768TB_VRKVRKZ = A768TB_VRKVRKZ;
					Z769TB_HDLHDL = A769TB_HDLHDL;
					Z770TB_BGRPHGRP = A770TB_BGRPHGRP;
					Z771TB_MODMODI = A771TB_MODMODI;
					Z772TB_MGTMG = A772TB_MGTMG;
					Z773TB_ZMGMG = A773TB_ZMGMG;
					Z774TB_KMGMG = A774TB_KMGMG;
					Z775TB_AUVAUV = A775TB_AUVAUV;
					Z776TB_TREIBKEY = A776TB_TREIBKEY;
					Z777TB_GETART = A777TB_GETART;
					Z778TB_ANTANTR = A778TB_ANTANTR;
					Z779TB_FZAMODJ = A779TB_FZAMODJ;
					Z780TB_MODMTYP = A780TB_MODMTYP;
					Z781TB_VKHDL_AKT_TAG = A781TB_VKHDL_AKT_TAG;
					Z782TB_WSTWST = A782TB_WSTWST;
				}
			}
			// The value -5 also copies the key fields and A179tbCountry from the A values.
			// Load1F81 uses it right after a successful read, so the Z fields then match the
			// loaded row.
			if ( GX_JID == -5 )
			{
				Z749TB_DATUM = A749TB_DATUM;
				Z750TB_FABRIKAT = A750TB_FABRIKAT;
				Z751TB_KOMMNR = A751TB_KOMMNR;
				Z752TB_KOMMJAHR = A752TB_KOMMJAHR;
				Z753TB_VK_AKT_TAG = A753TB_VK_AKT_TAG;
				Z754TB_TSA_AKT_TAG = A754TB_TSA_AKT_TAG;
				Z755TB_TSD_AKT_TAG = A755TB_TSD_AKT_TAG;
				Z756TB_RNG_AKT_TAG = A756TB_RNG_AKT_TAG;
				Z757TB_RNB_AKT_TAG = A757TB_RNB_AKT_TAG;
				Z758TB_AAK_AKT_TAG = A758TB_AAK_AKT_TAG;
				Z759TB_ZUL_AKT_TAG = A759TB_ZUL_AKT_TAG;
				Z760TB_FZGFGNR = A760TB_FZGFGNR;
				Z761TB_STASTAT = A761TB_STASTAT;
				Z762TB_FARTART = A762TB_FARTART;
				Z763TB_FZGGIWE = A763TB_FZGGIWE;
				Z764TB_FZGSTGI = A764TB_FZGSTGI;
				Z765TB_FHDZUST = A765TB_FHDZUST;
				Z766TB_FZGSTHDL = A766TB_FZGSTHDL;
				Z767TB_TBFTZL = A767TB_TBFTZL;
				Z768TB_VRKVRKZ = A768TB_VRKVRKZ;
				Z769TB_HDLHDL = A769TB_HDLHDL;
				Z770TB_BGRPHGRP = A770TB_BGRPHGRP;
				Z771TB_MODMODI = A771TB_MODMODI;
				Z772TB_MGTMG = A772TB_MGTMG;
				Z773TB_ZMGMG = A773TB_ZMGMG;
				Z774TB_KMGMG = A774TB_KMGMG;
				Z775TB_AUVAUV = A775TB_AUVAUV;
				Z776TB_TREIBKEY = A776TB_TREIBKEY;
				Z777TB_GETART = A777TB_GETART;
				Z778TB_ANTANTR = A778TB_ANTANTR;
				Z779TB_FZAMODJ = A779TB_FZAMODJ;
				Z780TB_MODMTYP = A780TB_MODMTYP;
				Z781TB_VKHDL_AKT_TAG = A781TB_VKHDL_AKT_TAG;
				Z782TB_WSTWST = A782TB_WSTWST;
				Z179tbCountry = A179tbCountry;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0 and sends it to the client as a one-digit string.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
		}

		protected void standaloneModal( )
		{
			// The default "CL" is set only when all three conditions hold: insert mode, an empty
			// country after right trimming, and Gx_BScreen equal to 0. For example, "   " trims to
			// "" and becomes "CL", while "DE" is kept.
			if ( (IsIns( )&&(StringUtil.StrCmp(StringUtil.RTrim( A179tbCountry), "")==0)) && ( Gx_BScreen == 0 ) )
			{
				A179tbCountry = "CL";
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
			}
			// The delete image is enabled unless Gx_mode is "INS". Both branches assign
			// explicitly, so switching out of insert mode re-enables it.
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
			// The enter image is enabled unless Gx_mode is "DSP", again with both branches
			// assigning explicitly.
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
		/// Runs cursor 3 with country, TB_DATUM, TB_FABRIKAT and TB_KOMMNR as parameters. Any
		/// status other than 101 is treated as a found row.
		/// </summary>
		protected void Load1F81( )
		{
			/* Using cursor T001F5 */
			pr_default.execute(3, new Object[] {A179tbCountry, A749TB_DATUM, A750TB_FABRIKAT, A751TB_KOMMNR});
			if ( (pr_default.getStatus(3) != 101) )
			{
				// RcdFound81 is set to 1 only here. When no row is found, this method leaves it
				// unchanged, so callers depend on its earlier value.
				RcdFound81 = 1;
				// Each column is copied from the first element of its T001F5 buffer together with
				// its n-prefixed null flag, then sent to the client with AssignAttri.
				A752TB_KOMMJAHR = T001F5_A752TB_KOMMJAHR[0];
				n752TB_KOMMJAHR = T001F5_n752TB_KOMMJAHR[0];
				AssignAttri("", false, "A752TB_KOMMJAHR", A752TB_KOMMJAHR);
				A753TB_VK_AKT_TAG = T001F5_A753TB_VK_AKT_TAG[0];
				n753TB_VK_AKT_TAG = T001F5_n753TB_VK_AKT_TAG[0];
				// Numeric columns are sent as left-trimmed text with a fixed width. Width 7 fits
				// values up to 9999999, so 42 is sent as "42".
				AssignAttri("", false, "A753TB_VK_AKT_TAG", StringUtil.LTrimStr( (decimal)(A753TB_VK_AKT_TAG), 7, 0));
				A754TB_TSA_AKT_TAG = T001F5_A754TB_TSA_AKT_TAG[0];
				n754TB_TSA_AKT_TAG = T001F5_n754TB_TSA_AKT_TAG[0];
				AssignAttri("", false, "A754TB_TSA_AKT_TAG", StringUtil.LTrimStr( (decimal)(A754TB_TSA_AKT_TAG), 7, 0));
				A755TB_TSD_AKT_TAG = T001F5_A755TB_TSD_AKT_TAG[0];
				n755TB_TSD_AKT_TAG = T001F5_n755TB_TSD_AKT_TAG[0];
				AssignAttri("", false, "A755TB_TSD_AKT_TAG", StringUtil.LTrimStr( (decimal)(A755TB_TSD_AKT_TAG), 7, 0));
				A756TB_RNG_AKT_TAG = T001F5_A756TB_RNG_AKT_TAG[0];
				n756TB_RNG_AKT_TAG = T001F5_n756TB_RNG_AKT_TAG[0];
				AssignAttri("", false, "A756TB_RNG_AKT_TAG", StringUtil.LTrimStr( (decimal)(A756TB_RNG_AKT_TAG), 7, 0));
				A757TB_RNB_AKT_TAG = T001F5_A757TB_RNB_AKT_TAG[0];
				n757TB_RNB_AKT_TAG = T001F5_n757TB_RNB_AKT_TAG[0];
				AssignAttri("", false, "A757TB_RNB_AKT_TAG", StringUtil.LTrimStr( (decimal)(A757TB_RNB_AKT_TAG), 7, 0));
				A758TB_AAK_AKT_TAG = T001F5_A758TB_AAK_AKT_TAG[0];
				n758TB_AAK_AKT_TAG = T001F5_n758TB_AAK_AKT_TAG[0];
				AssignAttri("", false, "A758TB_AAK_AKT_TAG", StringUtil.LTrimStr( (decimal)(A758TB_AAK_AKT_TAG), 7, 0));
				A759TB_ZUL_AKT_TAG = T001F5_A759TB_ZUL_AKT_TAG[0];
				n759TB_ZUL_AKT_TAG = T001F5_n759TB_ZUL_AKT_TAG[0];
				AssignAttri("", false, "A759TB_ZUL_AKT_TAG", StringUtil.LTrimStr( (decimal)(A759TB_ZUL_AKT_TAG), 7, 0));
				A760TB_FZGFGNR = T001F5_A760TB_FZGFGNR[0];
				n760TB_FZGFGNR = T001F5_n760TB_FZGFGNR[0];
				AssignAttri("", false, "A760TB_FZGFGNR", A760TB_FZGFGNR);
				A761TB_STASTAT = T001F5_A761TB_STASTAT[0];
				n761TB_STASTAT = T001F5_n761TB_STASTAT[0];
				AssignAttri("", false, "A761TB_STASTAT", A761TB_STASTAT);
				A762TB_FARTART = T001F5_A762TB_FARTART[0];
				n762TB_FARTART = T001F5_n762TB_FARTART[0];
				AssignAttri("", false, "A762TB_FARTART", A762TB_FARTART);
				A763TB_FZGGIWE = T001F5_A763TB_FZGGIWE[0];
				n763TB_FZGGIWE = T001F5_n763TB_FZGGIWE[0];
				// Date-like columns are formatted with the "99/99/99" picture through
				// context.localUtil.Format before being sent.
				AssignAttri("", false, "A763TB_FZGGIWE", context.localUtil.Format(A763TB_FZGGIWE, "99/99/99"));
				A764TB_FZGSTGI = T001F5_A764TB_FZGSTGI[0];
				n764TB_FZGSTGI = T001F5_n764TB_FZGSTGI[0];
				AssignAttri("", false, "A764TB_FZGSTGI", StringUtil.LTrimStr( (decimal)(A764TB_FZGSTGI), 7, 0));
				A765TB_FHDZUST = T001F5_A765TB_FHDZUST[0];
				n765TB_FHDZUST = T001F5_n765TB_FHDZUST[0];
				AssignAttri("", false, "A765TB_FHDZUST", context.localUtil.Format(A765TB_FHDZUST, "99/99/99"));
				A766TB_FZGSTHDL = T001F5_A766TB_FZGSTHDL[0];
				n766TB_FZGSTHDL = T001F5_n766TB_FZGSTHDL[0];
				AssignAttri("", false, "A766TB_FZGSTHDL", StringUtil.LTrimStr( (decimal)(A766TB_FZGSTHDL), 7, 0));
				A767TB_TBFTZL = T001F5_A767TB_TBFTZL[0];
				n767TB_TBFTZL = T001F5_n767TB_TBFTZL[0];
				AssignAttri("", false, "A767TB_TBFTZL", A767TB_TBFTZL);
				A768TB_VRKVRKZ = T001F5_A768TB_VRKVRKZ[0];
				n768TB_VRKVRKZ = T001F5_n768TB_VRKVRKZ[0];
				AssignAttri("", false, "A768TB_VRKVRKZ", A768TB_VRKVRKZ);
				A769TB_HDLHDL = T001F5_A769TB_HDLHDL[0];
				n769TB_HDLHDL = T001F5_n769TB_HDLHDL[0];
				// This column is sent with width 5, and A782TB_WSTWST uses width 5 as well.
				AssignAttri("", false, "A769TB_HDLHDL", StringUtil.LTrimStr( (decimal)(A769TB_HDLHDL), 5, 0));
				A770TB_BGRPHGRP = T001F5_A770TB_BGRPHGRP[0];
				n770TB_BGRPHGRP = T001F5_n770TB_BGRPHGRP[0];
				AssignAttri("", false, "A770TB_BGRPHGRP", A770TB_BGRPHGRP);
				A771TB_MODMODI = T001F5_A771TB_MODMODI[0];
				n771TB_MODMODI = T001F5_n771TB_MODMODI[0];
				AssignAttri("", false, "A771TB_MODMODI", A771TB_MODMODI);
				A772TB_MGTMG = T001F5_A772TB_MGTMG[0];
				n772TB_MGTMG = T001F5_n772TB_MGTMG[0];
				AssignAttri("", false, "A772TB_MGTMG", A772TB_MGTMG);
				A773TB_ZMGMG = T001F5_A773TB_ZMGMG[0];
				n773TB_ZMGMG = T001F5_n773TB_ZMGMG[0];
				AssignAttri("", false, "A773TB_ZMGMG", A773TB_ZMGMG);
				A774TB_KMGMG = T001F5_A774TB_KMGMG[0];
				n774TB_KMGMG = T001F5_n774TB_KMGMG[0];
				AssignAttri("", false, "A774TB_KMGMG", A774TB_KMGMG);
				A775TB_AUVAUV = T001F5_A775TB_AUVAUV[0];
				n775TB_AUVAUV = T001F5_n775TB_AUVAUV[0];
				AssignAttri("", false, "A775TB_AUVAUV", A775TB_AUVAUV);
				A776TB_TREIBKEY = T001F5_A776TB_TREIBKEY[0];
				n776TB_TREIBKEY = T001F5_n776TB_TREIBKEY[0];
				// This is the only column sent with width 3.
				AssignAttri("", false, "A776TB_TREIBKEY", StringUtil.LTrimStr( (decimal)(A776TB_TREIBKEY), 3, 0));
				A777TB_GETART = T001F5_A777TB_GETART[0];
				n777TB_GETART = T001F5_n777TB_GETART[0];
				AssignAttri("", false, "A777TB_GETART", A777TB_GETART);
				A778TB_ANTANTR = T001F5_A778TB_ANTANTR[0];
				n778TB_ANTANTR = T001F5_n778TB_ANTANTR[0];
				AssignAttri("", false, "A778TB_ANTANTR", A778TB_ANTANTR);
				A779TB_FZAMODJ = T001F5_A779TB_FZAMODJ[0];
				n779TB_FZAMODJ = T001F5_n779TB_FZAMODJ[0];
				AssignAttri("", false, "A779TB_FZAMODJ", A779TB_FZAMODJ);
				A780TB_MODMTYP = T001F5_A780TB_MODMTYP[0];
				n780TB_MODMTYP = T001F5_n780TB_MODMTYP[0];
				AssignAttri("", false, "A780TB_MODMTYP", A780TB_MODMTYP);
				A781TB_VKHDL_AKT_TAG = T001F5_A781TB_VKHDL_AKT_TAG[0];
				n781TB_VKHDL_AKT_TAG = T001F5_n781TB_VKHDL_AKT_TAG[0];
				AssignAttri("", false, "A781TB_VKHDL_AKT_TAG", StringUtil.LTrimStr( (decimal)(A781TB_VKHDL_AKT_TAG), 7, 0));
				A782TB_WSTWST = T001F5_A782TB_WSTWST[0];
				n782TB_WSTWST = T001F5_n782TB_WSTWST[0];
				AssignAttri("", false, "A782TB_WSTWST", StringUtil.LTrimStr( (decimal)(A782TB_WSTWST), 5, 0));
				// Copies the just-loaded values, keys included, into the Z fields.
				ZM1F81( -5) ;
			}
			// Cursor 3 is closed whether or not a row was found. OnLoadActions1F81 then runs in
			// both cases.
			pr_default.close(3);
			OnLoadActions1F81( ) ;
		}

		/// <summary>
		/// Empty; calling it has no effect.
		/// </summary>
		protected void OnLoadActions1F81( )
		{
		}
	}
}
