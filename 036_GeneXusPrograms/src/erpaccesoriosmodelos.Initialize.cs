/*
 * Resets an erpaccesoriosmodelos page object to a known starting state. Its single method,
 * initialize, blanks the string fields and creates a new web form. It then allocates one-element
 * buffer arrays for each numbered T000P statement. Those arrays are handed, grouped per statement,
 * to a DataStoreProvider built with an erpaccesoriosmodelos__default instance, so the provider and
 * the class hold the very same array objects. A final step overrides the blanked tbCountry pair
 * with a fixed value.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Http;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using GeneXus;
using GeneXus.Reorg;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Search;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class erpaccesoriosmodelos : GXDataArea , IRequiresSessionState
   {

		/// <summary>
		/// Steps run in a required order: every buffer field is assigned before pr_default is
		/// constructed, and the tbCountry defaults come last. Moving a step changes what the
		/// provider sees or which value survives.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "" ;
			// The Z-prefixed copies of the key and data attributes are blanked here, and their
			// A-prefixed counterparts are blanked further down. Both sets therefore start out
			// equal and empty.
			Z461ZubPartNumber = "" ;
			Z462ZubOwner = "" ;
			Z179tbCountry = "" ;
			Z140tbFabrikat = "" ;
			Z139tbModGrup = "" ;
			Z459teModCode = "" ;
			Z485FzgFGNRV = "" ;
			Z486FzgFGNRB = "" ;
			scmdbuf = "" ;
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			A179tbCountry = "" ;
			A461ZubPartNumber = "" ;
			A462ZubOwner = "" ;
			A140tbFabrikat = "" ;
			A139tbModGrup = "" ;
			A459teModCode = "" ;
			GXKey = "" ;
			PreviousTooltip = "" ;
			PreviousCaption = "" ;
			// Apart from the buffer arrays and pr_default, Form is the only field given a new
			// object instead of an empty string.
			Form = new GXWebForm();
			GX_FocusControl = "" ;
			sStyleString = "" ;
			TempTags = "" ;
			ClassString = "" ;
			StyleString = "" ;
			sImgUrl = "" ;
			// The Jsonclick fields for the navigation images, the text-block labels and the action
			// buttons all start as empty strings.
			imgBtn_first_Jsonclick = "" ;
			imgBtn_first_separator_Jsonclick = "" ;
			imgBtn_previous_Jsonclick = "" ;
			imgBtn_previous_separator_Jsonclick = "" ;
			imgBtn_next_Jsonclick = "" ;
			imgBtn_next_separator_Jsonclick = "" ;
			imgBtn_last_Jsonclick = "" ;
			imgBtn_last_separator_Jsonclick = "" ;
			imgBtn_select_Jsonclick = "" ;
			imgBtn_select_separator_Jsonclick = "" ;
			imgBtn_enter2_Jsonclick = "" ;
			imgBtn_enter2_separator_Jsonclick = "" ;
			imgBtn_cancel2_Jsonclick = "" ;
			imgBtn_cancel2_separator_Jsonclick = "" ;
			imgBtn_delete2_Jsonclick = "" ;
			imgBtn_delete2_separator_Jsonclick = "" ;
			lblTextblocktbcountry_Jsonclick = "" ;
			lblTextblockzubpartnumber_Jsonclick = "" ;
			lblTextblockzubowner_Jsonclick = "" ;
			lblTextblocktbfabrikat_Jsonclick = "" ;
			lblTextblocktbmodgrup_Jsonclick = "" ;
			lblTextblocktemodcode_Jsonclick = "" ;
			lblTextblockfzgfgnrv_Jsonclick = "" ;
			A485FzgFGNRV = "" ;
			lblTextblockfzgfgnrb_Jsonclick = "" ;
			A486FzgFGNRB = "" ;
			lblTextblockfzgtime_Jsonclick = "" ;
			lblTextblockfzgprice_Jsonclick = "" ;
			lblTextblockfzgnoticeid_Jsonclick = "" ;
			lblTextblockfzginfotextid_Jsonclick = "" ;
			lblTextblockfzgfachbereichid_Jsonclick = "" ;
			bttBtn_enter_Jsonclick = "" ;
			bttBtn_cancel_Jsonclick = "" ;
			bttBtn_delete_Jsonclick = "" ;
			// Gx_mode and the event fields sEvt, EvtGridId, EvtRowId and sEvtType are cleared, so
			// no mode or event value from earlier use of the object remains.
			Gx_mode = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			endTrnMsgTxt = "" ;
			endTrnMsgCod = "" ;
			// Each T000P6 column gets a one-element buffer. Every n-prefixed bool array sits
			// beside its value array and starts false.
			T000P6_A485FzgFGNRV = new string[] {""} ;
			T000P6_n485FzgFGNRV = new bool[] {false} ;
			T000P6_A486FzgFGNRB = new string[] {""} ;
			T000P6_n486FzgFGNRB = new bool[] {false} ;
			// new long[1] and new decimal[1] each yield a single zero element. That gives them the
			// same length as the one-item string and bool buffers.
			T000P6_A487FzgTime = new long[1] ;
			T000P6_n487FzgTime = new bool[] {false} ;
			T000P6_A488FzgPrice = new decimal[1] ;
			T000P6_n488FzgPrice = new bool[] {false} ;
			T000P6_A489FzgNoticeId = new long[1] ;
			T000P6_n489FzgNoticeId = new bool[] {false} ;
			T000P6_A490FzgInfoTextId = new long[1] ;
			T000P6_n490FzgInfoTextId = new bool[] {false} ;
			T000P6_A491FzgFachBereichId = new long[1] ;
			T000P6_n491FzgFachBereichId = new bool[] {false} ;
			T000P6_A179tbCountry = new string[] {""} ;
			T000P6_A461ZubPartNumber = new string[] {""} ;
			T000P6_A462ZubOwner = new string[] {""} ;
			T000P6_A140tbFabrikat = new string[] {""} ;
			T000P6_A139tbModGrup = new string[] {""} ;
			T000P6_A459teModCode = new string[] {""} ;
			// T000P4, P5, P7, P8, P16 and P17 each get only a tbCountry buffer, and their provider
			// rows below hold just that one array.
			T000P4_A179tbCountry = new string[] {""} ;
			T000P5_A179tbCountry = new string[] {""} ;
			T000P7_A179tbCountry = new string[] {""} ;
			T000P8_A179tbCountry = new string[] {""} ;
			// T000P9, P10, P11 and P15 share one six-column shape: ZubPartNumber, ZubOwner,
			// tbCountry, tbFabrikat, tbModGrup, teModCode. Their provider rows list the arrays in
			// that same order.
			T000P9_A461ZubPartNumber = new string[] {""} ;
			T000P9_A462ZubOwner = new string[] {""} ;
			T000P9_A179tbCountry = new string[] {""} ;
			T000P9_A140tbFabrikat = new string[] {""} ;
			T000P9_A139tbModGrup = new string[] {""} ;
			T000P9_A459teModCode = new string[] {""} ;
			// T000P3 and T000P2 get the same twenty buffers as T000P6, in the same pattern of
			// paired value and flag arrays.
			T000P3_A485FzgFGNRV = new string[] {""} ;
			T000P3_n485FzgFGNRV = new bool[] {false} ;
			T000P3_A486FzgFGNRB = new string[] {""} ;
			T000P3_n486FzgFGNRB = new bool[] {false} ;
			T000P3_A487FzgTime = new long[1] ;
			T000P3_n487FzgTime = new bool[] {false} ;
			T000P3_A488FzgPrice = new decimal[1] ;
			T000P3_n488FzgPrice = new bool[] {false} ;
			T000P3_A489FzgNoticeId = new long[1] ;
			T000P3_n489FzgNoticeId = new bool[] {false} ;
			T000P3_A490FzgInfoTextId = new long[1] ;
			T000P3_n490FzgInfoTextId = new bool[] {false} ;
			T000P3_A491FzgFachBereichId = new long[1] ;
			T000P3_n491FzgFachBereichId = new bool[] {false} ;
			T000P3_A179tbCountry = new string[] {""} ;
			T000P3_A461ZubPartNumber = new string[] {""} ;
			T000P3_A462ZubOwner = new string[] {""} ;
			T000P3_A140tbFabrikat = new string[] {""} ;
			T000P3_A139tbModGrup = new string[] {""} ;
			T000P3_A459teModCode = new string[] {""} ;
			sMode39 = "" ;
			T000P10_A461ZubPartNumber = new string[] {""} ;
			T000P10_A462ZubOwner = new string[] {""} ;
			T000P10_A179tbCountry = new string[] {""} ;
			T000P10_A140tbFabrikat = new string[] {""} ;
			T000P10_A139tbModGrup = new string[] {""} ;
			T000P10_A459teModCode = new string[] {""} ;
			T000P11_A461ZubPartNumber = new string[] {""} ;
			T000P11_A462ZubOwner = new string[] {""} ;
			T000P11_A179tbCountry = new string[] {""} ;
			T000P11_A140tbFabrikat = new string[] {""} ;
			T000P11_A139tbModGrup = new string[] {""} ;
			T000P11_A459teModCode = new string[] {""} ;
			T000P2_A485FzgFGNRV = new string[] {""} ;
			T000P2_n485FzgFGNRV = new bool[] {false} ;
			T000P2_A486FzgFGNRB = new string[] {""} ;
			T000P2_n486FzgFGNRB = new bool[] {false} ;
			T000P2_A487FzgTime = new long[1] ;
			T000P2_n487FzgTime = new bool[] {false} ;
			T000P2_A488FzgPrice = new decimal[1] ;
			T000P2_n488FzgPrice = new bool[] {false} ;
			T000P2_A489FzgNoticeId = new long[1] ;
			T000P2_n489FzgNoticeId = new bool[] {false} ;
			T000P2_A490FzgInfoTextId = new long[1] ;
			T000P2_n490FzgInfoTextId = new bool[] {false} ;
			T000P2_A491FzgFachBereichId = new long[1] ;
			T000P2_n491FzgFachBereichId = new bool[] {false} ;
			T000P2_A179tbCountry = new string[] {""} ;
			T000P2_A461ZubPartNumber = new string[] {""} ;
			T000P2_A462ZubOwner = new string[] {""} ;
			T000P2_A140tbFabrikat = new string[] {""} ;
			T000P2_A139tbModGrup = new string[] {""} ;
			T000P2_A459teModCode = new string[] {""} ;
			T000P15_A461ZubPartNumber = new string[] {""} ;
			T000P15_A462ZubOwner = new string[] {""} ;
			T000P15_A179tbCountry = new string[] {""} ;
			T000P15_A140tbFabrikat = new string[] {""} ;
			T000P15_A139tbModGrup = new string[] {""} ;
			T000P15_A459teModCode = new string[] {""} ;
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			T000P16_A179tbCountry = new string[] {""} ;
			T000P17_A179tbCountry = new string[] {""} ;
			// The ZZ-prefixed fields are a third copy of the eight string attributes, and they are
			// blanked like the Z and A copies.
			ZZ461ZubPartNumber = "" ;
			ZZ462ZubOwner = "" ;
			ZZ179tbCountry = "" ;
			ZZ140tbFabrikat = "" ;
			ZZ139tbModGrup = "" ;
			ZZ459teModCode = "" ;
			ZZ485FzgFGNRV = "" ;
			ZZ486FzgFGNRB = "" ;
			// The provider receives the array references that exist at this moment. Reassigning
			// any T000P field after this line would leave the provider filling an object the class
			// no longer reads. The outer array is positional, with 16 rows. Rows 0 to 9 hold
			// T000P2, P3, P4, P5, P6, P7, P8, P9, P10 and P11. Rows 10 to 12 are empty and carry
			// no buffers. Rows 13 to 15 hold P15, P16 and P17. Adding or removing a row shifts
			// every later index. In the twenty-array rows, each value array is directly followed
			// by its flag array, and the six flagless key columns come last.
			pr_default = new DataStoreProvider(context, new erpaccesoriosmodelos__default(),
				new Object[][] {
					new Object[] {
					T000P2_A485FzgFGNRV, T000P2_n485FzgFGNRV, T000P2_A486FzgFGNRB, T000P2_n486FzgFGNRB, T000P2_A487FzgTime, T000P2_n487FzgTime, T000P2_A488FzgPrice, T000P2_n488FzgPrice, T000P2_A489FzgNoticeId, T000P2_n489FzgNoticeId,
					T000P2_A490FzgInfoTextId, T000P2_n490FzgInfoTextId, T000P2_A491FzgFachBereichId, T000P2_n491FzgFachBereichId, T000P2_A179tbCountry, T000P2_A461ZubPartNumber, T000P2_A462ZubOwner, T000P2_A140tbFabrikat, T000P2_A139tbModGrup, T000P2_A459teModCode
					}
					, new Object[] {
					T000P3_A485FzgFGNRV, T000P3_n485FzgFGNRV, T000P3_A486FzgFGNRB, T000P3_n486FzgFGNRB, T000P3_A487FzgTime, T000P3_n487FzgTime, T000P3_A488FzgPrice, T000P3_n488FzgPrice, T000P3_A489FzgNoticeId, T000P3_n489FzgNoticeId,
					T000P3_A490FzgInfoTextId, T000P3_n490FzgInfoTextId, T000P3_A491FzgFachBereichId, T000P3_n491FzgFachBereichId, T000P3_A179tbCountry, T000P3_A461ZubPartNumber, T000P3_A462ZubOwner, T000P3_A140tbFabrikat, T000P3_A139tbModGrup, T000P3_A459teModCode
					}
					, new Object[] {
					T000P4_A179tbCountry
					}
					, new Object[] {
					T000P5_A179tbCountry
					}
					, new Object[] {
					T000P6_A485FzgFGNRV, T000P6_n485FzgFGNRV, T000P6_A486FzgFGNRB, T000P6_n486FzgFGNRB, T000P6_A487FzgTime, T000P6_n487FzgTime, T000P6_A488FzgPrice, T000P6_n488FzgPrice, T000P6_A489FzgNoticeId, T000P6_n489FzgNoticeId,
					T000P6_A490FzgInfoTextId, T000P6_n490FzgInfoTextId, T000P6_A491FzgFachBereichId, T000P6_n491FzgFachBereichId, T000P6_A179tbCountry, T000P6_A461ZubPartNumber, T000P6_A462ZubOwner, T000P6_A140tbFabrikat, T000P6_A139tbModGrup, T000P6_A459teModCode
					}
					, new Object[] {
					T000P7_A179tbCountry
					}
					, new Object[] {
					T000P8_A179tbCountry
					}
					, new Object[] {
					T000P9_A461ZubPartNumber, T000P9_A462ZubOwner, T000P9_A179tbCountry, T000P9_A140tbFabrikat, T000P9_A139tbModGrup, T000P9_A459teModCode
					}
					, new Object[] {
					T000P10_A461ZubPartNumber, T000P10_A462ZubOwner, T000P10_A179tbCountry, T000P10_A140tbFabrikat, T000P10_A139tbModGrup, T000P10_A459teModCode
					}
					, new Object[] {
					T000P11_A461ZubPartNumber, T000P11_A462ZubOwner, T000P11_A179tbCountry, T000P11_A140tbFabrikat, T000P11_A139tbModGrup, T000P11_A459teModCode
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000P15_A461ZubPartNumber, T000P15_A462ZubOwner, T000P15_A179tbCountry, T000P15_A140tbFabrikat, T000P15_A139tbModGrup, T000P15_A459teModCode
					}
					, new Object[] {
					T000P16_A179tbCountry
					}
					, new Object[] {
					T000P17_A179tbCountry
					}
				}
			);
			// Both fields were blanked earlier in the method, and these assignments run last, so
			// they win. tbCountry therefore begins as "CL" in both the A and Z copies, while its
			// ZZ copy and every other attribute stay empty.
			Z179tbCountry = "CL";
			A179tbCountry = "CL";
		}

	}

}
