// One line of the dealer management report (DMR): the counters of a model, or of a model
// group, for one dealer. Built by pdmr_hdl, summed and written out by aedmr_hdl.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// XmlRoot sets the element name used when an item is the root of a serialized document, and
   /// XmlType gives the type name and namespace XmlSerializer uses for it; changing either changes
   /// the XML written and the XML that can be read back.
   /// </summary>
   [XmlRoot(ElementName = "SdtDMR_ccsItem" )]
   [XmlType(TypeName = "SdtDMR_ccsItem" , Namespace = "EvvorioReport" )]
   [Serializable]
   public class SdtSdtDMR_ccs_SdtDMR_ccsItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor to create items while reading;
      /// running initialize here means the five string fields start as empty strings, while every
      /// short and decimal field starts at the C# default of 0.
      /// </summary>
      public SdtSdtDMR_ccs_SdtDMR_ccsItem( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The context goes to the GxUserType base constructor, which runs before this body, so
      /// initialize sets the string fields only after the base is set up.
      /// </summary>
      public SdtSdtDMR_ccs_SdtDMR_ccsItem( IGxContext context ) : base( context)
      {
         initialize();
      }

      /// <summary>
      /// Each property only reads or writes its protected field, with no checks or conversion; the
      /// ElementName, not the C# name, is what appears in the XML, so a property can be renamed
      /// freely but changing an ElementName breaks XML already produced.
      /// </summary>
      [XmlElement(ElementName = "HDL")]
      public string gxTpr_Hdl
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Hdl ; }
         // A null assigned here is stored as null, and XmlSerializer leaves out string elements
         // whose value is null, so HDL would then be missing from the output instead of written
         // empty.
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Hdl = value; }
      }

      /// <summary>
      /// Element names are matched case-sensitively when XML is read, so spellings such as
      /// tbModGrup_A and teModCode_B must be kept exactly, underscore and capitals included.
      /// </summary>
      [XmlElement(ElementName = "tbModGrup_A")]
      public string gxTpr_Tbmodgrup_a
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Tbmodgrup_a ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Tbmodgrup_a = value; }
      }

      [XmlElement(ElementName = "teModCode_B")]
      public string gxTpr_Temodcode_b
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Temodcode_b ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Temodcode_b = value; }
      }

      [XmlElement(ElementName = "teModDescription")]
      public string gxTpr_Temoddescription
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Temoddescription ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Temoddescription = value; }
      }

      [XmlElement(ElementName = "tbModGrupName")]
      public string gxTpr_Tbmodgrupname
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Tbmodgrupname ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Tbmodgrupname = value; }
      }

      /// <summary>
      /// tbModOrden and tbModGrupMetaOrder are shorts, so each holds -32768 to 32767 and reads 0
      /// until set.
      /// </summary>
      [XmlElement(ElementName = "tbModOrden")]
      public short gxTpr_Tbmodorden
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Tbmodorden ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Tbmodorden = value; }
      }

      [XmlElement(ElementName = "tbModGrupMetaOrder")]
      public short gxTpr_Tbmodgrupmetaorder
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Tbmodgrupmetaorder ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Tbmodgrupmetaorder = value; }
      }

      /// <summary>
      /// D and the following one- and two-letter properties are plain shorts written under the
      /// element name given; each setter accepts any value in the short range, negatives included.
      /// </summary>
      [XmlElement(ElementName = "D")]
      public short gxTpr_D
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_D ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_D = value; }
      }

      [XmlElement(ElementName = "E")]
      public short gxTpr_E
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_E ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_E = value; }
      }

      [XmlElement(ElementName = "F")]
      public short gxTpr_F
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_F ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_F = value; }
      }

      [XmlElement(ElementName = "G")]
      public short gxTpr_G
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_G ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_G = value; }
      }

      [XmlElement(ElementName = "H")]
      public short gxTpr_H
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_H ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_H = value; }
      }

      [XmlElement(ElementName = "I")]
      public short gxTpr_I
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_I ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_I = value; }
      }

      /// <summary>
      /// J and AK are the only decimal properties; a fractional value cannot go into the short
      /// properties without an explicit cast, which drops the fraction, so (short)2.7m gives 2.
      /// </summary>
      [XmlElement(ElementName = "J")]
      public decimal gxTpr_J
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_J ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_J = value; }
      }

      [XmlElement(ElementName = "K")]
      public short gxTpr_K
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_K ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_K = value; }
      }

      [XmlElement(ElementName = "L")]
      public short gxTpr_L
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_L ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_L = value; }
      }

      [XmlElement(ElementName = "M")]
      public short gxTpr_M
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_M ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_M = value; }
      }

      [XmlElement(ElementName = "N")]
      public short gxTpr_N
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_N ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_N = value; }
      }

      [XmlElement(ElementName = "O")]
      public short gxTpr_O
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_O ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_O = value; }
      }

      [XmlElement(ElementName = "P")]
      public short gxTpr_P
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_P ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_P = value; }
      }

      [XmlElement(ElementName = "Q")]
      public short gxTpr_Q
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Q ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Q = value; }
      }

      [XmlElement(ElementName = "R")]
      public short gxTpr_R
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_R ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_R = value; }
      }

      [XmlElement(ElementName = "S")]
      public short gxTpr_S
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_S ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_S = value; }
      }

      [XmlElement(ElementName = "T")]
      public short gxTpr_T
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_T ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_T = value; }
      }

      [XmlElement(ElementName = "U")]
      public short gxTpr_U
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_U ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_U = value; }
      }

      /// <summary>
      /// There are no V, W or X properties, so Y follows U; XmlSerializer skips elements it has no
      /// member for, so such elements in incoming XML would be ignored rather than raise an error.
      /// </summary>
      [XmlElement(ElementName = "Y")]
      public short gxTpr_Y
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Y ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Y = value; }
      }

      [XmlElement(ElementName = "Z")]
      public short gxTpr_Z
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Z ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Z = value; }
      }

      [XmlElement(ElementName = "AA")]
      public short gxTpr_Aa
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Aa ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Aa = value; }
      }

      /// <summary>
      /// AAI has its own field and element, separate from AA, so setting one never changes the
      /// other; the same holds for ABI and AB.
      /// </summary>
      [XmlElement(ElementName = "AAI")]
      public short gxTpr_Aai
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Aai ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Aai = value; }
      }

      [XmlElement(ElementName = "AB")]
      public short gxTpr_Ab
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ab ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ab = value; }
      }

      [XmlElement(ElementName = "ABI")]
      public short gxTpr_Abi
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Abi ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Abi = value; }
      }

      [XmlElement(ElementName = "AC")]
      public short gxTpr_Ac
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ac ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ac = value; }
      }

      [XmlElement(ElementName = "AD")]
      public short gxTpr_Ad
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ad ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ad = value; }
      }

      [XmlElement(ElementName = "AE")]
      public short gxTpr_Ae
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ae ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ae = value; }
      }

      [XmlElement(ElementName = "AF")]
      public short gxTpr_Af
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Af ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Af = value; }
      }

      [XmlElement(ElementName = "AG")]
      public short gxTpr_Ag
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ag ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ag = value; }
      }

      [XmlElement(ElementName = "AH")]
      public short gxTpr_Ah
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ah ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ah = value; }
      }

      [XmlElement(ElementName = "AI")]
      public short gxTpr_Ai
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ai ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ai = value; }
      }

      [XmlElement(ElementName = "AJ")]
      public short gxTpr_Aj
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Aj ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Aj = value; }
      }

      /// <summary>
      /// AK, like J, is decimal and so keeps the fractions that the short properties cannot; it
      /// starts at 0.
      /// </summary>
      [XmlElement(ElementName = "AK")]
      public decimal gxTpr_Ak
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ak ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ak = value; }
      }

      [XmlElement(ElementName = "AM")]
      public short gxTpr_Am
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Am ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Am = value; }
      }

      /// <summary>
      /// AN is the last property; adding another element means adding both a property with its
      /// XmlElement name and a backing field below, since each property stores only into its own
      /// field.
      /// </summary>
      [XmlElement(ElementName = "AN")]
      public short gxTpr_An
      {
         get { return gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_An ; }
         set { gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_An = value; }
      }

      /// <summary>
      /// Overrides the GxUserType hook that both constructors call; it resets only the five string
      /// fields to empty, so calling it again on a filled item leaves every short and decimal as it
      /// was: with D set to 5, initialize() keeps D at 5 while HDL becomes empty.
      /// </summary>
      public override void initialize( )
      {
         // Starting the strings empty rather than null makes a new item write empty HDL,
         // tbModGrup_A, teModCode_B, teModDescription and tbModGrupName elements instead of
         // omitting them.
         gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Hdl = "";
         gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Tbmodgrup_a = "";
         gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Temodcode_b = "";
         gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Temoddescription = "";
         gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Tbmodgrupname = "";
      }

      /// <summary>
      /// XmlSerializer handles only public members, so these protected fields reach the XML through
      /// the public properties above, and a derived class may change them without going through the
      /// setters.
      /// </summary>
      protected string gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Hdl ;
      protected string gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Tbmodgrup_a ;
      protected string gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Temodcode_b ;
      protected string gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Temoddescription ;
      protected string gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Tbmodgrupname ;
      /// <summary>
      /// None of the numeric fields is touched by initialize, so a new item relies on the C#
      /// default of 0 for each.
      /// </summary>
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Tbmodorden ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Tbmodgrupmetaorder ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_D ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_E ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_F ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_G ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_H ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_I ;
      /// <summary>
      /// J's field is decimal like its property; a decimal field cannot be returned from a short
      /// property without an explicit cast, so the two types must change together.
      /// </summary>
      protected decimal gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_J ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_K ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_L ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_M ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_N ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_O ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_P ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Q ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_R ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_S ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_T ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_U ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Y ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Z ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Aa ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Aai ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ab ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Abi ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ac ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ad ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ae ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Af ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ag ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ah ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ai ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Aj ;
      protected decimal gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Ak ;
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_Am ;
      /// <summary>
      /// XmlSerializer writes value-type properties such as AN even when they are 0, so a new item
      /// shows AN as 0 rather than leaving the element out as it does for null strings.
      /// </summary>
      protected short gxTv_SdtSdtDMR_ccs_SdtDMR_ccsItem_An ;
   }

}
