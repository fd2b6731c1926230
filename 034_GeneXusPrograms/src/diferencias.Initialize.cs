/*
 * Resets the diferencias page object to its starting state. The initialize override gives every
 * string field an empty value and every date field DateTime.MinValue across the Z, A and ZZ copies
 * of each Diferencias attribute, the button and label Jsonclick strings, and the event and mode
 * strings. It then allocates the one-element T000K buffer arrays and hands them in fixed groups to
 * a new DataStoreProvider built over diferencias__default. Finally it writes the default Pais
 * value into both the Z and A copies. The buffers must exist before the provider is built, and the
 * default must come after the blanket reset.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
	public partial class diferencias : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs as one pass of plain assignments with no reads, so calling it again discards any
		/// values left in these fields; each call also builds a new GXWebForm and a new
		/// DataStoreProvider instead of keeping the earlier ones.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			Z359DiferenciasPais = "";
			Z271DiferenciasCHASIS = "";
			Z262DiferenciasCodDealer = "";
			Z264DiferenciasDealer = "";
			Z261DiferenciasComision = "";
			Z269DiferenciasCodColor = "";
			Z270DiferenciasColor = "";
			Z267DiferenciasCodigoModelo = "";
			Z268DiferenciasModelo = "";
			Z265DiferenciasFactura = "";
			// A date has no empty string, so DateTime.MinValue is the blank value for FechaFactura
			// here and in its A, ZZ and buffer copies.
			Z266DiferenciasFechaFactura = DateTime.MinValue;
			Z273DiferenciasYearVehiculo = "";
			Z272DiferenciasMotor = "";
			Z260DiferenciasMarca = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A359DiferenciasPais = "";
			A260DiferenciasMarca = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm replaces any earlier instance, so the form held before this call is
			// no longer referenced by the field.
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			imgBtn_first_Jsonclick = "";
			imgBtn_first_separator_Jsonclick = "";
			imgBtn_previous_Jsonclick = "";
			imgBtn_previous_separator_Jsonclick = "";
			imgBtn_next_Jsonclick = "";
			imgBtn_next_separator_Jsonclick = "";
			imgBtn_last_Jsonclick = "";
			imgBtn_last_separator_Jsonclick = "";
			imgBtn_select_Jsonclick = "";
			imgBtn_select_separator_Jsonclick = "";
			imgBtn_enter2_Jsonclick = "";
			imgBtn_enter2_separator_Jsonclick = "";
			imgBtn_cancel2_Jsonclick = "";
			imgBtn_cancel2_separator_Jsonclick = "";
			imgBtn_delete2_Jsonclick = "";
			imgBtn_delete2_separator_Jsonclick = "";
			// Every button and label Jsonclick string starts empty, so none of them keeps a value
			// from earlier state until it is assigned again.
			lblTextblockdiferenciaspais_Jsonclick = "";
			lblTextblockdiferenciaschasis_Jsonclick = "";
			A271DiferenciasCHASIS = "";
			lblTextblockdiferenciascoddealer_Jsonclick = "";
			A262DiferenciasCodDealer = "";
			lblTextblockdiferenciasrutdealer_Jsonclick = "";
			lblTextblockdiferenciasdealer_Jsonclick = "";
			A264DiferenciasDealer = "";
			lblTextblockdiferenciascomision_Jsonclick = "";
			A261DiferenciasComision = "";
			lblTextblockdiferenciascodcolor_Jsonclick = "";
			A269DiferenciasCodColor = "";
			lblTextblockdiferenciascolor_Jsonclick = "";
			A270DiferenciasColor = "";
			lblTextblockdiferenciascodigomodelo_Jsonclick = "";
			A267DiferenciasCodigoModelo = "";
			lblTextblockdiferenciasmodelo_Jsonclick = "";
			A268DiferenciasModelo = "";
			lblTextblockdiferenciasfactura_Jsonclick = "";
			A265DiferenciasFactura = "";
			lblTextblockdiferenciasfechafactura_Jsonclick = "";
			A266DiferenciasFechaFactura = DateTime.MinValue;
			lblTextblockdiferenciasyearvehiculo_Jsonclick = "";
			A273DiferenciasYearVehiculo = "";
			lblTextblockdiferenciasmarca_Jsonclick = "";
			lblTextblockdiferenciasmotor_Jsonclick = "";
			A272DiferenciasMotor = "";
			lblTextblockdiferenciaspreciomayor_Jsonclick = "";
			lblTextblockdiferenciaspreciomenor_Jsonclick = "";
			lblTextblockdiferenciasprecios_Jsonclick = "";
			lblTextblockdiferenciasmarcaname_Jsonclick = "";
			A360DiferenciasMarcaName = "";
			lblTextblockdiferenciasmes_Jsonclick = "";
			A361DiferenciasMes = "";
			lblTextblockdiferenciasyear_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			// Gx_mode and the event strings sEvt, EvtGridId, EvtRowId and sEvtType start empty, so
			// no mode or event is left over from a previous use of the object.
			Gx_mode = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z360DiferenciasMarcaName = "";
			// Each T000K buffer is a one-element array held in a field, so the same array object
			// can be shared with the provider and read back here. String buffers start empty and
			// date buffers start at DateTime.MinValue, matching the blanks used for the fields
			// above.
			T000K5_A271DiferenciasCHASIS = new string[] {""} ;
			T000K5_A262DiferenciasCodDealer = new string[] {""} ;
			// The PrecioMayor, PrecioMenor and RutDealer buffers are created as new long[1], whose
			// single element is 0 by the language default, so no explicit value is written.
			T000K5_A275DiferenciasPrecioMayor = new long[1] ;
			T000K5_A274DiferenciasPrecioMenor = new long[1] ;
			T000K5_A263DiferenciasRutDealer = new long[1] ;
			T000K5_A264DiferenciasDealer = new string[] {""} ;
			T000K5_A261DiferenciasComision = new string[] {""} ;
			T000K5_A269DiferenciasCodColor = new string[] {""} ;
			T000K5_A270DiferenciasColor = new string[] {""} ;
			T000K5_A267DiferenciasCodigoModelo = new string[] {""} ;
			T000K5_A268DiferenciasModelo = new string[] {""} ;
			T000K5_A265DiferenciasFactura = new string[] {""} ;
			T000K5_A266DiferenciasFechaFactura = new DateTime[] {DateTime.MinValue} ;
			T000K5_A273DiferenciasYearVehiculo = new string[] {""} ;
			T000K5_A272DiferenciasMotor = new string[] {""} ;
			T000K5_A360DiferenciasMarcaName = new string[] {""} ;
			// Each MarcaName buffer comes with a bool array of the same size, passed to the
			// provider right after it; both start as false and empty.
			T000K5_n360DiferenciasMarcaName = new bool[] {false} ;
			T000K5_A359DiferenciasPais = new string[] {""} ;
			T000K5_A260DiferenciasMarca = new string[] {""} ;
			T000K4_A360DiferenciasMarcaName = new string[] {""} ;
			T000K4_n360DiferenciasMarcaName = new bool[] {false} ;
			T000K6_A360DiferenciasMarcaName = new string[] {""} ;
			T000K6_n360DiferenciasMarcaName = new bool[] {false} ;
			// The K7, K8, K9 and K14 groups hold only five columns, Pais, CHASIS, CodDealer,
			// PrecioMayor and PrecioMenor, and are passed to the provider in that order, whereas
			// the K2, K3 and K5 groups carry the full row with Pais and Marca last.
			T000K7_A359DiferenciasPais = new string[] {""} ;
			T000K7_A271DiferenciasCHASIS = new string[] {""} ;
			T000K7_A262DiferenciasCodDealer = new string[] {""} ;
			T000K7_A275DiferenciasPrecioMayor = new long[1] ;
			T000K7_A274DiferenciasPrecioMenor = new long[1] ;
			T000K3_A271DiferenciasCHASIS = new string[] {""} ;
			T000K3_A262DiferenciasCodDealer = new string[] {""} ;
			T000K3_A275DiferenciasPrecioMayor = new long[1] ;
			T000K3_A274DiferenciasPrecioMenor = new long[1] ;
			T000K3_A263DiferenciasRutDealer = new long[1] ;
			T000K3_A264DiferenciasDealer = new string[] {""} ;
			T000K3_A261DiferenciasComision = new string[] {""} ;
			T000K3_A269DiferenciasCodColor = new string[] {""} ;
			T000K3_A270DiferenciasColor = new string[] {""} ;
			T000K3_A267DiferenciasCodigoModelo = new string[] {""} ;
			T000K3_A268DiferenciasModelo = new string[] {""} ;
			T000K3_A265DiferenciasFactura = new string[] {""} ;
			T000K3_A266DiferenciasFechaFactura = new DateTime[] {DateTime.MinValue} ;
			T000K3_A273DiferenciasYearVehiculo = new string[] {""} ;
			T000K3_A272DiferenciasMotor = new string[] {""} ;
			T000K3_A359DiferenciasPais = new string[] {""} ;
			T000K3_A260DiferenciasMarca = new string[] {""} ;
			sMode29 = "";
			T000K8_A359DiferenciasPais = new string[] {""} ;
			T000K8_A271DiferenciasCHASIS = new string[] {""} ;
			T000K8_A262DiferenciasCodDealer = new string[] {""} ;
			T000K8_A275DiferenciasPrecioMayor = new long[1] ;
			T000K8_A274DiferenciasPrecioMenor = new long[1] ;
			T000K9_A359DiferenciasPais = new string[] {""} ;
			T000K9_A271DiferenciasCHASIS = new string[] {""} ;
			T000K9_A262DiferenciasCodDealer = new string[] {""} ;
			T000K9_A275DiferenciasPrecioMayor = new long[1] ;
			T000K9_A274DiferenciasPrecioMenor = new long[1] ;
			T000K2_A271DiferenciasCHASIS = new string[] {""} ;
			T000K2_A262DiferenciasCodDealer = new string[] {""} ;
			T000K2_A275DiferenciasPrecioMayor = new long[1] ;
			T000K2_A274DiferenciasPrecioMenor = new long[1] ;
			T000K2_A263DiferenciasRutDealer = new long[1] ;
			T000K2_A264DiferenciasDealer = new string[] {""} ;
			T000K2_A261DiferenciasComision = new string[] {""} ;
			T000K2_A269DiferenciasCodColor = new string[] {""} ;
			T000K2_A270DiferenciasColor = new string[] {""} ;
			T000K2_A267DiferenciasCodigoModelo = new string[] {""} ;
			T000K2_A268DiferenciasModelo = new string[] {""} ;
			T000K2_A265DiferenciasFactura = new string[] {""} ;
			T000K2_A266DiferenciasFechaFactura = new DateTime[] {DateTime.MinValue} ;
			T000K2_A273DiferenciasYearVehiculo = new string[] {""} ;
			T000K2_A272DiferenciasMotor = new string[] {""} ;
			T000K2_A359DiferenciasPais = new string[] {""} ;
			T000K2_A260DiferenciasMarca = new string[] {""} ;
			T000K13_A360DiferenciasMarcaName = new string[] {""} ;
			T000K13_n360DiferenciasMarcaName = new bool[] {false} ;
			T000K14_A359DiferenciasPais = new string[] {""} ;
			T000K14_A271DiferenciasCHASIS = new string[] {""} ;
			T000K14_A262DiferenciasCodDealer = new string[] {""} ;
			T000K14_A275DiferenciasPrecioMayor = new long[1] ;
			T000K14_A274DiferenciasPrecioMenor = new long[1] ;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			Z361DiferenciasMes = "";
			// The ZZ copies cover the same sixteen attributes as the Z copies, including MarcaName
			// and Mes, whose Z values are cleared separately above.
			ZZ359DiferenciasPais = "";
			ZZ271DiferenciasCHASIS = "";
			ZZ262DiferenciasCodDealer = "";
			ZZ264DiferenciasDealer = "";
			ZZ261DiferenciasComision = "";
			ZZ269DiferenciasCodColor = "";
			ZZ270DiferenciasColor = "";
			ZZ267DiferenciasCodigoModelo = "";
			ZZ268DiferenciasModelo = "";
			ZZ265DiferenciasFactura = "";
			ZZ266DiferenciasFechaFactura = DateTime.MinValue;
			ZZ273DiferenciasYearVehiculo = "";
			ZZ260DiferenciasMarca = "";
			ZZ272DiferenciasMotor = "";
			ZZ360DiferenciasMarcaName = "";
			ZZ361DiferenciasMes = "";
			// Builds the provider with one buffer group per position: positions 0 to 7 take the K2
			// through K9 groups, positions 8 to 10 are empty, and positions 11 and 12 take K13 and
			// K14. Groups are matched by position only, since the outer array has no keys, so
			// adding or removing one shifts every later group. The provider receives references to
			// the arrays allocated above, so reassigning any T000K field after this call would
			// leave the field and the provider pointing at different arrays.
			pr_default = new DataStoreProvider(context, new diferencias__default(),
				new Object[][] {
					new Object[] {
					T000K2_A271DiferenciasCHASIS, T000K2_A262DiferenciasCodDealer, T000K2_A275DiferenciasPrecioMayor, T000K2_A274DiferenciasPrecioMenor, T000K2_A263DiferenciasRutDealer, T000K2_A264DiferenciasDealer, T000K2_A261DiferenciasComision, T000K2_A269DiferenciasCodColor, T000K2_A270DiferenciasColor, T000K2_A267DiferenciasCodigoModelo, 
					T000K2_A268DiferenciasModelo, T000K2_A265DiferenciasFactura, T000K2_A266DiferenciasFechaFactura, T000K2_A273DiferenciasYearVehiculo, T000K2_A272DiferenciasMotor, T000K2_A359DiferenciasPais, T000K2_A260DiferenciasMarca
					}
					, new Object[] {
					T000K3_A271DiferenciasCHASIS, T000K3_A262DiferenciasCodDealer, T000K3_A275DiferenciasPrecioMayor, T000K3_A274DiferenciasPrecioMenor, T000K3_A263DiferenciasRutDealer, T000K3_A264DiferenciasDealer, T000K3_A261DiferenciasComision, T000K3_A269DiferenciasCodColor, T000K3_A270DiferenciasColor, T000K3_A267DiferenciasCodigoModelo, 
					T000K3_A268DiferenciasModelo, T000K3_A265DiferenciasFactura, T000K3_A266DiferenciasFechaFactura, T000K3_A273DiferenciasYearVehiculo, T000K3_A272DiferenciasMotor, T000K3_A359DiferenciasPais, T000K3_A260DiferenciasMarca
					}
					, new Object[] {
					T000K4_A360DiferenciasMarcaName, T000K4_n360DiferenciasMarcaName
					}
					, new Object[] {
					T000K5_A271DiferenciasCHASIS, T000K5_A262DiferenciasCodDealer, T000K5_A275DiferenciasPrecioMayor, T000K5_A274DiferenciasPrecioMenor, T000K5_A263DiferenciasRutDealer, T000K5_A264DiferenciasDealer, T000K5_A261DiferenciasComision, T000K5_A269DiferenciasCodColor, T000K5_A270DiferenciasColor, T000K5_A267DiferenciasCodigoModelo, 
					T000K5_A268DiferenciasModelo, T000K5_A265DiferenciasFactura, T000K5_A266DiferenciasFechaFactura, T000K5_A273DiferenciasYearVehiculo, T000K5_A272DiferenciasMotor, T000K5_A360DiferenciasMarcaName, T000K5_n360DiferenciasMarcaName, T000K5_A359DiferenciasPais, T000K5_A260DiferenciasMarca
					}
					, new Object[] {
					T000K6_A360DiferenciasMarcaName, T000K6_n360DiferenciasMarcaName
					}
					, new Object[] {
					T000K7_A359DiferenciasPais, T000K7_A271DiferenciasCHASIS, T000K7_A262DiferenciasCodDealer, T000K7_A275DiferenciasPrecioMayor, T000K7_A274DiferenciasPrecioMenor
					}
					, new Object[] {
					T000K8_A359DiferenciasPais, T000K8_A271DiferenciasCHASIS, T000K8_A262DiferenciasCodDealer, T000K8_A275DiferenciasPrecioMayor, T000K8_A274DiferenciasPrecioMenor
					}
					, new Object[] {
					T000K9_A359DiferenciasPais, T000K9_A271DiferenciasCHASIS, T000K9_A262DiferenciasCodDealer, T000K9_A275DiferenciasPrecioMayor, T000K9_A274DiferenciasPrecioMenor
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000K13_A360DiferenciasMarcaName, T000K13_n360DiferenciasMarcaName
					}
					, new Object[] {
					T000K14_A359DiferenciasPais, T000K14_A271DiferenciasCHASIS, T000K14_A262DiferenciasCodDealer, T000K14_A275DiferenciasPrecioMayor, T000K14_A274DiferenciasPrecioMenor
					}
				}
			);
			// Set after the provider is built and after the blanket reset, which it overrides. The
			// Z and A copies of Pais start equal at this value, while the ZZ copy keeps its empty
			// value.
			Z359DiferenciasPais = "CL";
			A359DiferenciasPais = "CL";
		}
	}

}
