/*
 * Parses a delivery-order XML file into one header object and a list of vehicle items, then sends
 * those items on as JSON. Colour descriptions come from S171 and dealer data from S211 while each
 * item is read. The kept items are written into a hand-built JSON document. When AV64ParUsaWS is
 * "S", that JSON is POSTed and the per-chassis response is checked; otherwise the items are only
 * listed locally. Along the way, events are logged through parchivoevento using the shared
 * country, line and file-name fields. Results leave through fields: AV116TextoXml (a
 * "<BR>"-separated list), AV117TextoXmlArc (an XML dump) and the AV180Sw flag.
 */
using System ;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Programs ;
 using System.Diagnostics ;
namespace GeneXus.Programs {
public partial class abravarexenvioschpost : GXProcedure
{
   /// <summary>
   /// Runs the whole read, build and send sequence for the file named by AV30Destino. The header,
   /// the detail and the item collection are created anew on each run, so items from an earlier
   /// call are not carried into this one.
   /// </summary>
   protected void S201( )
   {
      /* 'GENERA' Routine */
      returnInSub = false;
      AV80SchDO_Cab = new SdtschDO_Cab(context);
      AV81SchDO_Det = new SdtschDO_Det(context);
      AV21cSchDO_Det = new GXBaseCollection<SdtschDO_Det>( context, "DO_Det", "http://sistema.privotro.example/Interfaces/");
      AV119XMLReader.Open(AV30Destino);
      // A blank AV167Enco falls back to UTF-8; any other value is trimmed and used as the document
      // encoding.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV167Enco)) )
      {
         AV119XMLReader.SetDocumentEncoding("UTF-8");
      }
      else
      {
         AV119XMLReader.SetDocumentEncoding(StringUtil.Trim( AV167Enco));
      }
      // Moves the reader to the Head element; the following Read steps onto its first child, which
      // the header checks below inspect.
      AV119XMLReader.ReadType(1, "Head");
      AV119XMLReader.Read();
      // Header fields are matched case-insensitively and in a fixed order, and each match consumes
      // its node with Read. A missing field leaves the reader on the next name, so the later
      // checks still see it. A field that comes earlier than its expected place is passed over: if
      // ForwarderNr came before ImporterNr, ImporterNr would not be stored.
      if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ImporterNr")) == 0 )
      {
         AV80SchDO_Cab.gxTpr_Importernr = StringUtil.Trim( AV119XMLReader.Value);
         AV119XMLReader.Read();
      }
      if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ForwarderNr")) == 0 )
      {
         AV80SchDO_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV119XMLReader.Value);
         AV119XMLReader.Read();
      }
      if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "RecordType")) == 0 )
      {
         AV80SchDO_Cab.gxTpr_Recordtype = StringUtil.Trim( AV119XMLReader.Value);
         AV119XMLReader.Read();
      }
      if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Filename")) == 0 )
      {
         AV80SchDO_Cab.gxTpr_Filename = StringUtil.Trim( AV119XMLReader.Value);
         // The file name is also kept in AV37Filename, apart from the header object.
         AV37Filename = StringUtil.Trim( AV119XMLReader.Value);
         AV119XMLReader.Read();
      }
      AV119XMLReader.Read();
      // One pass of this loop handles one Item. The loop ends when the reader stands on an Items
      // node or reaches end of file.
      while ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 && AV119XMLReader.EOF == 0 )
      {
         AV81SchDO_Det = new SdtschDO_Det(context) ;
         if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 )
         {
            AV119XMLReader.Read();
         }
         // Both dealer values are reset for every item, so a code from one item cannot drive S211
         // for the next.
         AV28DealerCode = "";
         AV29DealerOwnerNr = "";
         // Reads the children of one item until the reader reaches an Item or Items node. The
         // value is captured before the name checks below, so each check uses the value of the
         // node the reader is on.
         while ( ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Item")) != 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 ) && AV119XMLReader.EOF == 0 )
         {
            AV65Paso = StringUtil.Trim( AV119XMLReader.Value);
            // Every field value is trimmed and each "|" is turned into "&", so "A|B" is stored as
            // "A&B".
            AV65Paso = StringUtil.StringReplace( AV65Paso, "|", "&");
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Brand")) == 0 )
            {
               AV81SchDO_Det.gxTpr_Brand = StringUtil.Trim( AV65Paso);
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ChassisNr")) == 0 )
            {
               // The chassis number is upper-cased and also copied to AV66Sch_Vin.
               AV81SchDO_Det.gxTpr_Chassisnr = StringUtil.Upper( StringUtil.Trim( AV65Paso));
               AV66Sch_Vin = StringUtil.Upper( StringUtil.Trim( AV65Paso));
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CommNr")) == 0 )
            {
               AV81SchDO_Det.gxTpr_Commnr = StringUtil.Trim( AV65Paso);
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CommYear")) == 0 )
            {
               AV81SchDO_Det.gxTpr_Commyear = StringUtil.Trim( AV65Paso);
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CustomerFlag")) == 0 )
            {
               AV81SchDO_Det.gxTpr_Customerflag = StringUtil.Trim( AV65Paso);
            }
            // DealerFrom is read as a nested block. It stops at the DealerFrom end node, at a
            // DealerTo node or at end of file; the item loop's own Read then moves past that stop
            // node.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DealerFrom")) == 0 )
            {
               AV119XMLReader.Read();
               while ( ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DealerFrom")) != 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DealerTo")) != 0 ) && AV119XMLReader.EOF == 0 )
               {
                  AV65Paso = StringUtil.Trim( AV119XMLReader.Value);
                  AV65Paso = StringUtil.StringReplace( AV65Paso, "|", "&");
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Country")) == 0 )
                  {
                     AV81SchDO_Det.gxTpr_Dealerfrom.gxTpr_Country = StringUtil.Trim( AV65Paso);
                  }
                  // A blank DealerCode is ignored, so the field is set only from a non-empty code.
                  if ( ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DealerCode")) == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV65Paso))) )
                  {
                     AV81SchDO_Det.gxTpr_Dealerfrom.gxTpr_Dealercode = StringUtil.Trim( AV65Paso);
                  }
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Name")) == 0 )
                  {
                     AV81SchDO_Det.gxTpr_Dealerfrom.gxTpr_Name = StringUtil.Trim( AV65Paso);
                  }
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Name2")) == 0 )
                  {
                     AV81SchDO_Det.gxTpr_Dealerfrom.gxTpr_Name2 = StringUtil.Trim( AV65Paso);
                  }
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Street")) == 0 )
                  {
                     AV81SchDO_Det.gxTpr_Dealerfrom.gxTpr_Street = StringUtil.Trim( AV65Paso);
                  }
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Town")) == 0 )
                  {
                     AV81SchDO_Det.gxTpr_Dealerfrom.gxTpr_Town = StringUtil.Trim( AV65Paso);
                  }
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ZIP")) == 0 )
                  {
                     AV81SchDO_Det.gxTpr_Dealerfrom.gxTpr_Zip = StringUtil.Trim( AV65Paso);
                  }
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DealerFrom")) != 0 )
                  {
                     AV119XMLReader.Read();
                  }
               }
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DealerOwnerNr")) == 0 )
            {
               AV81SchDO_Det.gxTpr_Dealerownernr = StringUtil.Trim( AV65Paso);
               AV29DealerOwnerNr = StringUtil.Trim( AV65Paso);
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "RealDealerNr")) == 0 )
            {
               AV81SchDO_Det.gxTpr_Realdealernr = StringUtil.Trim( AV65Paso);
            }
            // The DealerTo block ends at its end node or at DetectFlag. AV168CodigoColor is
            // cleared here, before any ColorCode that follows in the item.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DealerTo")) == 0 )
            {
               AV119XMLReader.Read();
               AV168CodigoColor = "";
               while ( ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DealerTo")) != 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DetectFlag")) != 0 ) && AV119XMLReader.EOF == 0 )
               {
                  AV65Paso = StringUtil.Trim( AV119XMLReader.Value);
                  AV65Paso = StringUtil.StringReplace( AV65Paso, "|", "&");
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Country")) == 0 )
                  {
                     AV81SchDO_Det.gxTpr_Dealerto.gxTpr_Country = StringUtil.Trim( AV65Paso);
                  }
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Name")) == 0 )
                  {
                     AV81SchDO_Det.gxTpr_Dealerto.gxTpr_Name = StringUtil.Trim( AV65Paso);
                  }
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Name2")) == 0 )
                  {
                     AV81SchDO_Det.gxTpr_Dealerto.gxTpr_Name2 = StringUtil.Trim( AV65Paso);
                  }
                  // A non-blank DealerTo code is also copied to AV28DealerCode, which decides
                  // after the item whether S211 runs.
                  if ( ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DealerCode")) == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV65Paso))) )
                  {
                     AV81SchDO_Det.gxTpr_Dealerto.gxTpr_Dealercode = StringUtil.Trim( AV65Paso);
                     AV28DealerCode = StringUtil.Trim( AV65Paso);
                  }
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Street")) == 0 )
                  {
                     AV81SchDO_Det.gxTpr_Dealerto.gxTpr_Street = StringUtil.Trim( AV65Paso);
                  }
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Town")) == 0 )
                  {
                     AV81SchDO_Det.gxTpr_Dealerto.gxTpr_Town = StringUtil.Trim( AV65Paso);
                  }
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ZIP")) == 0 )
                  {
                     AV81SchDO_Det.gxTpr_Dealerto.gxTpr_Zip = StringUtil.Trim( AV65Paso);
                  }
                  // Unlike the DealerFrom block, this loop reads on every pass, whatever node it
                  // is on.
                  AV119XMLReader.Read();
               }
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DesiredDeliveryDate")) == 0 )
            {
               AV81SchDO_Det.gxTpr_Desireddeliverydate = StringUtil.Trim( AV65Paso);
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ModelCode")) == 0 )
            {
               AV81SchDO_Det.gxTpr_Modelcode = StringUtil.Trim( AV65Paso);
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ForwarderKey")) == 0 )
            {
               AV81SchDO_Det.gxTpr_Forwarderkey = StringUtil.Trim( AV65Paso);
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "OrderNr")) == 0 )
            {
               AV81SchDO_Det.gxTpr_Ordernr = StringUtil.Trim( AV65Paso);
            }
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ColorCode")) == 0 )
            {
               AV81SchDO_Det.gxTpr_Colorcode = StringUtil.Trim( AV65Paso);
               // S171 is handed the code through AV168CodigoColor, and its result is read back
               // from AV169DescripcionColor into the colour description.
               AV168CodigoColor = AV65Paso;
               /* Execute user subroutine: S171 */
               S171 ();
               // If S171 sets returnInSub, this routine stops at once and the rest of the file is
               // not parsed.
               if (returnInSub) return;
               AV81SchDO_Det.gxTpr_Colordesc = StringUtil.Trim( AV169DescripcionColor);
            }
            // Any earlier activities on the item are cleared. Each Activity child then becomes a
            // new SdtschDO_Activities, filled from ActCode and CostHolder until the Activity end
            // node, and is appended.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Activities")) == 0 )
            {
               /* Optimized group. */
               AV81SchDO_Det.gxTpr_Activities.Clear();
               /* End optimized group. */
               AV119XMLReader.Read();
               while ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Activities")) != 0 && AV119XMLReader.EOF == 0 )
               {
                  AV65Paso = StringUtil.Trim( AV119XMLReader.Value);
                  AV65Paso = StringUtil.StringReplace( AV65Paso, "|", "&");
                  if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Activity")) == 0 )
                  {
                     AV119XMLReader.Read();
                     AV79SchDO_Activities = new SdtschDO_Activities(context) ;
                     while ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Activity")) != 0 && AV119XMLReader.EOF == 0 )
                     {
                        AV65Paso = StringUtil.Trim( AV119XMLReader.Value);
                        AV65Paso = StringUtil.StringReplace( AV65Paso, "|", "&");
                        if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ActCode")) == 0 )
                        {
                           AV79SchDO_Activities.gxTpr_Activity.gxTpr_Actcode = StringUtil.Trim( AV65Paso);
                        }
                        if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CostHolder")) == 0 )
                        {
                           AV79SchDO_Activities.gxTpr_Activity.gxTpr_Costholder = StringUtil.Trim( AV65Paso);
                        }
                        AV119XMLReader.Read();
                     }
                     AV81SchDO_Det.gxTpr_Activities.Add(AV79SchDO_Activities, 0);
                  }
                  AV119XMLReader.Read();
               }
            }
            // Advances the item's field loop by one node after every name check above has had its
            // chance.
            AV119XMLReader.Read();
         }
         // S211 runs when at least one of the two dealer values is non-blank. If only the owner
         // number is present, it is copied into the dealer code first: an owner number "123" with
         // no DealerTo code gives AV28DealerCode "123".
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV29DealerOwnerNr)) && String.IsNullOrEmpty(StringUtil.RTrim( AV28DealerCode))) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28DealerCode)) )
            {
               AV28DealerCode = AV29DealerOwnerNr;
            }
            /* Execute user subroutine: S211 */
            S211 ();
            if (returnInSub) return;
         }
         // An item is kept only if its chassis number is non-blank and is not "---". Other items
         // are parsed but dropped.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV81SchDO_Det.gxTpr_Chassisnr)) || ( StringUtil.StrCmp(AV81SchDO_Det.gxTpr_Chassisnr, "---") == 0 )) )
         {
            AV21cSchDO_Det.Add(AV81SchDO_Det, 0);
         }
      }
      AV119XMLReader.Close();
      // With no kept items, no JSON is built and AV180Sw is set to 1 at the else branch.
      if ( AV21cSchDO_Det.Count > 0 )
      {
         AV116TextoXml = "";
         AV180Sw = 0;
         // The JSON is built by string concatenation with NewLine between parts. Every value is
         // trimmed and passed through JsonText so that quotes and control characters stay valid
         // inside string literals.
         AV41Json = "{" + StringUtil.NewLine( );
         AV41Json = AV41Json + "\"cabecera\": {" + StringUtil.NewLine( );
         AV41Json = AV41Json + "\"recordType\": \"" + JsonText( StringUtil.Trim( AV80SchDO_Cab.gxTpr_Recordtype)) + "\"," + StringUtil.NewLine( );
         AV41Json = AV41Json + "\"importNr\": \"" + JsonText( StringUtil.Trim( AV80SchDO_Cab.gxTpr_Importernr)) + "\"," + StringUtil.NewLine( );
         AV41Json = AV41Json + "\"forwarderNr\": \"" + JsonText( StringUtil.Trim( AV80SchDO_Cab.gxTpr_Forwardernr)) + "\"," + StringUtil.NewLine( );
         AV41Json = AV41Json + "\"fileName\": \"" + JsonText( StringUtil.Trim( AV80SchDO_Cab.gxTpr_Filename)) + "\"" + StringUtil.NewLine( );
         AV41Json = AV41Json + "}," + StringUtil.NewLine( );
         AV41Json = AV41Json + "\"detalles\": [" + StringUtil.NewLine( );
         // AV162cantidadc holds the item count and AV163sumac counts the items written, so only
         // the last item's closing brace lacks a comma. With 3 items, the first two close with
         // "}," and the third with "}".
         AV162cantidadc = (short)(AV21cSchDO_Det.Count);
         AV163sumac = 0;
         AV81SchDO_Det = new SdtschDO_Det(context);
         AV215GXV19 = 1;
         while ( AV215GXV19 <= AV21cSchDO_Det.Count )
         {
            // Collection items are indexed from 1 up to Count.
            AV81SchDO_Det = ((SdtschDO_Det)AV21cSchDO_Det.Item(AV215GXV19));
            AV41Json = AV41Json + "{" + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"brand\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Brand)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"commYear\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Commyear)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"commNr\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Commnr)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"chassisNr\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Chassisnr)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"forwarderKey\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Forwarderkey)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"orderNr\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Ordernr)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"dealerOwnerNr\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Dealerownernr)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"realDealerNr\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Realdealernr)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"customerFlag\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Customerflag)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"modelCode\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Modelcode)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"colorCode\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Colorcode)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"colorDesc\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Colordesc)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"detectFlag\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Detectflag)) + "\"," + StringUtil.NewLine( );
            // Every item is sent with schProcesado set to false; the response reports the
            // processed state per chassis.
            AV41Json = AV41Json + "\"schProcesado\": false," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"orderRemark\":\"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Orderremark)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"dealerFrom\": {" + StringUtil.NewLine( );
            AV41Json = AV41Json + "	\"dealerCode\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Dealerfrom.gxTpr_Dealercode)) + "\"" + StringUtil.NewLine( );
            AV41Json = AV41Json + "}," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"dealerTo\": {" + StringUtil.NewLine( );
            AV41Json = AV41Json + "	\"dealerCode\": \"" + JsonText( StringUtil.Trim( AV81SchDO_Det.gxTpr_Dealerto.gxTpr_Dealercode)) + "\"" + StringUtil.NewLine( );
            AV41Json = AV41Json + "}," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"actividades\": [" + StringUtil.NewLine( );
            // Activities use the same count and counter pattern, so only the last one closes
            // without a comma. An item with no activities yields an empty "actividades" array.
            AV128cantidad = AV81SchDO_Det.gxTpr_Activities.Count;
            AV129suma = 0;
            AV79SchDO_Activities = new SdtschDO_Activities(context);
            AV216GXV20 = 1;
            while ( AV216GXV20 <= AV81SchDO_Det.gxTpr_Activities.Count )
            {
               AV79SchDO_Activities = ((SdtschDO_Activities)AV81SchDO_Det.gxTpr_Activities.Item(AV216GXV20));
               AV41Json = AV41Json + "{" + StringUtil.NewLine( );
               AV41Json = AV41Json + "	\"actCode\": \"" + JsonText( StringUtil.Trim( AV79SchDO_Activities.gxTpr_Activity.gxTpr_Actcode)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "	\"costHolder\": \"" + JsonText( StringUtil.Trim( AV79SchDO_Activities.gxTpr_Activity.gxTpr_Costholder)) + "\"" + StringUtil.NewLine( );
               AV129suma = (short)(AV129suma+1);
               if ( AV129suma == AV128cantidad )
               {
                  AV41Json = AV41Json + "}" + StringUtil.NewLine( );
               }
               else
               {
                  AV41Json = AV41Json + "}," + StringUtil.NewLine( );
               }
               AV216GXV20 = (int)(AV216GXV20+1);
            }
            AV41Json = AV41Json + "]" + StringUtil.NewLine( );
            AV163sumac = (short)(AV163sumac+1);
            if ( AV163sumac == AV162cantidadc )
            {
               AV41Json = AV41Json + "    }" + StringUtil.NewLine( );
            }
            else
            {
               AV41Json = AV41Json + "    }," + StringUtil.NewLine( );
            }
            AV215GXV19 = (int)(AV215GXV19+1);
         }
         AV41Json = AV41Json + "]" + StringUtil.NewLine( );
         AV41Json = AV41Json + "}" + StringUtil.NewLine( );
         // Only the value "S" selects the web-service path. Any other value takes the local
         // listing branch.
         if ( StringUtil.StrCmp(AV64ParUsaWS, "S") == 0 )
         {
            AV124url = "";
            // An AV122ParLocSecurity of 0 gives http and any other value gives https. Host, base
            // URL and "SetDO" are joined with no separator added, so the base URL must supply its
            // own slashes.
            if ( 0 == AV122ParLocSecurity )
            {
               AV124url = "http://";
            }
            else
            {
               AV124url = "https://";
            }
            AV124url = StringUtil.Trim( AV124url) + StringUtil.Trim( AV56ParLocHost) + StringUtil.Trim( AV55ParLocBaseUrl) + "SetDO";
            context.StatusMessage( "&URL "+AV124url);
            // The body and both headers are set on AV38httpclient before Execute. The token header
            // carries the trimmed AV126token.
            AV38httpclient.AddString(AV41Json);
            AV38httpclient.AddHeader("Content-Type", "application/json");
            AV38httpclient.AddHeader("token", StringUtil.Trim( AV126token));
            AV179ArchivoEventoMotivo = "envia POST "+StringUtil.Trim( AV124url);
            // The send is logged as an event before the request is made, with the target URL as
            // the reason.
            new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
            // When the header ForwarderNr is exactly "640", no request is made. The file line is
            // only added to AV181linea and AV180Sw is cleared.
            if ( StringUtil.StrCmp(AV80SchDO_Cab.gxTpr_Forwardernr, "640") != 0 )
            {
               AV38httpclient.Execute("POST",AV124url);
               // A non-zero ErrCode sets AV180Sw to 1 and logs two events: a fixed error text,
               // then the code with two decimals followed by the description. ErrCode 5 gives
               // "5.00 " plus the text.
               if ( AV38httpclient.ErrCode != 0 )
               {
                  context.StatusMessage( "Error DO:"+AV38httpclient.ErrDescription);
                  AV180Sw = 1;
                  GXt_char2 = "ERROR Servicio POST";
                  new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
                  AV179ArchivoEventoMotivo = StringUtil.Trim( StringUtil.Str( (decimal)(AV38httpclient.ErrCode), 10, 2))+" "+StringUtil.Trim( AV38httpclient.ErrDescription);
                  new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
               }
               else
               {
                  // The response body is parsed into AV159JsSchiDO. AV178k counts the response
                  // lines, and AV177P counts those whose schProcesado is false.
                  AV159JsSchiDO.FromJSonString(AV38httpclient.ToString(), null);
                  AV158JsSchDOitem = new SdtJsSchIDO_detallesItem(context);
                  AV129suma = 0;
                  AV177P = 0;
                  AV178k = 0;
                  AV217GXV21 = 1;
                  while ( AV217GXV21 <= AV159JsSchiDO.gxTpr_Detalles.Count )
                  {
                     AV158JsSchDOitem = ((SdtJsSchIDO_detallesItem)AV159JsSchiDO.gxTpr_Detalles.Item(AV217GXV21));
                     AV178k = (short)(AV178k+1);
                     context.StatusMessage( "DESPUES DO: "+AV158JsSchDOitem.gxTpr_Chassisnr);
                     if ( ! AV158JsSchDOitem.gxTpr_Schprocesado )
                     {
                        AV129suma = (short)(AV129suma+1);
                        // Each unprocessed chassis is appended with a zero-padded ordinal: the
                        // second such line gives "002)" plus the chassis and "<BR>".
                        AV116TextoXml = AV116TextoXml + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV129suma), 5, 0)), 3, "0") + ")" + StringUtil.Trim( AV158JsSchDOitem.gxTpr_Chassisnr) + "<BR>";
                        AV177P = (short)(AV177P+1);
                     }
                     AV217GXV21 = (int)(AV217GXV21+1);
                  }
                  // The outcome is logged as one of three cases. All lines processed and at least
                  // one line gives "POST OK". All lines unprocessed gives the all-lines error.
                  // Anything else, including an empty response, gives the some-lines error.
                  if ( AV177P == 0 && AV178k >= 1 )
                  {
                     GXt_char2 = "POST OK";
                     new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
                  }
                  else
                  {
                     if ( AV178k == AV177P && AV177P >= 1 )
                     {
                        GXt_char2 = "ERROR Falso en todas las Lineas";
                        new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
                     }
                     else
                     {
                        GXt_char1 = "ERROR Falso en algunas Lineas";
                        new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char1) ;
                     }
                  }
                  // An empty detalles list replaces AV116TextoXml with a fixed message and logs a
                  // no-response event in addition to the event above.
                  if ( AV159JsSchiDO.gxTpr_Detalles.Count == 0 )
                  {
                     AV116TextoXml = "No se proceso Respuesta por parte de Privotro<BR>";
                     context.StatusMessage( "Sin Respuesta DO ");
                     GXt_char2 = "ERROR Sin Respuesta del POST";
                     new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
                  }
                  // The response lines, not the sent items, are dumped as XML into
                  // AV117TextoXmlArc.
                  AV117TextoXmlArc = AV159JsSchiDO.gxTpr_Detalles.ToXml(false, true, "Collection", "");
               }
            }
            else
            {
               AV181linea.Add(AV176ArchivosLinea, 0);
               AV180Sw = 0;
            }
         }
         else
         {
            // In the local branch, each kept item's chassis and Schdescripcion are listed in
            // AV116TextoXml, and the sent items themselves are dumped as XML.
            AV181linea.Add(AV176ArchivosLinea, 0);
            AV81SchDO_Det = new SdtschDO_Det(context);
            AV218GXV22 = 1;
            while ( AV218GXV22 <= AV21cSchDO_Det.Count )
            {
               AV81SchDO_Det = ((SdtschDO_Det)AV21cSchDO_Det.Item(AV218GXV22));
               context.StatusMessage( "Local DO: "+AV81SchDO_Det.gxTpr_Schcode+" "+AV81SchDO_Det.gxTpr_Chassisnr);
               AV116TextoXml = AV116TextoXml + StringUtil.Trim( AV81SchDO_Det.gxTpr_Chassisnr) + " " + StringUtil.Trim( AV81SchDO_Det.gxTpr_Schdescripcion) + "<BR>";
               AV218GXV22 = (int)(AV218GXV22+1);
            }
            GXt_char2 = "Local servicio";
            new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
            AV117TextoXmlArc = AV21cSchDO_Det.ToXml(false, true, "schDO_DetCollection", "");
         }
         // The item count is formatted with Str(count, 4, 0), which pads to four characters, so 12
         // appears as "  12". The event reason also carries the trimmed AV58ParMetodo.
         context.StatusMessage( "Cantidad DO "+StringUtil.Str( (decimal)(AV21cSchDO_Det.Count), 4, 0));
         AV179ArchivoEventoMotivo = "Cantidad " + StringUtil.Trim( AV58ParMetodo) + " " + StringUtil.Str( (decimal)(AV21cSchDO_Det.Count), 4, 0);
         new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
      }
      else
      {
         AV180Sw = 1;
      }
   }

   private static string JsonText( string s )
   {
      if ( s == null )
      {
         return "";
      }
      // The builder is presized to the input length; escapes only make the output longer.
      System.Text.StringBuilder sb = new System.Text.StringBuilder( s.Length);
      foreach ( char c in s )
      {
         switch ( c )
         {
            case '"': sb.Append( "\\\""); break;
            case '\\': sb.Append( "\\\\"); break;
            case '\n': sb.Append( "\\n"); break;
            case '\r': sb.Append( "\\r"); break;
            case '\t': sb.Append( "\\t"); break;
            case '\b': sb.Append( "\\b"); break;
            case '\f': sb.Append( "\\f"); break;
            default:
               if ( c < ' ' )
               {
                  sb.Append( "\\u").Append( ((int)c).ToString( "x4"));
               }
               else
               {
                  sb.Append( c);
               }
               break;
         }
      }
      return sb.ToString();
   }

}
}
