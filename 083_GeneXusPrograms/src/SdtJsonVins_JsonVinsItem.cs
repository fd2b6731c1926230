// Structured data type JsonVins.JsonVinsItem: the schedule service's answer for one VIN of a
// statusVin request (its last state and when, the scheduling type, the extreme end date and
// the yard place), as pjsonestado reads it and plog_pasovin applies it.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [XmlRoot(ElementName = "JsonVinsItem")]
   [Serializable]
   public class SdtJsonVins_JsonVinsItem : GxUserType
   {
      public SdtJsonVins_JsonVinsItem( )
      {
         initialize();
      }

      public SdtJsonVins_JsonVinsItem( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "vin")]
      public string gxTpr_Vin
      {
         get { return gxTv_SdtJsonVins_JsonVinsItem_Vin; }
         set { gxTv_SdtJsonVins_JsonVinsItem_Vin = value; }
      }

      [XmlElement(ElementName = "ultimoEstado")]
      public string gxTpr_Ultimoestado
      {
         get { return gxTv_SdtJsonVins_JsonVinsItem_Ultimoestado; }
         set { gxTv_SdtJsonVins_JsonVinsItem_Ultimoestado = value; }
      }

      [XmlElement(ElementName = "fechaUltimoEstado")]
      public DateTime gxTpr_Fechaultimoestado
      {
         get { return gxTv_SdtJsonVins_JsonVinsItem_Fechaultimoestado; }
         set { gxTv_SdtJsonVins_JsonVinsItem_Fechaultimoestado = value; }
      }

      [XmlElement(ElementName = "tipoAgendamiento")]
      public string gxTpr_Tipoagendamiento
      {
         get { return gxTv_SdtJsonVins_JsonVinsItem_Tipoagendamiento; }
         set { gxTv_SdtJsonVins_JsonVinsItem_Tipoagendamiento = value; }
      }

      [XmlElement(ElementName = "fechaFinExtrema")]
      public DateTime gxTpr_Fechafinextrema
      {
         get { return gxTv_SdtJsonVins_JsonVinsItem_Fechafinextrema; }
         set { gxTv_SdtJsonVins_JsonVinsItem_Fechafinextrema = value; }
      }

      [XmlElement(ElementName = "zona")]
      public string gxTpr_Zona
      {
         get { return gxTv_SdtJsonVins_JsonVinsItem_Zona; }
         set { gxTv_SdtJsonVins_JsonVinsItem_Zona = value; }
      }

      [XmlElement(ElementName = "calle")]
      public string gxTpr_Calle
      {
         get { return gxTv_SdtJsonVins_JsonVinsItem_Calle; }
         set { gxTv_SdtJsonVins_JsonVinsItem_Calle = value; }
      }

      [XmlElement(ElementName = "posicion")]
      public string gxTpr_Posicion
      {
         get { return gxTv_SdtJsonVins_JsonVinsItem_Posicion; }
         set { gxTv_SdtJsonVins_JsonVinsItem_Posicion = value; }
      }

      [XmlElement(ElementName = "estadoGP")]
      public string gxTpr_Estadogp
      {
         get { return gxTv_SdtJsonVins_JsonVinsItem_Estadogp; }
         set { gxTv_SdtJsonVins_JsonVinsItem_Estadogp = value; }
      }

      public override void initialize( )
      {
         gxTv_SdtJsonVins_JsonVinsItem_Vin = "";
         gxTv_SdtJsonVins_JsonVinsItem_Ultimoestado = "";
         gxTv_SdtJsonVins_JsonVinsItem_Fechaultimoestado = DateTime.MinValue;
         gxTv_SdtJsonVins_JsonVinsItem_Tipoagendamiento = "";
         gxTv_SdtJsonVins_JsonVinsItem_Fechafinextrema = DateTime.MinValue;
         gxTv_SdtJsonVins_JsonVinsItem_Zona = "";
         gxTv_SdtJsonVins_JsonVinsItem_Calle = "";
         gxTv_SdtJsonVins_JsonVinsItem_Posicion = "";
         gxTv_SdtJsonVins_JsonVinsItem_Estadogp = "";
      }

      protected string gxTv_SdtJsonVins_JsonVinsItem_Vin ;
      protected string gxTv_SdtJsonVins_JsonVinsItem_Ultimoestado ;
      protected DateTime gxTv_SdtJsonVins_JsonVinsItem_Fechaultimoestado ;
      protected string gxTv_SdtJsonVins_JsonVinsItem_Tipoagendamiento ;
      protected DateTime gxTv_SdtJsonVins_JsonVinsItem_Fechafinextrema ;
      protected string gxTv_SdtJsonVins_JsonVinsItem_Zona ;
      protected string gxTv_SdtJsonVins_JsonVinsItem_Calle ;
      protected string gxTv_SdtJsonVins_JsonVinsItem_Posicion ;
      protected string gxTv_SdtJsonVins_JsonVinsItem_Estadogp ;
   }
}
