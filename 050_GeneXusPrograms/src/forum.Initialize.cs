/*
 * Resets the forum page's state to starting values and connects its data buffers to a data store
 * provider. Every string field assigned here is set to "", every date field to DateTime.MinValue,
 * and a new GXWebForm is created. It then allocates one-element arrays as output slots for each
 * T000G statement and passes references to those arrays, grouped per statement, into a new
 * DataStoreProvider along with the context and a new forum__default instance. Only after that does
 * it assign "CL" to the two 346 fields, so those two begin with a value rather than empty.
 */
using System;
using System.Drawing.Imaging;
using System.Resources;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;

namespace GeneXus.Programs {
   public partial class forum : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base initializer and consists only of assignments, with two ordering rules:
      /// the T000G buffer arrays must exist before pr_default is built, and the "CL" defaults must
      /// come last.
      /// </summary>
      public override void initialize( )
      {
         // Strings are given "" instead of being left at the null a C# field has by default; the
         // same reset runs through the Z, A and ZZ groups below.
         sPrefix = "";
         Z346ForumPais = "";
         Z316ForumCHASIS = "";
         Z324Forumcarga = "";
         Z314ForumCodColor = "";
         Z312ForumCodigoModelo = "";
         Z315ForumColor = "";
         Z322ForumCombustible = "";
         Z309ForumDealer = "";
         // DateTime cannot be null, so DateTime.MinValue is the reset value for this date, as it
         // is for A311ForumFechaFactura and ZZ311ForumFechaFactura further down.
         Z311ForumFechaFactura = DateTime.MinValue;
         Z321ForumFORUM = "";
         Z313ForumModelo = "";
         Z317ForumMotor = "";
         Z323Forumpeso = "";
         Z305ForumMarca = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A346ForumPais is cleared here, but the "CL" assignment at the end of the method runs
         // later and replaces this value.
         A346ForumPais = "";
         A305ForumMarca = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on every call, so no form content carries over from an
         // earlier initialization of this object.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // The Jsonclick strings for the navigation image buttons start empty, one pair per button
         // (the button and its separator) for first, previous, next, last, select, enter2, cancel2
         // and delete2.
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
         // Label Jsonclick resets are interleaved with the A field of the same column, for example
         // lblTextblockforumchasis_Jsonclick followed by A316ForumCHASIS. Numeric columns such as
         // comision or coniva get only a label reset, because their A fields are not assigned in
         // this method and so keep the language default of zero.
         lblTextblockforumpais_Jsonclick = "";
         lblTextblockforumchasis_Jsonclick = "";
         A316ForumCHASIS = "";
         lblTextblockforumcarga_Jsonclick = "";
         A324Forumcarga = "";
         lblTextblockforumcodcolor_Jsonclick = "";
         A314ForumCodColor = "";
         lblTextblockforumcoddealer_Jsonclick = "";
         lblTextblockforumcodigomodelo_Jsonclick = "";
         A312ForumCodigoModelo = "";
         lblTextblockforumcolor_Jsonclick = "";
         A315ForumColor = "";
         lblTextblockforumcombustible_Jsonclick = "";
         A322ForumCombustible = "";
         lblTextblockforumcomision_Jsonclick = "";
         lblTextblockforumconiva_Jsonclick = "";
         lblTextblockforumdealer_Jsonclick = "";
         A309ForumDealer = "";
         lblTextblockforumfactura_Jsonclick = "";
         lblTextblockforumfechafactura_Jsonclick = "";
         A311ForumFechaFactura = DateTime.MinValue;
         lblTextblockforumforum_Jsonclick = "";
         A321ForumFORUM = "";
         lblTextblockforummarca_Jsonclick = "";
         lblTextblockforummarcaname_Jsonclick = "";
         A345ForumMarcaName = "";
         lblTextblockforummjgi_Jsonclick = "";
         lblTextblockforummodelo_Jsonclick = "";
         A313ForumModelo = "";
         lblTextblockforummotor_Jsonclick = "";
         A317ForumMotor = "";
         lblTextblockforumpeso_Jsonclick = "";
         A323Forumpeso = "";
         lblTextblockforumrutdealer_Jsonclick = "";
         lblTextblockforumvaloraproximado_Jsonclick = "";
         lblTextblockforumyear_Jsonclick = "";
         lblTextblockforummes_Jsonclick = "";
         A344ForumMes = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // Gx_mode, the event strings (sEvt, EvtGridId, EvtRowId, sEvtType) and the
         // end-of-transaction message text and code all start empty.
         Gx_mode = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z345ForumMarcaName = "";
         // Each T000G buffer is a one-element array. Strings start as "", dates as
         // DateTime.MinValue, and the int, long and short arrays hold 0 by default. The G5 set has
         // 23 slots instead of the 21 in G2 and G3, because it also carries A345ForumMarcaName and
         // its n345 flag, which starts false.
         T000G5_A316ForumCHASIS = new string[] {""} ;
         T000G5_A324Forumcarga = new string[] {""} ;
         T000G5_A314ForumCodColor = new string[] {""} ;
         T000G5_A307ForumCodDealer = new int[1] ;
         T000G5_A312ForumCodigoModelo = new string[] {""} ;
         T000G5_A315ForumColor = new string[] {""} ;
         T000G5_A322ForumCombustible = new string[] {""} ;
         T000G5_A306ForumComision = new int[1] ;
         T000G5_A320ForumConIVA = new long[1] ;
         T000G5_A309ForumDealer = new string[] {""} ;
         T000G5_A310ForumFactura = new long[1] ;
         T000G5_A311ForumFechaFactura = new DateTime[] {DateTime.MinValue} ;
         T000G5_A321ForumFORUM = new string[] {""} ;
         T000G5_A345ForumMarcaName = new string[] {""} ;
         T000G5_n345ForumMarcaName = new bool[] {false} ;
         T000G5_A318ForumMJGI = new short[1] ;
         T000G5_A313ForumModelo = new string[] {""} ;
         T000G5_A317ForumMotor = new string[] {""} ;
         T000G5_A323Forumpeso = new string[] {""} ;
         T000G5_A308ForumRutDealer = new long[1] ;
         T000G5_A319ForumValorAproximado = new long[1] ;
         T000G5_A346ForumPais = new string[] {""} ;
         T000G5_A305ForumMarca = new string[] {""} ;
         // G4, G6 and G13 each buffer only the marca name and its n345 flag. G7, G8, G9 and G14
         // each buffer the pais and CHASIS pair.
         T000G4_A345ForumMarcaName = new string[] {""} ;
         T000G4_n345ForumMarcaName = new bool[] {false} ;
         T000G6_A345ForumMarcaName = new string[] {""} ;
         T000G6_n345ForumMarcaName = new bool[] {false} ;
         T000G7_A346ForumPais = new string[] {""} ;
         T000G7_A316ForumCHASIS = new string[] {""} ;
         T000G3_A316ForumCHASIS = new string[] {""} ;
         T000G3_A324Forumcarga = new string[] {""} ;
         T000G3_A314ForumCodColor = new string[] {""} ;
         T000G3_A307ForumCodDealer = new int[1] ;
         T000G3_A312ForumCodigoModelo = new string[] {""} ;
         T000G3_A315ForumColor = new string[] {""} ;
         T000G3_A322ForumCombustible = new string[] {""} ;
         T000G3_A306ForumComision = new int[1] ;
         T000G3_A320ForumConIVA = new long[1] ;
         T000G3_A309ForumDealer = new string[] {""} ;
         T000G3_A310ForumFactura = new long[1] ;
         T000G3_A311ForumFechaFactura = new DateTime[] {DateTime.MinValue} ;
         T000G3_A321ForumFORUM = new string[] {""} ;
         T000G3_A318ForumMJGI = new short[1] ;
         T000G3_A313ForumModelo = new string[] {""} ;
         T000G3_A317ForumMotor = new string[] {""} ;
         T000G3_A323Forumpeso = new string[] {""} ;
         T000G3_A308ForumRutDealer = new long[1] ;
         T000G3_A319ForumValorAproximado = new long[1] ;
         T000G3_A346ForumPais = new string[] {""} ;
         T000G3_A305ForumMarca = new string[] {""} ;
         sMode25 = "";
         T000G8_A346ForumPais = new string[] {""} ;
         T000G8_A316ForumCHASIS = new string[] {""} ;
         T000G9_A346ForumPais = new string[] {""} ;
         T000G9_A316ForumCHASIS = new string[] {""} ;
         T000G2_A316ForumCHASIS = new string[] {""} ;
         T000G2_A324Forumcarga = new string[] {""} ;
         T000G2_A314ForumCodColor = new string[] {""} ;
         T000G2_A307ForumCodDealer = new int[1] ;
         T000G2_A312ForumCodigoModelo = new string[] {""} ;
         T000G2_A315ForumColor = new string[] {""} ;
         T000G2_A322ForumCombustible = new string[] {""} ;
         T000G2_A306ForumComision = new int[1] ;
         T000G2_A320ForumConIVA = new long[1] ;
         T000G2_A309ForumDealer = new string[] {""} ;
         T000G2_A310ForumFactura = new long[1] ;
         T000G2_A311ForumFechaFactura = new DateTime[] {DateTime.MinValue} ;
         T000G2_A321ForumFORUM = new string[] {""} ;
         T000G2_A318ForumMJGI = new short[1] ;
         T000G2_A313ForumModelo = new string[] {""} ;
         T000G2_A317ForumMotor = new string[] {""} ;
         T000G2_A323Forumpeso = new string[] {""} ;
         T000G2_A308ForumRutDealer = new long[1] ;
         T000G2_A319ForumValorAproximado = new long[1] ;
         T000G2_A346ForumPais = new string[] {""} ;
         T000G2_A305ForumMarca = new string[] {""} ;
         T000G13_A345ForumMarcaName = new string[] {""} ;
         T000G13_n345ForumMarcaName = new bool[] {false} ;
         T000G14_A346ForumPais = new string[] {""} ;
         T000G14_A316ForumCHASIS = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         Z344ForumMes = "";
         // The ZZ group covers the same sixteen columns as the Z group, including
         // ZZ345ForumMarcaName and ZZ344ForumMes, and is reset the same way.
         ZZ346ForumPais = "";
         ZZ316ForumCHASIS = "";
         ZZ324Forumcarga = "";
         ZZ314ForumCodColor = "";
         ZZ312ForumCodigoModelo = "";
         ZZ315ForumColor = "";
         ZZ322ForumCombustible = "";
         ZZ309ForumDealer = "";
         ZZ311ForumFechaFactura = DateTime.MinValue;
         ZZ321ForumFORUM = "";
         ZZ305ForumMarca = "";
         ZZ313ForumModelo = "";
         ZZ317ForumMotor = "";
         ZZ323Forumpeso = "";
         ZZ345ForumMarcaName = "";
         ZZ344ForumMes = "";
         // The provider receives references to the buffer arrays themselves, not copies of their
         // contents. Every T000G field must therefore be allocated before this call and must not
         // be replaced by a new array afterwards, or the field and the provider would point at
         // different arrays. The outer array is ordered G2, G3, G4, G5, G6, G7, G8, G9, then three
         // empty entries, then G13 and G14, for 13 entries in all. Column order differs by
         // statement: G5 places A345ForumMarcaName and its flag between A321ForumFORUM and
         // A318ForumMJGI.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new forum__default(),
            new Object[][] {
                new Object[] {
               T000G2_A316ForumCHASIS, T000G2_A324Forumcarga, T000G2_A314ForumCodColor, T000G2_A307ForumCodDealer, T000G2_A312ForumCodigoModelo, T000G2_A315ForumColor, T000G2_A322ForumCombustible, T000G2_A306ForumComision, T000G2_A320ForumConIVA, T000G2_A309ForumDealer,
               T000G2_A310ForumFactura, T000G2_A311ForumFechaFactura, T000G2_A321ForumFORUM, T000G2_A318ForumMJGI, T000G2_A313ForumModelo, T000G2_A317ForumMotor, T000G2_A323Forumpeso, T000G2_A308ForumRutDealer, T000G2_A319ForumValorAproximado, T000G2_A346ForumPais,
               T000G2_A305ForumMarca
               }
               , new Object[] {
               T000G3_A316ForumCHASIS, T000G3_A324Forumcarga, T000G3_A314ForumCodColor, T000G3_A307ForumCodDealer, T000G3_A312ForumCodigoModelo, T000G3_A315ForumColor, T000G3_A322ForumCombustible, T000G3_A306ForumComision, T000G3_A320ForumConIVA, T000G3_A309ForumDealer,
               T000G3_A310ForumFactura, T000G3_A311ForumFechaFactura, T000G3_A321ForumFORUM, T000G3_A318ForumMJGI, T000G3_A313ForumModelo, T000G3_A317ForumMotor, T000G3_A323Forumpeso, T000G3_A308ForumRutDealer, T000G3_A319ForumValorAproximado, T000G3_A346ForumPais,
               T000G3_A305ForumMarca
               }
               , new Object[] {
               T000G4_A345ForumMarcaName, T000G4_n345ForumMarcaName
               }
               , new Object[] {
               T000G5_A316ForumCHASIS, T000G5_A324Forumcarga, T000G5_A314ForumCodColor, T000G5_A307ForumCodDealer, T000G5_A312ForumCodigoModelo, T000G5_A315ForumColor, T000G5_A322ForumCombustible, T000G5_A306ForumComision, T000G5_A320ForumConIVA, T000G5_A309ForumDealer,
               T000G5_A310ForumFactura, T000G5_A311ForumFechaFactura, T000G5_A321ForumFORUM, T000G5_A345ForumMarcaName, T000G5_n345ForumMarcaName, T000G5_A318ForumMJGI, T000G5_A313ForumModelo, T000G5_A317ForumMotor, T000G5_A323Forumpeso, T000G5_A308ForumRutDealer,
               T000G5_A319ForumValorAproximado, T000G5_A346ForumPais, T000G5_A305ForumMarca
               }
               , new Object[] {
               T000G6_A345ForumMarcaName, T000G6_n345ForumMarcaName
               }
               , new Object[] {
               T000G7_A346ForumPais, T000G7_A316ForumCHASIS
               }
               , new Object[] {
               T000G8_A346ForumPais, T000G8_A316ForumCHASIS
               }
               , new Object[] {
               T000G9_A346ForumPais, T000G9_A316ForumCHASIS
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000G13_A345ForumMarcaName, T000G13_n345ForumMarcaName
               }
               , new Object[] {
               T000G14_A346ForumPais, T000G14_A316ForumCHASIS
               }
            }
         );
         // These two assignments run last so they replace the "" set earlier in the method; moving
         // them above those resets would leave both fields empty. ZZ346ForumPais does not get this
         // value and stays "".
         Z346ForumPais = "CL";
         A346ForumPais = "CL";
      }

   }

}
