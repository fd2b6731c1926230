namespace GeneXus.Programs
{
	using System;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using GeneXus.Data;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Http;
	using System.Web.SessionState;
	using GeneXus.Application;
	using GeneXus.Web;
	public partial class dtesii2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void init_default_properties()
		{
			imgBtn_first_Internalname = "BTN_FIRST";
			imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
			imgBtn_previous_Internalname = "BTN_PREVIOUS";
			imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
			imgBtn_next_Internalname = "BTN_NEXT";
			imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
			imgBtn_last_Internalname = "BTN_LAST";
			imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
			imgBtn_select_Internalname = "BTN_SELECT";
			imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
			imgBtn_enter2_Internalname = "BTN_ENTER2";
			imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
			imgBtn_cancel2_Internalname = "BTN_CANCEL2";
			imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
			imgBtn_delete2_Internalname = "BTN_DELETE2";
			imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
			divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
			tblTabletoolbar_Internalname = "TABLETOOLBAR";
			lblTextblockdtesii2_tbcountry_Internalname = "TEXTBLOCKDTESII2_TBCOUNTRY";
			edtDTESii2_tbCountry_Internalname = "DTESII2_TBCOUNTRY";
			lblTextblockdtesii2_tipodte_Internalname = "TEXTBLOCKDTESII2_TIPODTE";
			edtDTESii2_TipoDTE_Internalname = "DTESII2_TIPODTE";
			lblTextblockdtesii2_folio_Internalname = "TEXTBLOCKDTESII2_FOLIO";
			edtDTESii2_Folio_Internalname = "DTESII2_FOLIO";
			lblTextblockdtesii2_fchemis_Internalname = "TEXTBLOCKDTESII2_FCHEMIS";
			edtDTESii2_FchEmis_Internalname = "DTESII2_FCHEMIS";
			lblTextblockdtesii2_tipodespacho_Internalname = "TEXTBLOCKDTESII2_TIPODESPACHO";
			edtDTESii2_TipoDespacho_Internalname = "DTESII2_TIPODESPACHO";
			lblTextblockdtesii2_indtraslado_Internalname = "TEXTBLOCKDTESII2_INDTRASLADO";
			edtDTESii2_IndTraslado_Internalname = "DTESII2_INDTRASLADO";
			lblTextblockdtesii2_indservicio_Internalname = "TEXTBLOCKDTESII2_INDSERVICIO";
			edtDTESii2_IndServicio_Internalname = "DTESII2_INDSERVICIO";
			lblTextblockdtesii2_fmapago_Internalname = "TEXTBLOCKDTESII2_FMAPAGO";
			edtDTESii2_FmaPago_Internalname = "DTESII2_FMAPAGO";
			lblTextblockdtesii2_rutemisor_Internalname = "TEXTBLOCKDTESII2_RUTEMISOR";
			edtDTESii2_RutEmisor_Internalname = "DTESII2_RUTEMISOR";
			lblTextblockdtesii2_rznsocemis_Internalname = "TEXTBLOCKDTESII2_RZNSOCEMIS";
			edtDTESii2_RznSocEmis_Internalname = "DTESII2_RZNSOCEMIS";
			lblTextblockdtesii2_giroemis_Internalname = "TEXTBLOCKDTESII2_GIROEMIS";
			edtDTESii2_GiroEmis_Internalname = "DTESII2_GIROEMIS";
			lblTextblockdtesii2_acteco_Internalname = "TEXTBLOCKDTESII2_ACTECO";
			edtDTESii2_ActEco_Internalname = "DTESII2_ACTECO";
			lblTextblockdtesii2_dirorigen_Internalname = "TEXTBLOCKDTESII2_DIRORIGEN";
			edtDTESii2_DirOrigen_Internalname = "DTESII2_DIRORIGEN";
			lblTextblockdtesii2_cmnaorigen_Internalname = "TEXTBLOCKDTESII2_CMNAORIGEN";
			edtDTESii2_CmnaOrigen_Internalname = "DTESII2_CMNAORIGEN";
			lblTextblockdtesii2_ciudadorigen_Internalname = "TEXTBLOCKDTESII2_CIUDADORIGEN";
			edtDTESii2_CiudadOrigen_Internalname = "DTESII2_CIUDADORIGEN";
			lblTextblockdtesii2_foliointerno_Internalname = "TEXTBLOCKDTESII2_FOLIOINTERNO";
			edtDTESii2_FolioInterno_Internalname = "DTESII2_FOLIOINTERNO";
			lblTextblockdtesii2_montoenletras_Internalname = "TEXTBLOCKDTESII2_MONTOENLETRAS";
			edtDTESii2_MontoEnLetras_Internalname = "DTESII2_MONTOENLETRAS";
			lblTextblockdtesii2_vendedor_Internalname = "TEXTBLOCKDTESII2_VENDEDOR";
			edtDTESii2_Vendedor_Internalname = "DTESII2_VENDEDOR";
			lblTextblockdtesii2_rutrecep_Internalname = "TEXTBLOCKDTESII2_RUTRECEP";
			edtDTESii2_RutRecep_Internalname = "DTESII2_RUTRECEP";
			lblTextblockdtesii2_rznsocrecep_Internalname = "TEXTBLOCKDTESII2_RZNSOCRECEP";
			edtDTESii2_RznSocRecep_Internalname = "DTESII2_RZNSOCRECEP";
			lblTextblockdtesii2_girorecep_Internalname = "TEXTBLOCKDTESII2_GIRORECEP";
			edtDTESii2_GiroRecep_Internalname = "DTESII2_GIRORECEP";
			lblTextblockdtesii2_contacto_Internalname = "TEXTBLOCKDTESII2_CONTACTO";
			edtDTESii2_Contacto_Internalname = "DTESII2_CONTACTO";
			lblTextblockdtesii2_correorecep_Internalname = "TEXTBLOCKDTESII2_CORREORECEP";
			edtDTESii2_CorreoRecep_Internalname = "DTESII2_CORREORECEP";
			lblTextblockdtesii2_dirrecep_Internalname = "TEXTBLOCKDTESII2_DIRRECEP";
			edtDTESii2_DirRecep_Internalname = "DTESII2_DIRRECEP";
			lblTextblockdtesii2_cmnarecep_Internalname = "TEXTBLOCKDTESII2_CMNARECEP";
			edtDTESii2_CmnaRecep_Internalname = "DTESII2_CMNARECEP";
			lblTextblockdtesii2_ciudadrecep_Internalname = "TEXTBLOCKDTESII2_CIUDADRECEP";
			edtDTESii2_CiudadRecep_Internalname = "DTESII2_CIUDADRECEP";
			lblTextblockdtesii2_patente_Internalname = "TEXTBLOCKDTESII2_PATENTE";
			edtDTESii2_Patente_Internalname = "DTESII2_PATENTE";
			lblTextblockdtesii2_ruttrans_Internalname = "TEXTBLOCKDTESII2_RUTTRANS";
			edtDTESii2_RutTrans_Internalname = "DTESII2_RUTTRANS";
			lblTextblockdtesii2_rutchofer_Internalname = "TEXTBLOCKDTESII2_RUTCHOFER";
			edtDTESii2_RutChofer_Internalname = "DTESII2_RUTCHOFER";
			lblTextblockdtesii2_nombrechofer_Internalname = "TEXTBLOCKDTESII2_NOMBRECHOFER";
			edtDTESii2_NombreChofer_Internalname = "DTESII2_NOMBRECHOFER";
			lblTextblockdtesii2_mntneto_Internalname = "TEXTBLOCKDTESII2_MNTNETO";
			edtDTESii2_MntNeto_Internalname = "DTESII2_MNTNETO";
			lblTextblockdtesii2_mntexe_Internalname = "TEXTBLOCKDTESII2_MNTEXE";
			edtDTESii2_MntExe_Internalname = "DTESII2_MNTEXE";
			lblTextblockdtesii2_tasaiva_Internalname = "TEXTBLOCKDTESII2_TASAIVA";
			edtDTESii2_TasaIVA_Internalname = "DTESII2_TASAIVA";
			lblTextblockdtesii2_iva_Internalname = "TEXTBLOCKDTESII2_IVA";
			edtDTESii2_IVA_Internalname = "DTESII2_IVA";
			lblTextblockdtesii2_mnttotal_Internalname = "TEXTBLOCKDTESII2_MNTTOTAL";
			edtDTESii2_MntTotal_Internalname = "DTESII2_MNTTOTAL";
			lblTextblockdtesii2_siiestado_Internalname = "TEXTBLOCKDTESII2_SIIESTADO";
			edtDTESii2_SiiEstado_Internalname = "DTESII2_SIIESTADO";
			lblTextblockdtesii2_siiusrcross_Internalname = "TEXTBLOCKDTESII2_SIIUSRCROSS";
			edtDTESii2_SiiUsrCross_Internalname = "DTESII2_SIIUSRCROSS";
			lblTextblockdtesii2_siiusrdealer_Internalname = "TEXTBLOCKDTESII2_SIIUSRDEALER";
			edtDTESii2_SiiUsrDealer_Internalname = "DTESII2_SIIUSRDEALER";
			lblTextblockdtesii2_tpomov_Internalname = "TEXTBLOCKDTESII2_TPOMOV";
			edtDTESii2_TpoMov_Internalname = "DTESII2_TPOMOV";
			lblTextblockdtesii2_glosadr_Internalname = "TEXTBLOCKDTESII2_GLOSADR";
			edtDTESii2_GlosaDR_Internalname = "DTESII2_GLOSADR";
			lblTextblockdtesii2_tpovalor_Internalname = "TEXTBLOCKDTESII2_TPOVALOR";
			edtDTESii2_TpoValor_Internalname = "DTESII2_TPOVALOR";
			lblTextblockdtesii2_valordr_Internalname = "TEXTBLOCKDTESII2_VALORDR";
			edtDTESii2_ValorDR_Internalname = "DTESII2_VALORDR";
			lblTextblockdtesii2_fechaemision_Internalname = "TEXTBLOCKDTESII2_FECHAEMISION";
			edtDTESii2_FechaEmision_Internalname = "DTESII2_FECHAEMISION";
			lblTextblockdtesii2_ciudaddest_Internalname = "TEXTBLOCKDTESII2_CIUDADDEST";
			edtDTESii2_CiudadDest_Internalname = "DTESII2_CIUDADDEST";
			lblTextblockdtesii2_cmnadest_Internalname = "TEXTBLOCKDTESII2_CMNADEST";
			edtDTESii2_CmnaDest_Internalname = "DTESII2_CMNADEST";
			lblTextblockdtesii2_dirdest_Internalname = "TEXTBLOCKDTESII2_DIRDEST";
			edtDTESii2_DirDest_Internalname = "DTESII2_DIRDEST";
			lblTextblockdtesii2_guiachasis_Internalname = "TEXTBLOCKDTESII2_GUIACHASIS";
			edtDTESii2_GuiaChasis_Internalname = "DTESII2_GUIACHASIS";
			lblTextblockdtesii2_foliogdmasivo_Internalname = "TEXTBLOCKDTESII2_FOLIOGDMASIVO";
			edtDTESii2_FolioGDMasivo_Internalname = "DTESII2_FOLIOGDMASIVO";
			lblTextblockdtesii2_agentecodigo_Internalname = "TEXTBLOCKDTESII2_AGENTECODIGO";
			edtDTESii2_AgenteCodigo_Internalname = "DTESII2_AGENTECODIGO";
			lblTextblockdtesii2_agentelocal_Internalname = "TEXTBLOCKDTESII2_AGENTELOCAL";
			edtDTESii2_AgenteLocal_Internalname = "DTESII2_AGENTELOCAL";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable1_Internalname = "TABLE1";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			Form.Internalname = "FORM";
		}

		public override void initialize_properties()
		{
			context.SetDefaultTheme("MACOCSS");
			init_default_properties();
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "DTESii2";
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			edtDTESii2_AgenteLocal_Jsonclick = "";
			edtDTESii2_AgenteLocal_Enabled = 1;
			edtDTESii2_AgenteCodigo_Jsonclick = "";
			edtDTESii2_AgenteCodigo_Enabled = 1;
			edtDTESii2_FolioGDMasivo_Jsonclick = "";
			edtDTESii2_FolioGDMasivo_Enabled = 1;
			edtDTESii2_GuiaChasis_Jsonclick = "";
			edtDTESii2_GuiaChasis_Enabled = 1;
			edtDTESii2_DirDest_Jsonclick = "";
			edtDTESii2_DirDest_Enabled = 1;
			edtDTESii2_CmnaDest_Jsonclick = "";
			edtDTESii2_CmnaDest_Enabled = 1;
			edtDTESii2_CiudadDest_Jsonclick = "";
			edtDTESii2_CiudadDest_Enabled = 1;
			edtDTESii2_FechaEmision_Jsonclick = "";
			edtDTESii2_FechaEmision_Enabled = 1;
			edtDTESii2_ValorDR_Jsonclick = "";
			edtDTESii2_ValorDR_Enabled = 1;
			edtDTESii2_TpoValor_Jsonclick = "";
			edtDTESii2_TpoValor_Enabled = 1;
			edtDTESii2_GlosaDR_Jsonclick = "";
			edtDTESii2_GlosaDR_Enabled = 1;
			edtDTESii2_TpoMov_Jsonclick = "";
			edtDTESii2_TpoMov_Enabled = 1;
			edtDTESii2_SiiUsrDealer_Jsonclick = "";
			edtDTESii2_SiiUsrDealer_Enabled = 1;
			edtDTESii2_SiiUsrCross_Jsonclick = "";
			edtDTESii2_SiiUsrCross_Enabled = 1;
			edtDTESii2_SiiEstado_Jsonclick = "";
			edtDTESii2_SiiEstado_Enabled = 1;
			edtDTESii2_MntTotal_Jsonclick = "";
			edtDTESii2_MntTotal_Enabled = 1;
			edtDTESii2_IVA_Jsonclick = "";
			edtDTESii2_IVA_Enabled = 1;
			edtDTESii2_TasaIVA_Jsonclick = "";
			edtDTESii2_TasaIVA_Enabled = 1;
			edtDTESii2_MntExe_Jsonclick = "";
			edtDTESii2_MntExe_Enabled = 1;
			edtDTESii2_MntNeto_Jsonclick = "";
			edtDTESii2_MntNeto_Enabled = 1;
			edtDTESii2_NombreChofer_Jsonclick = "";
			edtDTESii2_NombreChofer_Enabled = 1;
			edtDTESii2_RutChofer_Jsonclick = "";
			edtDTESii2_RutChofer_Enabled = 1;
			edtDTESii2_RutTrans_Jsonclick = "";
			edtDTESii2_RutTrans_Enabled = 1;
			edtDTESii2_Patente_Jsonclick = "";
			edtDTESii2_Patente_Enabled = 1;
			edtDTESii2_CiudadRecep_Jsonclick = "";
			edtDTESii2_CiudadRecep_Enabled = 1;
			edtDTESii2_CmnaRecep_Jsonclick = "";
			edtDTESii2_CmnaRecep_Enabled = 1;
			edtDTESii2_DirRecep_Jsonclick = "";
			edtDTESii2_DirRecep_Enabled = 1;
			edtDTESii2_CorreoRecep_Jsonclick = "";
			edtDTESii2_CorreoRecep_Enabled = 1;
			edtDTESii2_Contacto_Jsonclick = "";
			edtDTESii2_Contacto_Enabled = 1;
			edtDTESii2_GiroRecep_Jsonclick = "";
			edtDTESii2_GiroRecep_Enabled = 1;
			edtDTESii2_RznSocRecep_Jsonclick = "";
			edtDTESii2_RznSocRecep_Enabled = 1;
			edtDTESii2_RutRecep_Jsonclick = "";
			edtDTESii2_RutRecep_Enabled = 1;
			edtDTESii2_Vendedor_Jsonclick = "";
			edtDTESii2_Vendedor_Enabled = 1;
			edtDTESii2_MontoEnLetras_Jsonclick = "";
			edtDTESii2_MontoEnLetras_Enabled = 1;
			edtDTESii2_FolioInterno_Jsonclick = "";
			edtDTESii2_FolioInterno_Enabled = 1;
			edtDTESii2_CiudadOrigen_Jsonclick = "";
			edtDTESii2_CiudadOrigen_Enabled = 1;
			edtDTESii2_CmnaOrigen_Jsonclick = "";
			edtDTESii2_CmnaOrigen_Enabled = 1;
			edtDTESii2_DirOrigen_Jsonclick = "";
			edtDTESii2_DirOrigen_Enabled = 1;
			edtDTESii2_ActEco_Jsonclick = "";
			edtDTESii2_ActEco_Enabled = 1;
			edtDTESii2_GiroEmis_Jsonclick = "";
			edtDTESii2_GiroEmis_Enabled = 1;
			edtDTESii2_RznSocEmis_Jsonclick = "";
			edtDTESii2_RznSocEmis_Enabled = 1;
			edtDTESii2_RutEmisor_Jsonclick = "";
			edtDTESii2_RutEmisor_Enabled = 1;
			edtDTESii2_FmaPago_Jsonclick = "";
			edtDTESii2_FmaPago_Enabled = 1;
			edtDTESii2_IndServicio_Jsonclick = "";
			edtDTESii2_IndServicio_Enabled = 1;
			edtDTESii2_IndTraslado_Jsonclick = "";
			edtDTESii2_IndTraslado_Enabled = 1;
			edtDTESii2_TipoDespacho_Jsonclick = "";
			edtDTESii2_TipoDespacho_Enabled = 1;
			edtDTESii2_FchEmis_Jsonclick = "";
			edtDTESii2_FchEmis_Enabled = 1;
			edtDTESii2_Folio_Jsonclick = "";
			edtDTESii2_Folio_Enabled = 1;
			edtDTESii2_TipoDTE_Jsonclick = "";
			edtDTESii2_TipoDTE_Enabled = 1;
			edtDTESii2_tbCountry_Jsonclick = "";
			edtDTESii2_tbCountry_Enabled = 1;
			imgBtn_delete2_separator_Visible = 1;
			imgBtn_delete2_Enabled = 1;
			imgBtn_delete2_Visible = 1;
			imgBtn_cancel2_separator_Visible = 1;
			imgBtn_cancel2_Visible = 1;
			imgBtn_enter2_separator_Visible = 1;
			imgBtn_enter2_Enabled = 1;
			imgBtn_enter2_Visible = 1;
			imgBtn_select_separator_Visible = 1;
			imgBtn_select_Visible = 1;
			imgBtn_last_separator_Visible = 1;
			imgBtn_last_Visible = 1;
			imgBtn_next_separator_Visible = 1;
			imgBtn_next_Visible = 1;
			imgBtn_previous_separator_Visible = 1;
			imgBtn_previous_Visible = 1;
			imgBtn_first_separator_Visible = 1;
			imgBtn_first_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions()
		{
		}

		protected void init_web_controls()
		{
		}

		protected void AfterKeyLoadScreen()
		{
			IsConfirmed = (short)(0);
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr((decimal)(IsConfirmed), 4, 0));
			getEqualNoModal();
			pr_default.execute(6, new Object[] {A683DTESii2_tbCountry});
			if ((pr_default.getStatus(6) == 101))
			{
				GX_msglist.addItem("No existe 'glog_ Locales'.", "ForeignKeyNotFound", 1, "DTESII2_TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edtDTESii2_tbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(6);
			GX_FocusControl = edtDTESii2_FchEmis_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal();
			standaloneModal();
		}

		protected bool IsIns()
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false);
		}

		protected bool IsDlt()
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false);
		}

		protected bool IsUpd()
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false);
		}

		protected bool IsDsp()
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false);
		}

		public void Valid_Dtesii2_tbcountry( )
		{
			pr_default.execute(6, new Object[] {A683DTESii2_tbCountry});
			if ((pr_default.getStatus(6) == 101))
			{
				GX_msglist.addItem("No existe 'glog_ Locales'.", "ForeignKeyNotFound", 1, "DTESII2_TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edtDTESii2_tbCountry_Internalname;
			}
			pr_default.close(6);
			dynload_actions();
		}
	}
}
