 /*
  * Resets every instance field that this partial class touches to a known starting value, then
  * hands its row buffers to a DataStoreProvider. Strings become empty and dates become
  * DateTime.MinValue. The form object is created fresh, and each statement's output columns get
  * single-element arrays that are passed to the provider in a fixed positional order. The provider
  * receives references to the same arrays these fields hold, so anything written into them is
  * visible through the fields. The country pair is the only one given a non-empty start, set to
  * "CL" as the last step.
  */
 using System;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class facturados : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs in one straight pass with no branches. Only two orderings matter: the provider must
      /// be built after every array it receives exists, and the country values must be assigned
      /// after the blank assignments near the top, so "CL" is what remains.
      /// </summary>
      public override void initialize( )
      {
         // Strings are set to "" rather than left at their default null, so string operations on
         // these fields, such as concatenation or comparison with "", see an empty value instead
         // of a null reference.
         sPrefix = "";
         // Each A-prefixed field reset further down has a Z-prefixed counterpart set here to the
         // same value. For example, Z287 and A287 both start as "", and Z293 and A293 both start
         // as MinValue. Right after this method, every Z field and its matching A field are equal.
         Z351FacturadosPais = "";
         Z287FacturadosCHASIS = "";
         Z277FacturadosComision = "";
         Z285FacturadosCodColor = "";
         Z278FacturadosCodDealer = "";
         Z283FacturadosCodigoModelo = "";
         Z286FacturadosColor = "";
         Z280FacturadosDealer = "";
         Z281FacturadosFactura = "";
         Z294FacturadosFacturaFabrica = "";
         // DateTime is a value type and cannot hold null, so DateTime.MinValue is the starting
         // value for both date fields. The A, ZZ and buffer copies of these dates get the same
         // value below.
         Z293FacturadosFechaFabrica = DateTime.MinValue;
         Z282FacturadosFechaFactura = DateTime.MinValue;
         Z292FacturadosForum = "";
         Z284FacturadosModelo = "";
         Z288FacturadosMotor = "";
         Z456FacturadosCliente = "";
         Z457FacturadosCiudad = "";
         Z458FacturadosDireccion = "";
         Z276FacturadosMarca = "";
         // Working strings such as the command buffer and the first web parameter with its backup
         // start empty. None is given a non-empty default here, so any branch on them sees ""
         // until something else assigns them.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A351FacturadosPais = "";
         A276FacturadosMarca = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Apart from the buffer arrays and the provider, this is the only object created here.
         // Each call installs a fresh GXWebForm and drops whatever instance the field held before.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // The Jsonclick strings start empty. This covers the navigation image buttons and their
         // separators here, and the text-block labels and the three plain buttons further down.
         // Each control has its own reset line, so a control field left out of this list keeps its
         // default null.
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
         lblTextblockfacturadospais_Jsonclick = "";
         lblTextblockfacturadoschasis_Jsonclick = "";
         // Label resets are interleaved with the A-prefixed value fields shown beside them. No
         // line reads another field, so their order has no effect on the result.
         A287FacturadosCHASIS = "";
         lblTextblockfacturadoscomision_Jsonclick = "";
         A277FacturadosComision = "";
         lblTextblockfacturadoscodcolor_Jsonclick = "";
         A285FacturadosCodColor = "";
         lblTextblockfacturadoscoddealer_Jsonclick = "";
         A278FacturadosCodDealer = "";
         lblTextblockfacturadoscodigomodelo_Jsonclick = "";
         A283FacturadosCodigoModelo = "";
         lblTextblockfacturadoscolor_Jsonclick = "";
         A286FacturadosColor = "";
         lblTextblockfacturadosdealer_Jsonclick = "";
         A280FacturadosDealer = "";
         lblTextblockfacturadosfactura_Jsonclick = "";
         A281FacturadosFactura = "";
         lblTextblockfacturadosfacturafabrica_Jsonclick = "";
         A294FacturadosFacturaFabrica = "";
         lblTextblockfacturadosfechafabrica_Jsonclick = "";
         A293FacturadosFechaFabrica = DateTime.MinValue;
         lblTextblockfacturadosfechafactura_Jsonclick = "";
         A282FacturadosFechaFactura = DateTime.MinValue;
         lblTextblockfacturadosforum_Jsonclick = "";
         A292FacturadosForum = "";
         // The Homologado label, like the RutDealer, ValorAproximado, ValorFB, YearVechiculo and
         // Year labels below it, has no matching A-field line. Only string and date A-fields are
         // reset here, so numeric A-fields are not touched by this method.
         lblTextblockfacturadoshomologado_Jsonclick = "";
         lblTextblockfacturadosmarca_Jsonclick = "";
         lblTextblockfacturadosmarcaname_Jsonclick = "";
         A352FacturadosMarcaName = "";
         lblTextblockfacturadosmodelo_Jsonclick = "";
         A284FacturadosModelo = "";
         lblTextblockfacturadosmotor_Jsonclick = "";
         A288FacturadosMotor = "";
         lblTextblockfacturadosrutdealer_Jsonclick = "";
         lblTextblockfacturadosvaloraproximado_Jsonclick = "";
         lblTextblockfacturadosvalorfb_Jsonclick = "";
         lblTextblockfacturadosyearvechiculo_Jsonclick = "";
         lblTextblockfacturadosmes_Jsonclick = "";
         A353FacturadosMes = "";
         lblTextblockfacturadosyear_Jsonclick = "";
         lblTextblockfacturadoscliente_Jsonclick = "";
         A456FacturadosCliente = "";
         lblTextblockfacturadosciudad_Jsonclick = "";
         A457FacturadosCiudad = "";
         lblTextblockfacturadosdireccion_Jsonclick = "";
         A458FacturadosDireccion = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // Mode, event and end-of-transaction message strings are blanked like the rest. Gx_mode
         // gets no default mode value here.
         Gx_mode = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z352FacturadosMarcaName = "";
         // Output buffers for the T000I6 statement: one single-element array per column, and most
         // columns are followed by a bool array of the same length. CHASIS and Pais have no bool
         // companion in any buffer set. String buffers are seeded with "" and date buffers with
         // MinValue, because new string[1] would otherwise hold null.
         T000I6_A287FacturadosCHASIS = new string[] {""} ;
         T000I6_A277FacturadosComision = new string[] {""} ;
         T000I6_n277FacturadosComision = new bool[] {false} ;
         T000I6_A285FacturadosCodColor = new string[] {""} ;
         T000I6_n285FacturadosCodColor = new bool[] {false} ;
         T000I6_A278FacturadosCodDealer = new string[] {""} ;
         T000I6_n278FacturadosCodDealer = new bool[] {false} ;
         T000I6_A283FacturadosCodigoModelo = new string[] {""} ;
         T000I6_n283FacturadosCodigoModelo = new bool[] {false} ;
         T000I6_A286FacturadosColor = new string[] {""} ;
         T000I6_n286FacturadosColor = new bool[] {false} ;
         T000I6_A280FacturadosDealer = new string[] {""} ;
         T000I6_n280FacturadosDealer = new bool[] {false} ;
         T000I6_A281FacturadosFactura = new string[] {""} ;
         T000I6_n281FacturadosFactura = new bool[] {false} ;
         T000I6_A294FacturadosFacturaFabrica = new string[] {""} ;
         T000I6_n294FacturadosFacturaFabrica = new bool[] {false} ;
         T000I6_A293FacturadosFechaFabrica = new DateTime[] {DateTime.MinValue} ;
         T000I6_n293FacturadosFechaFabrica = new bool[] {false} ;
         T000I6_A282FacturadosFechaFactura = new DateTime[] {DateTime.MinValue} ;
         T000I6_n282FacturadosFechaFactura = new bool[] {false} ;
         T000I6_A292FacturadosForum = new string[] {""} ;
         T000I6_n292FacturadosForum = new bool[] {false} ;
         // new long[1] already holds 0 in its single element, so unlike the string buffers it
         // needs no explicit seed. The same holds for the decimal and short buffers below.
         T000I6_A291FacturadosHomologado = new long[1] ;
         T000I6_n291FacturadosHomologado = new bool[] {false} ;
         // T000I6 is the only full-row buffer set that includes MarcaName. The T000I3 and T000I2
         // sets below carry the same columns minus this pair. That gives 48 entries for T000I6
         // against 46 for each of the other two, as counted in the provider's argument lists.
         T000I6_A352FacturadosMarcaName = new string[] {""} ;
         T000I6_n352FacturadosMarcaName = new bool[] {false} ;
         T000I6_A284FacturadosModelo = new string[] {""} ;
         T000I6_n284FacturadosModelo = new bool[] {false} ;
         T000I6_A288FacturadosMotor = new string[] {""} ;
         T000I6_n288FacturadosMotor = new bool[] {false} ;
         T000I6_A279FacturadosRutDealer = new long[1] ;
         T000I6_n279FacturadosRutDealer = new bool[] {false} ;
         T000I6_A290FacturadosValorAproximado = new long[1] ;
         T000I6_n290FacturadosValorAproximado = new bool[] {false} ;
         T000I6_A295FacturadosValorFB = new decimal[1] ;
         T000I6_n295FacturadosValorFB = new bool[] {false} ;
         T000I6_A289FacturadosYearVechiculo = new short[1] ;
         T000I6_n289FacturadosYearVechiculo = new bool[] {false} ;
         T000I6_A456FacturadosCliente = new string[] {""} ;
         T000I6_n456FacturadosCliente = new bool[] {false} ;
         T000I6_A457FacturadosCiudad = new string[] {""} ;
         T000I6_n457FacturadosCiudad = new bool[] {false} ;
         T000I6_A458FacturadosDireccion = new string[] {""} ;
         T000I6_n458FacturadosDireccion = new bool[] {false} ;
         T000I6_A351FacturadosPais = new string[] {""} ;
         T000I6_A276FacturadosMarca = new string[] {""} ;
         T000I6_n276FacturadosMarca = new bool[] {false} ;
         // The small buffer sets follow. T000I4 and T000I7 each hold only the country column,
         // T000I5 and T000I8 hold only MarcaName with its bool companion, and T000I9 holds country
         // and CHASIS.
         T000I4_A351FacturadosPais = new string[] {""} ;
         T000I5_A352FacturadosMarcaName = new string[] {""} ;
         T000I5_n352FacturadosMarcaName = new bool[] {false} ;
         T000I7_A351FacturadosPais = new string[] {""} ;
         T000I8_A352FacturadosMarcaName = new string[] {""} ;
         T000I8_n352FacturadosMarcaName = new bool[] {false} ;
         T000I9_A351FacturadosPais = new string[] {""} ;
         T000I9_A287FacturadosCHASIS = new string[] {""} ;
         // T000I3 matches T000I2 column for column, but each set owns separate arrays. A value
         // written into one set's buffer therefore never appears in the other set's fields.
         T000I3_A287FacturadosCHASIS = new string[] {""} ;
         T000I3_A277FacturadosComision = new string[] {""} ;
         T000I3_n277FacturadosComision = new bool[] {false} ;
         T000I3_A285FacturadosCodColor = new string[] {""} ;
         T000I3_n285FacturadosCodColor = new bool[] {false} ;
         T000I3_A278FacturadosCodDealer = new string[] {""} ;
         T000I3_n278FacturadosCodDealer = new bool[] {false} ;
         T000I3_A283FacturadosCodigoModelo = new string[] {""} ;
         T000I3_n283FacturadosCodigoModelo = new bool[] {false} ;
         T000I3_A286FacturadosColor = new string[] {""} ;
         T000I3_n286FacturadosColor = new bool[] {false} ;
         T000I3_A280FacturadosDealer = new string[] {""} ;
         T000I3_n280FacturadosDealer = new bool[] {false} ;
         T000I3_A281FacturadosFactura = new string[] {""} ;
         T000I3_n281FacturadosFactura = new bool[] {false} ;
         T000I3_A294FacturadosFacturaFabrica = new string[] {""} ;
         T000I3_n294FacturadosFacturaFabrica = new bool[] {false} ;
         T000I3_A293FacturadosFechaFabrica = new DateTime[] {DateTime.MinValue} ;
         T000I3_n293FacturadosFechaFabrica = new bool[] {false} ;
         T000I3_A282FacturadosFechaFactura = new DateTime[] {DateTime.MinValue} ;
         T000I3_n282FacturadosFechaFactura = new bool[] {false} ;
         T000I3_A292FacturadosForum = new string[] {""} ;
         T000I3_n292FacturadosForum = new bool[] {false} ;
         T000I3_A291FacturadosHomologado = new long[1] ;
         T000I3_n291FacturadosHomologado = new bool[] {false} ;
         T000I3_A284FacturadosModelo = new string[] {""} ;
         T000I3_n284FacturadosModelo = new bool[] {false} ;
         T000I3_A288FacturadosMotor = new string[] {""} ;
         T000I3_n288FacturadosMotor = new bool[] {false} ;
         T000I3_A279FacturadosRutDealer = new long[1] ;
         T000I3_n279FacturadosRutDealer = new bool[] {false} ;
         T000I3_A290FacturadosValorAproximado = new long[1] ;
         T000I3_n290FacturadosValorAproximado = new bool[] {false} ;
         T000I3_A295FacturadosValorFB = new decimal[1] ;
         T000I3_n295FacturadosValorFB = new bool[] {false} ;
         T000I3_A289FacturadosYearVechiculo = new short[1] ;
         T000I3_n289FacturadosYearVechiculo = new bool[] {false} ;
         T000I3_A456FacturadosCliente = new string[] {""} ;
         T000I3_n456FacturadosCliente = new bool[] {false} ;
         T000I3_A457FacturadosCiudad = new string[] {""} ;
         T000I3_n457FacturadosCiudad = new bool[] {false} ;
         T000I3_A458FacturadosDireccion = new string[] {""} ;
         T000I3_n458FacturadosDireccion = new bool[] {false} ;
         T000I3_A351FacturadosPais = new string[] {""} ;
         T000I3_A276FacturadosMarca = new string[] {""} ;
         T000I3_n276FacturadosMarca = new bool[] {false} ;
         sMode27 = "";
         // T000I10 and T000I11, like T000I9 and T000I16, carry just country and CHASIS, each in
         // arrays of their own.
         T000I10_A351FacturadosPais = new string[] {""} ;
         T000I10_A287FacturadosCHASIS = new string[] {""} ;
         T000I11_A351FacturadosPais = new string[] {""} ;
         T000I11_A287FacturadosCHASIS = new string[] {""} ;
         // T000I2 is allocated last among the full-row sets, yet it is registered first with the
         // provider. Allocation order does not matter, because the provider only sees the arrays
         // once they are all built.
         T000I2_A287FacturadosCHASIS = new string[] {""} ;
         T000I2_A277FacturadosComision = new string[] {""} ;
         T000I2_n277FacturadosComision = new bool[] {false} ;
         T000I2_A285FacturadosCodColor = new string[] {""} ;
         T000I2_n285FacturadosCodColor = new bool[] {false} ;
         T000I2_A278FacturadosCodDealer = new string[] {""} ;
         T000I2_n278FacturadosCodDealer = new bool[] {false} ;
         T000I2_A283FacturadosCodigoModelo = new string[] {""} ;
         T000I2_n283FacturadosCodigoModelo = new bool[] {false} ;
         T000I2_A286FacturadosColor = new string[] {""} ;
         T000I2_n286FacturadosColor = new bool[] {false} ;
         T000I2_A280FacturadosDealer = new string[] {""} ;
         T000I2_n280FacturadosDealer = new bool[] {false} ;
         T000I2_A281FacturadosFactura = new string[] {""} ;
         T000I2_n281FacturadosFactura = new bool[] {false} ;
         T000I2_A294FacturadosFacturaFabrica = new string[] {""} ;
         T000I2_n294FacturadosFacturaFabrica = new bool[] {false} ;
         T000I2_A293FacturadosFechaFabrica = new DateTime[] {DateTime.MinValue} ;
         T000I2_n293FacturadosFechaFabrica = new bool[] {false} ;
         T000I2_A282FacturadosFechaFactura = new DateTime[] {DateTime.MinValue} ;
         T000I2_n282FacturadosFechaFactura = new bool[] {false} ;
         T000I2_A292FacturadosForum = new string[] {""} ;
         T000I2_n292FacturadosForum = new bool[] {false} ;
         T000I2_A291FacturadosHomologado = new long[1] ;
         T000I2_n291FacturadosHomologado = new bool[] {false} ;
         T000I2_A284FacturadosModelo = new string[] {""} ;
         T000I2_n284FacturadosModelo = new bool[] {false} ;
         T000I2_A288FacturadosMotor = new string[] {""} ;
         T000I2_n288FacturadosMotor = new bool[] {false} ;
         T000I2_A279FacturadosRutDealer = new long[1] ;
         T000I2_n279FacturadosRutDealer = new bool[] {false} ;
         T000I2_A290FacturadosValorAproximado = new long[1] ;
         T000I2_n290FacturadosValorAproximado = new bool[] {false} ;
         T000I2_A295FacturadosValorFB = new decimal[1] ;
         T000I2_n295FacturadosValorFB = new bool[] {false} ;
         T000I2_A289FacturadosYearVechiculo = new short[1] ;
         T000I2_n289FacturadosYearVechiculo = new bool[] {false} ;
         T000I2_A456FacturadosCliente = new string[] {""} ;
         T000I2_n456FacturadosCliente = new bool[] {false} ;
         T000I2_A457FacturadosCiudad = new string[] {""} ;
         T000I2_n457FacturadosCiudad = new bool[] {false} ;
         T000I2_A458FacturadosDireccion = new string[] {""} ;
         T000I2_n458FacturadosDireccion = new bool[] {false} ;
         T000I2_A351FacturadosPais = new string[] {""} ;
         T000I2_A276FacturadosMarca = new string[] {""} ;
         T000I2_n276FacturadosMarca = new bool[] {false} ;
         // T000I15 has the same MarcaName layout as T000I5 and T000I8.
         T000I15_A352FacturadosMarcaName = new string[] {""} ;
         T000I15_n352FacturadosMarcaName = new bool[] {false} ;
         T000I16_A351FacturadosPais = new string[] {""} ;
         T000I16_A287FacturadosCHASIS = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // T000I17 holds the country column alone, the same shape as T000I4 and T000I7.
         T000I17_A351FacturadosPais = new string[] {""} ;
         // The ZZ-prefixed fields get the same blank or MinValue starting values as the matching Z
         // and A fields. The exception is ZZ351 country: it stays "" while the Z and A country
         // fields become "CL" at the end.
         Z353FacturadosMes = "";
         ZZ351FacturadosPais = "";
         ZZ287FacturadosCHASIS = "";
         ZZ277FacturadosComision = "";
         ZZ285FacturadosCodColor = "";
         ZZ278FacturadosCodDealer = "";
         ZZ283FacturadosCodigoModelo = "";
         ZZ286FacturadosColor = "";
         ZZ280FacturadosDealer = "";
         ZZ281FacturadosFactura = "";
         ZZ294FacturadosFacturaFabrica = "";
         ZZ293FacturadosFechaFabrica = DateTime.MinValue;
         ZZ282FacturadosFechaFactura = DateTime.MinValue;
         ZZ292FacturadosForum = "";
         ZZ276FacturadosMarca = "";
         ZZ284FacturadosModelo = "";
         ZZ288FacturadosMotor = "";
         ZZ456FacturadosCliente = "";
         ZZ457FacturadosCiudad = "";
         ZZ458FacturadosDireccion = "";
         ZZ352FacturadosMarcaName = "";
         ZZ353FacturadosMes = "";
         // The provider receives sixteen buffer groups in one outer array, with no names attached.
         // Each group's position in the outer array, and the column order inside it, are all that
         // pair it with a statement in facturados__default. Worked through: T000I2 is at index 0
         // and T000I17 at index 15. The three empty groups at indexes 10 to 12 fill the places
         // between T000I11 (index 9) and T000I15 (index 13), so every T000In sits at index n minus
         // 2. Removing an empty group would shift every later group onto the wrong statement.
         pr_default = new DataStoreProvider(context, new facturados__default(),
            new Object[][] {
                new Object[] {
               T000I2_A287FacturadosCHASIS, T000I2_A277FacturadosComision, T000I2_n277FacturadosComision, T000I2_A285FacturadosCodColor, T000I2_n285FacturadosCodColor, T000I2_A278FacturadosCodDealer, T000I2_n278FacturadosCodDealer, T000I2_A283FacturadosCodigoModelo, T000I2_n283FacturadosCodigoModelo, T000I2_A286FacturadosColor,
               T000I2_n286FacturadosColor, T000I2_A280FacturadosDealer, T000I2_n280FacturadosDealer, T000I2_A281FacturadosFactura, T000I2_n281FacturadosFactura, T000I2_A294FacturadosFacturaFabrica, T000I2_n294FacturadosFacturaFabrica, T000I2_A293FacturadosFechaFabrica, T000I2_n293FacturadosFechaFabrica, T000I2_A282FacturadosFechaFactura,
               T000I2_n282FacturadosFechaFactura, T000I2_A292FacturadosForum, T000I2_n292FacturadosForum, T000I2_A291FacturadosHomologado, T000I2_n291FacturadosHomologado, T000I2_A284FacturadosModelo, T000I2_n284FacturadosModelo, T000I2_A288FacturadosMotor, T000I2_n288FacturadosMotor, T000I2_A279FacturadosRutDealer,
               T000I2_n279FacturadosRutDealer, T000I2_A290FacturadosValorAproximado, T000I2_n290FacturadosValorAproximado, T000I2_A295FacturadosValorFB, T000I2_n295FacturadosValorFB, T000I2_A289FacturadosYearVechiculo, T000I2_n289FacturadosYearVechiculo, T000I2_A456FacturadosCliente, T000I2_n456FacturadosCliente, T000I2_A457FacturadosCiudad,
               T000I2_n457FacturadosCiudad, T000I2_A458FacturadosDireccion, T000I2_n458FacturadosDireccion, T000I2_A351FacturadosPais, T000I2_A276FacturadosMarca, T000I2_n276FacturadosMarca
               }
               , new Object[] {
               T000I3_A287FacturadosCHASIS, T000I3_A277FacturadosComision, T000I3_n277FacturadosComision, T000I3_A285FacturadosCodColor, T000I3_n285FacturadosCodColor, T000I3_A278FacturadosCodDealer, T000I3_n278FacturadosCodDealer, T000I3_A283FacturadosCodigoModelo, T000I3_n283FacturadosCodigoModelo, T000I3_A286FacturadosColor,
               T000I3_n286FacturadosColor, T000I3_A280FacturadosDealer, T000I3_n280FacturadosDealer, T000I3_A281FacturadosFactura, T000I3_n281FacturadosFactura, T000I3_A294FacturadosFacturaFabrica, T000I3_n294FacturadosFacturaFabrica, T000I3_A293FacturadosFechaFabrica, T000I3_n293FacturadosFechaFabrica, T000I3_A282FacturadosFechaFactura,
               T000I3_n282FacturadosFechaFactura, T000I3_A292FacturadosForum, T000I3_n292FacturadosForum, T000I3_A291FacturadosHomologado, T000I3_n291FacturadosHomologado, T000I3_A284FacturadosModelo, T000I3_n284FacturadosModelo, T000I3_A288FacturadosMotor, T000I3_n288FacturadosMotor, T000I3_A279FacturadosRutDealer,
               T000I3_n279FacturadosRutDealer, T000I3_A290FacturadosValorAproximado, T000I3_n290FacturadosValorAproximado, T000I3_A295FacturadosValorFB, T000I3_n295FacturadosValorFB, T000I3_A289FacturadosYearVechiculo, T000I3_n289FacturadosYearVechiculo, T000I3_A456FacturadosCliente, T000I3_n456FacturadosCliente, T000I3_A457FacturadosCiudad,
               T000I3_n457FacturadosCiudad, T000I3_A458FacturadosDireccion, T000I3_n458FacturadosDireccion, T000I3_A351FacturadosPais, T000I3_A276FacturadosMarca, T000I3_n276FacturadosMarca
               }
               , new Object[] {
               T000I4_A351FacturadosPais
               }
               , new Object[] {
               T000I5_A352FacturadosMarcaName, T000I5_n352FacturadosMarcaName
               }
               , new Object[] {
               T000I6_A287FacturadosCHASIS, T000I6_A277FacturadosComision, T000I6_n277FacturadosComision, T000I6_A285FacturadosCodColor, T000I6_n285FacturadosCodColor, T000I6_A278FacturadosCodDealer, T000I6_n278FacturadosCodDealer, T000I6_A283FacturadosCodigoModelo, T000I6_n283FacturadosCodigoModelo, T000I6_A286FacturadosColor,
               T000I6_n286FacturadosColor, T000I6_A280FacturadosDealer, T000I6_n280FacturadosDealer, T000I6_A281FacturadosFactura, T000I6_n281FacturadosFactura, T000I6_A294FacturadosFacturaFabrica, T000I6_n294FacturadosFacturaFabrica, T000I6_A293FacturadosFechaFabrica, T000I6_n293FacturadosFechaFabrica, T000I6_A282FacturadosFechaFactura,
               T000I6_n282FacturadosFechaFactura, T000I6_A292FacturadosForum, T000I6_n292FacturadosForum, T000I6_A291FacturadosHomologado, T000I6_n291FacturadosHomologado, T000I6_A352FacturadosMarcaName, T000I6_n352FacturadosMarcaName, T000I6_A284FacturadosModelo, T000I6_n284FacturadosModelo, T000I6_A288FacturadosMotor,
               T000I6_n288FacturadosMotor, T000I6_A279FacturadosRutDealer, T000I6_n279FacturadosRutDealer, T000I6_A290FacturadosValorAproximado, T000I6_n290FacturadosValorAproximado, T000I6_A295FacturadosValorFB, T000I6_n295FacturadosValorFB, T000I6_A289FacturadosYearVechiculo, T000I6_n289FacturadosYearVechiculo, T000I6_A456FacturadosCliente,
               T000I6_n456FacturadosCliente, T000I6_A457FacturadosCiudad, T000I6_n457FacturadosCiudad, T000I6_A458FacturadosDireccion, T000I6_n458FacturadosDireccion, T000I6_A351FacturadosPais, T000I6_A276FacturadosMarca, T000I6_n276FacturadosMarca
               }
               , new Object[] {
               T000I7_A351FacturadosPais
               }
               , new Object[] {
               T000I8_A352FacturadosMarcaName, T000I8_n352FacturadosMarcaName
               }
               , new Object[] {
               T000I9_A351FacturadosPais, T000I9_A287FacturadosCHASIS
               }
               , new Object[] {
               T000I10_A351FacturadosPais, T000I10_A287FacturadosCHASIS
               }
               , new Object[] {
               T000I11_A351FacturadosPais, T000I11_A287FacturadosCHASIS
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000I15_A352FacturadosMarcaName, T000I15_n352FacturadosMarcaName
               }
               , new Object[] {
               T000I16_A351FacturadosPais, T000I16_A287FacturadosCHASIS
               }
               , new Object[] {
               T000I17_A351FacturadosPais
               }
            }
         );
         // Country is set to "CL" only after the provider is built, overriding the "" assigned
         // earlier to both Z351 and A351. The two therefore start equal, while ZZ351 and the
         // country buffer arrays still hold "".
         Z351FacturadosPais = "CL";
         A351FacturadosPais = "CL";
      }

   }

}
