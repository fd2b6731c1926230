/*
 * Prepares the page object's working fields and data access before a request is handled.
 * `initialize` sets the string fields to empty strings and creates the web form, property bags and
 * grid objects. It then allocates one-element buffer arrays for each query result column and
 * groups them, statement by statement, into a `DataStoreProvider` built over
 * `log_ccsgrupo__default`. Fetched values land in those buffers, where the rest of the class reads
 * them. The country fields are cleared once more at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class log_ccsgrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Called once per page object to put it into a known starting state; it allocates and
		/// assigns but reads no request data and runs no query.
		/// </summary>
		public override void initialize( )
		{
			// String fields start as "" rather than null, so concatenation, comparison or length
			// checks on them before real values arrive do not throw a null reference error.
			sPrefix = "";
			forbiddenHiddens = new GXProperties();
			Form = new GXWebForm();
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// These three `wcpO` fields get the same empty start as the values they sit beside, so
			// any comparison made before assignment sees "" rather than null.
			wcpOA179tbCountry = "";
			wcpOAV7CCSGrupoID = "";
			wcpOGx_mode = "";
			Z179tbCountry = "";
			Z624CCSGrupoID = "";
			Z625CCSGrupoDescripcion = "";
			Z698CCSGrupoSemilla = "";
			Z699CCSGrupoKey = "";
			Z713CCSNombreCorto = "";
			Z628CCSGrupoMatriz = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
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
			lblTextblocktbcountry_Jsonclick = "";
			lblTextblockccsgrupoid_Jsonclick = "";
			A624CCSGrupoID = "";
			lblTextblockccsgrupodescripcion_Jsonclick = "";
			A625CCSGrupoDescripcion = "";
			lblTextblockccsgrupoestado_Jsonclick = "";
			lblTitlesucursales_Jsonclick = "";
			Gridccsgrupo_sucursalesContainer = new GXWebGrid( context);
			sMode73 = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			A698CCSGrupoSemilla = "";
			A699CCSGrupoKey = "";
			forbiddenHiddens2 = new GXProperties();
			hsh = "";
			hsh2 = "";
			sMode72 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A633CCSNombre = "";
			A713CCSNombreCorto = "";
			A628CCSGrupoMatriz = "";
			Gridccsgrupo_sucursalesRow = new GXWebRow();
			subGridccsgrupo_sucursales_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			Gridccsgrupo_sucursalesColumn = new GXWebColumn();
			// Each result buffer is a one-element array, one slot per column. String slots start
			// at "", and the paired `bool` arrays with matching column names start at false. The
			// provider receives these array references, so later fetches write into the same
			// arrays the fields point to.
			T00157_A179tbCountry = new String[] {""} ;
			T00158_A624CCSGrupoID = new String[] {""} ;
			T00158_A625CCSGrupoDescripcion = new String[] {""} ;
			T00158_n625CCSGrupoDescripcion = new bool[] {false} ;
			T00158_A626CCSGrupoEstado = new short[1] ;
			T00158_n626CCSGrupoEstado = new bool[] {false} ;
			T00158_A698CCSGrupoSemilla = new String[] {""} ;
			T00158_n698CCSGrupoSemilla = new bool[] {false} ;
			T00158_A699CCSGrupoKey = new String[] {""} ;
			T00158_n699CCSGrupoKey = new bool[] {false} ;
			T00158_A179tbCountry = new String[] {""} ;
			T00159_A179tbCountry = new String[] {""} ;
			T00159_A624CCSGrupoID = new String[] {""} ;
			T00156_A624CCSGrupoID = new String[] {""} ;
			T00156_A625CCSGrupoDescripcion = new String[] {""} ;
			T00156_n625CCSGrupoDescripcion = new bool[] {false} ;
			T00156_A626CCSGrupoEstado = new short[1] ;
			T00156_n626CCSGrupoEstado = new bool[] {false} ;
			T00156_A698CCSGrupoSemilla = new String[] {""} ;
			T00156_n698CCSGrupoSemilla = new bool[] {false} ;
			T00156_A699CCSGrupoKey = new String[] {""} ;
			T00156_n699CCSGrupoKey = new bool[] {false} ;
			T00156_A179tbCountry = new String[] {""} ;
			T001510_A179tbCountry = new String[] {""} ;
			T001510_A624CCSGrupoID = new String[] {""} ;
			T001511_A179tbCountry = new String[] {""} ;
			T001511_A624CCSGrupoID = new String[] {""} ;
			T00155_A624CCSGrupoID = new String[] {""} ;
			T00155_A625CCSGrupoDescripcion = new String[] {""} ;
			T00155_n625CCSGrupoDescripcion = new bool[] {false} ;
			T00155_A626CCSGrupoEstado = new short[1] ;
			T00155_n626CCSGrupoEstado = new bool[] {false} ;
			T00155_A698CCSGrupoSemilla = new String[] {""} ;
			T00155_n698CCSGrupoSemilla = new bool[] {false} ;
			T00155_A699CCSGrupoKey = new String[] {""} ;
			T00155_n699CCSGrupoKey = new bool[] {false} ;
			T00155_A179tbCountry = new String[] {""} ;
			T001515_A179tbCountry = new String[] {""} ;
			T001515_A624CCSGrupoID = new String[] {""} ;
			// `Z633CCSNombre` is an ordinary field reset placed among the buffer allocations. The
			// assignments here are independent of one another, so its position has no effect.
			Z633CCSNombre = "";
			T001516_A624CCSGrupoID = new String[] {""} ;
			T001516_A633CCSNombre = new String[] {""} ;
			T001516_n633CCSNombre = new bool[] {false} ;
			T001516_A713CCSNombreCorto = new String[] {""} ;
			T001516_n713CCSNombreCorto = new bool[] {false} ;
			T001516_A712CCSEstado = new short[1] ;
			T001516_n712CCSEstado = new bool[] {false} ;
			T001516_A628CCSGrupoMatriz = new String[] {""} ;
			T001516_n628CCSGrupoMatriz = new bool[] {false} ;
			T001516_A629CCSGrupoOrden = new short[1] ;
			T001516_n629CCSGrupoOrden = new bool[] {false} ;
			T001516_A179tbCountry = new String[] {""} ;
			T001516_A627CCSCodigo = new int[1] ;
			T00154_A633CCSNombre = new String[] {""} ;
			T00154_n633CCSNombre = new bool[] {false} ;
			T001517_A633CCSNombre = new String[] {""} ;
			T001517_n633CCSNombre = new bool[] {false} ;
			T001518_A179tbCountry = new String[] {""} ;
			T001518_A624CCSGrupoID = new String[] {""} ;
			T001518_A627CCSCodigo = new int[1] ;
			T00153_A624CCSGrupoID = new String[] {""} ;
			T00153_A713CCSNombreCorto = new String[] {""} ;
			T00153_n713CCSNombreCorto = new bool[] {false} ;
			T00153_A712CCSEstado = new short[1] ;
			T00153_n712CCSEstado = new bool[] {false} ;
			T00153_A628CCSGrupoMatriz = new String[] {""} ;
			T00153_n628CCSGrupoMatriz = new bool[] {false} ;
			T00153_A629CCSGrupoOrden = new short[1] ;
			T00153_n629CCSGrupoOrden = new bool[] {false} ;
			T00153_A179tbCountry = new String[] {""} ;
			T00153_A627CCSCodigo = new int[1] ;
			T00152_A624CCSGrupoID = new String[] {""} ;
			T00152_A713CCSNombreCorto = new String[] {""} ;
			T00152_n713CCSNombreCorto = new bool[] {false} ;
			T00152_A712CCSEstado = new short[1] ;
			T00152_n712CCSEstado = new bool[] {false} ;
			T00152_A628CCSGrupoMatriz = new String[] {""} ;
			T00152_n628CCSGrupoMatriz = new bool[] {false} ;
			T00152_A629CCSGrupoOrden = new short[1] ;
			T00152_n629CCSGrupoOrden = new bool[] {false} ;
			T00152_A179tbCountry = new String[] {""} ;
			T00152_A627CCSCodigo = new int[1] ;
			T001522_A633CCSNombre = new String[] {""} ;
			T001522_n633CCSNombre = new bool[] {false} ;
			T001523_A179tbCountry = new String[] {""} ;
			T001523_A624CCSGrupoID = new String[] {""} ;
			T001523_A627CCSCodigo = new int[1] ;
			// The outer array holds 22 inner arrays, and the provider binds them by position.
			// Index 0 takes the `T00152_` buffers, index 9 the `T001511_` buffers, and index 13
			// the `T001515_` buffers. The empty arrays at indices 10–12 and 17–19 bind no result
			// buffers. Within each inner array the buffer order must match the column order of the
			// corresponding statement in `log_ccsgrupo__default`. Reordering either level would
			// put fetched values into the wrong fields. For example, `T001516` binds 13 buffers:
			// `CCSGrupoID` first, the name and short-name pairs, the state, matriz and orden
			// pairs, then `tbCountry` and `CCSCodigo` last. Because the provider keeps these array
			// references, assigning a new array to any `T0015…` field after this call would leave
			// that field outside the provider's fetches.
			pr_default = new DataStoreProvider(context, new log_ccsgrupo__default(),
				new Object[][] {
					new Object[] {
					T00152_A624CCSGrupoID, T00152_A713CCSNombreCorto, T00152_n713CCSNombreCorto, T00152_A712CCSEstado, T00152_n712CCSEstado, T00152_A628CCSGrupoMatriz, T00152_n628CCSGrupoMatriz, T00152_A629CCSGrupoOrden, T00152_n629CCSGrupoOrden, T00152_A179tbCountry,
					T00152_A627CCSCodigo
					}
					, new Object[] {
					T00153_A624CCSGrupoID, T00153_A713CCSNombreCorto, T00153_n713CCSNombreCorto, T00153_A712CCSEstado, T00153_n712CCSEstado, T00153_A628CCSGrupoMatriz, T00153_n628CCSGrupoMatriz, T00153_A629CCSGrupoOrden, T00153_n629CCSGrupoOrden, T00153_A179tbCountry,
					T00153_A627CCSCodigo
					}
					, new Object[] {
					T00154_A633CCSNombre, T00154_n633CCSNombre
					}
					, new Object[] {
					T00155_A624CCSGrupoID, T00155_A625CCSGrupoDescripcion, T00155_n625CCSGrupoDescripcion, T00155_A626CCSGrupoEstado, T00155_n626CCSGrupoEstado, T00155_A698CCSGrupoSemilla, T00155_n698CCSGrupoSemilla, T00155_A699CCSGrupoKey, T00155_n699CCSGrupoKey, T00155_A179tbCountry
					}
					, new Object[] {
					T00156_A624CCSGrupoID, T00156_A625CCSGrupoDescripcion, T00156_n625CCSGrupoDescripcion, T00156_A626CCSGrupoEstado, T00156_n626CCSGrupoEstado, T00156_A698CCSGrupoSemilla, T00156_n698CCSGrupoSemilla, T00156_A699CCSGrupoKey, T00156_n699CCSGrupoKey, T00156_A179tbCountry
					}
					, new Object[] {
					T00157_A179tbCountry
					}
					, new Object[] {
					T00158_A624CCSGrupoID, T00158_A625CCSGrupoDescripcion, T00158_n625CCSGrupoDescripcion, T00158_A626CCSGrupoEstado, T00158_n626CCSGrupoEstado, T00158_A698CCSGrupoSemilla, T00158_n698CCSGrupoSemilla, T00158_A699CCSGrupoKey, T00158_n699CCSGrupoKey, T00158_A179tbCountry
					}
					, new Object[] {
					T00159_A179tbCountry, T00159_A624CCSGrupoID
					}
					, new Object[] {
					T001510_A179tbCountry, T001510_A624CCSGrupoID
					}
					, new Object[] {
					T001511_A179tbCountry, T001511_A624CCSGrupoID
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001515_A179tbCountry, T001515_A624CCSGrupoID
					}
					, new Object[] {
					T001516_A624CCSGrupoID, T001516_A633CCSNombre, T001516_n633CCSNombre, T001516_A713CCSNombreCorto, T001516_n713CCSNombreCorto, T001516_A712CCSEstado, T001516_n712CCSEstado, T001516_A628CCSGrupoMatriz, T001516_n628CCSGrupoMatriz, T001516_A629CCSGrupoOrden,
					T001516_n629CCSGrupoOrden, T001516_A179tbCountry, T001516_A627CCSCodigo
					}
					, new Object[] {
					T001517_A633CCSNombre, T001517_n633CCSNombre
					}
					, new Object[] {
					T001518_A179tbCountry, T001518_A624CCSGrupoID, T001518_A627CCSCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001522_A633CCSNombre, T001522_n633CCSNombre
					}
					, new Object[] {
					T001523_A179tbCountry, T001523_A624CCSGrupoID, T001523_A627CCSCodigo
					}
				}
			);
			Z179tbCountry = "";
			A179tbCountry = "";
		}

	}

}
