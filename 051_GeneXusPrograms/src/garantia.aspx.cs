/*
 * Sets the starting state of a web page built on GXDataArea that edits a Garantia record: every
 * string field starts empty, every date starts at DateTime.MinValue, and one-element arrays are
 * allocated as row buffers. The buffers are grouped per query and handed to a DataStoreProvider
 * built over garantia__default, so values read from the database land in these arrays. The
 * provider is created only after every buffer exists, because it receives the arrays themselves.
 * Last, the country field and its Z copy get a fixed default that replaces the empty value given
 * earlier in the method.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using System;
using System.Drawing.Imaging;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class garantia : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Resets every field in a fixed order and ends by building the data provider, so it has to
		/// run before any code reads a field or opens a query. Calling it again replaces each array
		/// and the provider with new instances rather than clearing the old ones.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as "" rather than null, so comparisons and concatenations on them work
			// before any value has been loaded.
			sPrefix = "";
			// The Z-prefixed and A-prefixed fields come in pairs for the same column, and both
			// members of a pair are reset here, so they match until one is changed.
			Z355GarantiaPais = "";
			Z336GarantiaCHASIS = "";
			// DateTime.MinValue is the empty date for every date field in this method, both in the
			// Z, A and ZZ fields and inside the date buffers below.
			Z342GarantiaAaK = DateTime.MinValue;
			Z334GarantiaCodColor = "";
			Z327GarantiaCodDealer = "";
			Z332GarantiaCodigoModelo = "";
			Z335GarantiaColor = "";
			Z326GarantiaComision = "";
			Z329GarantiaDealer = "";
			Z330GarantiaFactura = "";
			Z331GarantiaFechaFactura = DateTime.MinValue;
			Z338GarantiaMJGI = "";
			Z333GarantiaModelo = "";
			Z337GarantiaMotor = "";
			Z325GarantiaMarca = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A355GarantiaPais = "";
			A325GarantiaMarca = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Form is one of the few objects allocated here, apart from the arrays and the
			// provider; the remaining fields are plain strings and dates.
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
			lblTextblockgarantiapais_Jsonclick = "";
			lblTextblockgarantiachasis_Jsonclick = "";
			A336GarantiaCHASIS = "";
			lblTextblockgarantiaaak_Jsonclick = "";
			A342GarantiaAaK = DateTime.MinValue;
			lblTextblockgarantiacodcolor_Jsonclick = "";
			A334GarantiaCodColor = "";
			lblTextblockgarantiacoddealer_Jsonclick = "";
			A327GarantiaCodDealer = "";
			lblTextblockgarantiacodigomodelo_Jsonclick = "";
			A332GarantiaCodigoModelo = "";
			lblTextblockgarantiacolor_Jsonclick = "";
			A335GarantiaColor = "";
			lblTextblockgarantiacomision_Jsonclick = "";
			A326GarantiaComision = "";
			lblTextblockgarantiadealer_Jsonclick = "";
			A329GarantiaDealer = "";
			lblTextblockgarantiafactura_Jsonclick = "";
			A330GarantiaFactura = "";
			lblTextblockgarantiafechafactura_Jsonclick = "";
			A331GarantiaFechaFactura = DateTime.MinValue;
			lblTextblockgarantiahomologado_Jsonclick = "";
			lblTextblockgarantiamarca_Jsonclick = "";
			lblTextblockgarantiamjgi_Jsonclick = "";
			A338GarantiaMJGI = "";
			lblTextblockgarantiamodelo_Jsonclick = "";
			A333GarantiaModelo = "";
			lblTextblockgarantiamotor_Jsonclick = "";
			A337GarantiaMotor = "";
			lblTextblockgarantiarutdealer_Jsonclick = "";
			lblTextblockgarantiavaloraproximado_Jsonclick = "";
			lblTextblockgarantiavalorfacturado_Jsonclick = "";
			lblTextblockgarantiayear_Jsonclick = "";
			lblTextblockgarantiames_Jsonclick = "";
			A357GarantiaMes = "";
			lblTextblockgarantiamarcaname_Jsonclick = "";
			A358GarantiaMarcaName = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			// Gx_mode starts empty, so no mode is selected until a later step assigns one.
			Gx_mode = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z358GarantiaMarcaName = "";
			// Each T000Jn field is a one-element array, not a scalar. The provider writes into
			// slot 0, and code reading index 0 of the same array instance sees the value.
			T000J5_A336GarantiaCHASIS = new string[] {""} ;
			T000J5_A342GarantiaAaK = new DateTime[] {DateTime.MinValue} ;
			T000J5_A334GarantiaCodColor = new string[] {""} ;
			T000J5_A327GarantiaCodDealer = new string[] {""} ;
			T000J5_A332GarantiaCodigoModelo = new string[] {""} ;
			T000J5_A335GarantiaColor = new string[] {""} ;
			T000J5_A326GarantiaComision = new string[] {""} ;
			T000J5_A329GarantiaDealer = new string[] {""} ;
			T000J5_A330GarantiaFactura = new string[] {""} ;
			T000J5_A331GarantiaFechaFactura = new DateTime[] {DateTime.MinValue} ;
			// long[1] needs no initializer, because a new long array already holds 0 in its single
			// slot.
			T000J5_A341GarantiaHomologado = new long[1] ;
			T000J5_A338GarantiaMJGI = new string[] {""} ;
			T000J5_A333GarantiaModelo = new string[] {""} ;
			T000J5_A337GarantiaMotor = new string[] {""} ;
			T000J5_A328GarantiaRutDealer = new long[1] ;
			T000J5_A339GarantiaValorAproximado = new long[1] ;
			T000J5_A340GarantiaValorFacturado = new long[1] ;
			T000J5_A358GarantiaMarcaName = new string[] {""} ;
			// MarcaName buffers always come with a bool buffer placed directly after them, and the
			// provider list keeps that pairing: T000J5, T000J4, T000J6 and T000J13 each list the
			// name buffer and then its flag.
			T000J5_n358GarantiaMarcaName = new bool[] {false} ;
			T000J5_A355GarantiaPais = new string[] {""} ;
			T000J5_A325GarantiaMarca = new string[] {""} ;
			// T000J4, T000J6 and T000J13 each hold only the MarcaName value and its flag, so those
			// queries return that single column.
			T000J4_A358GarantiaMarcaName = new string[] {""} ;
			T000J4_n358GarantiaMarcaName = new bool[] {false} ;
			T000J6_A358GarantiaMarcaName = new string[] {""} ;
			T000J6_n358GarantiaMarcaName = new bool[] {false} ;
			T000J7_A355GarantiaPais = new string[] {""} ;
			T000J7_A336GarantiaCHASIS = new string[] {""} ;
			T000J7_A342GarantiaAaK = new DateTime[] {DateTime.MinValue} ;
			T000J3_A336GarantiaCHASIS = new string[] {""} ;
			T000J3_A342GarantiaAaK = new DateTime[] {DateTime.MinValue} ;
			T000J3_A334GarantiaCodColor = new string[] {""} ;
			T000J3_A327GarantiaCodDealer = new string[] {""} ;
			T000J3_A332GarantiaCodigoModelo = new string[] {""} ;
			T000J3_A335GarantiaColor = new string[] {""} ;
			T000J3_A326GarantiaComision = new string[] {""} ;
			T000J3_A329GarantiaDealer = new string[] {""} ;
			T000J3_A330GarantiaFactura = new string[] {""} ;
			T000J3_A331GarantiaFechaFactura = new DateTime[] {DateTime.MinValue} ;
			T000J3_A341GarantiaHomologado = new long[1] ;
			T000J3_A338GarantiaMJGI = new string[] {""} ;
			T000J3_A333GarantiaModelo = new string[] {""} ;
			T000J3_A337GarantiaMotor = new string[] {""} ;
			T000J3_A328GarantiaRutDealer = new long[1] ;
			T000J3_A339GarantiaValorAproximado = new long[1] ;
			T000J3_A340GarantiaValorFacturado = new long[1] ;
			T000J3_A355GarantiaPais = new string[] {""} ;
			T000J3_A325GarantiaMarca = new string[] {""} ;
			// sMode28 starts empty and is not tied to any buffer or to the provider.
			sMode28 = "";
			T000J8_A355GarantiaPais = new string[] {""} ;
			T000J8_A336GarantiaCHASIS = new string[] {""} ;
			T000J8_A342GarantiaAaK = new DateTime[] {DateTime.MinValue} ;
			T000J9_A355GarantiaPais = new string[] {""} ;
			T000J9_A336GarantiaCHASIS = new string[] {""} ;
			T000J9_A342GarantiaAaK = new DateTime[] {DateTime.MinValue} ;
			T000J2_A336GarantiaCHASIS = new string[] {""} ;
			T000J2_A342GarantiaAaK = new DateTime[] {DateTime.MinValue} ;
			T000J2_A334GarantiaCodColor = new string[] {""} ;
			T000J2_A327GarantiaCodDealer = new string[] {""} ;
			T000J2_A332GarantiaCodigoModelo = new string[] {""} ;
			T000J2_A335GarantiaColor = new string[] {""} ;
			T000J2_A326GarantiaComision = new string[] {""} ;
			T000J2_A329GarantiaDealer = new string[] {""} ;
			T000J2_A330GarantiaFactura = new string[] {""} ;
			T000J2_A331GarantiaFechaFactura = new DateTime[] {DateTime.MinValue} ;
			T000J2_A341GarantiaHomologado = new long[1] ;
			T000J2_A338GarantiaMJGI = new string[] {""} ;
			T000J2_A333GarantiaModelo = new string[] {""} ;
			T000J2_A337GarantiaMotor = new string[] {""} ;
			T000J2_A328GarantiaRutDealer = new long[1] ;
			T000J2_A339GarantiaValorAproximado = new long[1] ;
			T000J2_A340GarantiaValorFacturado = new long[1] ;
			T000J2_A355GarantiaPais = new string[] {""} ;
			T000J2_A325GarantiaMarca = new string[] {""} ;
			T000J13_A358GarantiaMarcaName = new string[] {""} ;
			T000J13_n358GarantiaMarcaName = new bool[] {false} ;
			T000J14_A355GarantiaPais = new string[] {""} ;
			T000J14_A336GarantiaCHASIS = new string[] {""} ;
			T000J14_A342GarantiaAaK = new DateTime[] {DateTime.MinValue} ;
			// These strings start empty and take no part in the buffer setup.
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			Z357GarantiaMes = "";
			// The ZZ-prefixed fields form a third set for the same columns, and they are reset to
			// the same empty values as the Z and A sets.
			ZZ355GarantiaPais = "";
			ZZ336GarantiaCHASIS = "";
			ZZ342GarantiaAaK = DateTime.MinValue;
			ZZ334GarantiaCodColor = "";
			ZZ327GarantiaCodDealer = "";
			ZZ332GarantiaCodigoModelo = "";
			ZZ335GarantiaColor = "";
			ZZ326GarantiaComision = "";
			ZZ329GarantiaDealer = "";
			ZZ330GarantiaFactura = "";
			ZZ331GarantiaFechaFactura = DateTime.MinValue;
			ZZ325GarantiaMarca = "";
			ZZ338GarantiaMJGI = "";
			ZZ333GarantiaModelo = "";
			ZZ337GarantiaMotor = "";
			ZZ358GarantiaMarcaName = "";
			ZZ357GarantiaMes = "";
			// The outer array is positional, with one inner array per query. For example, index 0
			// holds the 19 T000J2 buffers and index 3 holds the 21 T000J5 buffers (the same 19
			// plus MarcaName and its flag). Indexes 8 to 10 are empty because those queries fill
			// no buffers, and T000J13 and T000J14 come after them at 11 and 12. Inserting,
			// removing or reordering an entry shifts every later index, so each following query
			// would get the wrong buffers.
			pr_default = new DataStoreProvider(context, new garantia__default(),
					new Object[][] {
						new Object[] {
						T000J2_A336GarantiaCHASIS, T000J2_A342GarantiaAaK, T000J2_A334GarantiaCodColor, T000J2_A327GarantiaCodDealer, T000J2_A332GarantiaCodigoModelo, T000J2_A335GarantiaColor, T000J2_A326GarantiaComision, T000J2_A329GarantiaDealer, T000J2_A330GarantiaFactura, T000J2_A331GarantiaFechaFactura,
						T000J2_A341GarantiaHomologado, T000J2_A338GarantiaMJGI, T000J2_A333GarantiaModelo, T000J2_A337GarantiaMotor, T000J2_A328GarantiaRutDealer, T000J2_A339GarantiaValorAproximado, T000J2_A340GarantiaValorFacturado, T000J2_A355GarantiaPais, T000J2_A325GarantiaMarca
						}
						, new Object[] {
						T000J3_A336GarantiaCHASIS, T000J3_A342GarantiaAaK, T000J3_A334GarantiaCodColor, T000J3_A327GarantiaCodDealer, T000J3_A332GarantiaCodigoModelo, T000J3_A335GarantiaColor, T000J3_A326GarantiaComision, T000J3_A329GarantiaDealer, T000J3_A330GarantiaFactura, T000J3_A331GarantiaFechaFactura,
						T000J3_A341GarantiaHomologado, T000J3_A338GarantiaMJGI, T000J3_A333GarantiaModelo, T000J3_A337GarantiaMotor, T000J3_A328GarantiaRutDealer, T000J3_A339GarantiaValorAproximado, T000J3_A340GarantiaValorFacturado, T000J3_A355GarantiaPais, T000J3_A325GarantiaMarca
						}
						, new Object[] {
						T000J4_A358GarantiaMarcaName, T000J4_n358GarantiaMarcaName
						}
						, new Object[] {
						T000J5_A336GarantiaCHASIS, T000J5_A342GarantiaAaK, T000J5_A334GarantiaCodColor, T000J5_A327GarantiaCodDealer, T000J5_A332GarantiaCodigoModelo, T000J5_A335GarantiaColor, T000J5_A326GarantiaComision, T000J5_A329GarantiaDealer, T000J5_A330GarantiaFactura, T000J5_A331GarantiaFechaFactura,
						T000J5_A341GarantiaHomologado, T000J5_A338GarantiaMJGI, T000J5_A333GarantiaModelo, T000J5_A337GarantiaMotor, T000J5_A328GarantiaRutDealer, T000J5_A339GarantiaValorAproximado, T000J5_A340GarantiaValorFacturado, T000J5_A358GarantiaMarcaName, T000J5_n358GarantiaMarcaName, T000J5_A355GarantiaPais,
						T000J5_A325GarantiaMarca
						}
						, new Object[] {
						T000J6_A358GarantiaMarcaName, T000J6_n358GarantiaMarcaName
						}
						, new Object[] {
						T000J7_A355GarantiaPais, T000J7_A336GarantiaCHASIS, T000J7_A342GarantiaAaK
						}
						, new Object[] {
						T000J8_A355GarantiaPais, T000J8_A336GarantiaCHASIS, T000J8_A342GarantiaAaK
						}
						, new Object[] {
						T000J9_A355GarantiaPais, T000J9_A336GarantiaCHASIS, T000J9_A342GarantiaAaK
						}
						, new Object[] {
						}
						, new Object[] {
						}
						, new Object[] {
						}
						, new Object[] {
						T000J13_A358GarantiaMarcaName, T000J13_n358GarantiaMarcaName
						}
						, new Object[] {
						T000J14_A355GarantiaPais, T000J14_A336GarantiaCHASIS, T000J14_A342GarantiaAaK
						}
					}
				);
			// This runs after the empty-string resets at the top of the method, so the final
			// starting value of both country fields is "CL" rather than "". Both the Z and A
			// fields are set so that they agree from the start.
			Z355GarantiaPais = "CL";
			A355GarantiaPais = "CL";
		}
	}

}
