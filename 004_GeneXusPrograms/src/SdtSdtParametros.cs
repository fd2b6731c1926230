// Structured data type SdtParametros: who is signed in. The sign-in page keeps it as XML in the
// web session value "Parametros"; the pages read the user, country, profile and access type.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Only XmlRoot is given, so the type has no namespace of its own; the XmlElement names below
   /// are what gets stored and read back, and must not change while serialized values may still be
   /// read.
   /// </summary>
   [XmlRoot(ElementName = "SdtParametros")]
   [Serializable]
   public class SdtSdtParametros : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor to create the object while reading;
      /// initialize runs so the strings start empty.
      /// </summary>
      public SdtSdtParametros( )
      {
         initialize();
      }

      public SdtSdtParametros( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "tbCountry")]
      public string gxTpr_Tbcountry
      {
         get { return gxTv_SdtSdtParametros_Tbcountry; }
         set { gxTv_SdtSdtParametros_Tbcountry = value; }
      }

      [XmlElement(ElementName = "UsrCod")]
      public string gxTpr_Usrcod
      {
         get { return gxTv_SdtSdtParametros_Usrcod; }
         set { gxTv_SdtSdtParametros_Usrcod = value; }
      }

      [XmlElement(ElementName = "UsrName")]
      public string gxTpr_Usrname
      {
         get { return gxTv_SdtSdtParametros_Usrname; }
         set { gxTv_SdtSdtParametros_Usrname = value; }
      }

      /// <summary>
      /// UsrPerfil is the only number here; as a short it holds -32768 to 32767 and reads 0 until
      /// set.
      /// </summary>
      [XmlElement(ElementName = "UsrPerfil")]
      public short gxTpr_Usrperfil
      {
         get { return gxTv_SdtSdtParametros_Usrperfil; }
         set { gxTv_SdtSdtParametros_Usrperfil = value; }
      }

      [XmlElement(ElementName = "TipoAccCod")]
      public string gxTpr_Tipoacccod
      {
         get { return gxTv_SdtSdtParametros_Tipoacccod; }
         set { gxTv_SdtSdtParametros_Tipoacccod = value; }
      }

      [XmlElement(ElementName = "UsrDealer")]
      public string gxTpr_Usrdealer
      {
         get { return gxTv_SdtSdtParametros_Usrdealer; }
         set { gxTv_SdtSdtParametros_Usrdealer = value; }
      }

      /// <summary>
      /// Resets the five strings to empty but leaves UsrPerfil alone, so calling it on a filled
      /// object keeps the profile number, e.g. 3 stays 3.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtSdtParametros_Tbcountry = "";
         gxTv_SdtSdtParametros_Usrcod = "";
         gxTv_SdtSdtParametros_Usrname = "";
         gxTv_SdtSdtParametros_Tipoacccod = "";
         gxTv_SdtSdtParametros_Usrdealer = "";
      }

      /// <summary>
      /// Protected backing fields, handled by XmlSerializer only through the public properties,
      /// which store values as given without checks.
      /// </summary>
      protected string gxTv_SdtSdtParametros_Tbcountry ;
      protected string gxTv_SdtSdtParametros_Usrcod ;
      protected string gxTv_SdtSdtParametros_Usrname ;
      protected short gxTv_SdtSdtParametros_Usrperfil ;
      protected string gxTv_SdtSdtParametros_Tipoacccod ;
      protected string gxTv_SdtSdtParametros_Usrdealer ;
   }
}
