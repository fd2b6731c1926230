/*
 * Turns three kinds of record (custom receipt "CR", damage "DA", dispo confirmation "DC") into XML
 * element lines, with one public entry point for each kind. Each entry point follows the same
 * path. It copies the header's file name, forwarder, importer and record type into shared fields
 * and calls S161. It passes the record's JSON to cargaarchivossinprocesar with flag 0 and calls
 * S111. It then walks the items, putting each element line into AV12Texto before calling S131, and
 * calls S141. Last, it copies the record into an output field and calls cargaarchivossinprocesar
 * again with an empty text and flag 1. If any of these calls leaves returnInSub set, the run stops
 * there after cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class awsarchivosxml : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction: builds its own GxContext, loads the data stores before looking up
      /// Finanzas, UserCore and Default, marks the instance as main and sets the MACOCSS theme.
      /// </summary>
      public awsarchivosxml( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Construction inside a caller's run: reuses the given context and its data stores, is not
      /// main, and neither loads data stores nor changes the theme.
      /// </summary>
      public awsarchivosxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run: initialize must come before executePrivate so the fields it prepares
      /// exist when the redirect and cleanup step runs.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run on a fresh instance: that instance gets its own context, which copies the
      /// submit configuration from this one, and it is initialized before Submit hands it to
      /// executePrivateCatch as the state object.
      /// </summary>
      public void executeSubmit( )
      {
         awsarchivosxml objawsarchivosxml;
         objawsarchivosxml = new awsarchivosxml();
         objawsarchivosxml.context.SetSubmitInitialConfig(context);
         objawsarchivosxml.initialize();
         Submit( executePrivateCatch, objawsarchivosxml);
      }

      /// <summary>
      /// Wraps the submitted run so that a failure is recorded in the event log before it
      /// propagates.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((awsarchivosxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            // Rethrowing keeps the original exception and stack trace for the caller of the
            // submitted work after the log entry is written.
            throw;
         }
      }

      /// <summary>
      /// If a redirect is pending, it is performed before cleanup.
      /// </summary>
      private void executePrivate( )
      {
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            // Clearing the location after redirecting keeps a later check from sending the same
            // redirect again.
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Entry point for a custom receipt held in AV25CR. The header values become shared fields
      /// that the S-numbered calls can read, and each item becomes an Item block with child
      /// elements.
      /// </summary>
      public void gxep_setcr( )
      {
         AV66Tipo = "CR";
         AV65Name = "CustomReceipt";
         AV69FileNamep = AV25CR.gxTpr_Head.gxTpr_Filename;
         AV15ForwarderNr = AV25CR.gxTpr_Head.gxTpr_Forwardernr;
         AV14ImporterNr = AV25CR.gxTpr_Head.gxTpr_Importernr;
         AV16RecordType = AV25CR.gxTpr_Head.gxTpr_Recordtype;
         // A true returnInSub after any call ends this entry point at once: cleanup runs, and the
         // remaining element lines and the closing flag-1 call to cargaarchivossinprocesar are
         // skipped.
         S161 ();
         if ( returnInSub )
         {
            returnInSub = true;
            cleanup();
            return;
         }
         // The full receipt, serialized to JSON, goes out with flag 0 before any XML line is
         // built. So it is passed on even if a later step stops the run.
         new cargaarchivossinprocesar(context ).execute( AV101tbCountry, AV69FileNamep, AV16RecordType, AV25CR.ToJSonString(false, true), 0) ;
         S111 ();
         if ( returnInSub )
         {
            returnInSub = true;
            cleanup();
            return;
         }
         AV60iCR = new SdtCRCustomReceipt_Head_Item(context);
         // Items are read with a 1-based index up to and including Count. An empty item list skips
         // the loop, and the run goes straight on to S141.
         AV120GXV1 = 1;
         while ( AV120GXV1 <= AV25CR.gxTpr_Head.gxTpr_Items.Count )
         {
            AV60iCR = ((SdtCRCustomReceipt_Head_Item)AV25CR.gxTpr_Head.gxTpr_Items.Item(AV120GXV1));
            // The Item opening and closing lines use AV71Tab entry 3 as prefix, and every child
            // element uses entry 4.
            AV12Texto = AV71Tab[3]+"<Item>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<Brand>"+StringUtil.Trim( AV60iCR.gxTpr_Brand)+"</Brand>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            // CommYear is written without padding. Str with length 4 and no decimals, then Trim,
            // turns 2023 into "2023" and 7 into "7".
            AV12Texto = AV71Tab[4]+"<CommYear>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV60iCR.gxTpr_Commyear), 4, 0))+"</CommYear>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            // A CommNr of 0 leaves the element out. Other values are zero-filled to 7 digits, so
            // 4521 becomes "0004521".
            if ( AV60iCR.gxTpr_Commnr != 0 )
            {
               AV12Texto = AV71Tab[4]+"<CommNr>"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV60iCR.gxTpr_Commnr), 7, 0)), 7, "0")+"</CommNr>";
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  cleanup();
                  return;
               }
            }
            AV12Texto = AV71Tab[4]+"<ChassisNr>"+StringUtil.Trim( AV60iCR.gxTpr_Chassisnr)+"</ChassisNr>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<ForwarderKey>"+StringUtil.Trim( AV60iCR.gxTpr_Forwarderkey)+"</ForwarderKey>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<CustomOffice>"+StringUtil.Trim( AV60iCR.gxTpr_Customoffice)+"</CustomOffice>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<CustomCode>"+StringUtil.Trim( AV60iCR.gxTpr_Customcode)+"</CustomCode>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            // A CustomDate equal to DateTime.MinValue counts as empty and is left out. Other dates
            // are built from year, month and day, each trimmed and the last two zero-padded, so 7
            // May 2023 becomes "2023-05-07".
            AV73Fecha = AV60iCR.gxTpr_Customdate;
            if ( AV73Fecha != DateTime.MinValue )
            {
               AV70FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV73Fecha)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV73Fecha)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV73Fecha)), 10, 0)), 2, "0");
               AV12Texto = AV71Tab[4]+"<CustomDate>"+AV70FechaStr+"</CustomDate>";
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  cleanup();
                  return;
               }
            }
            AV12Texto = AV71Tab[4]+"<CustomNr>"+StringUtil.Trim( AV60iCR.gxTpr_Customnr)+"</CustomNr>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            // The three amounts are formatted with two decimals and trimmed, so 1234.5 becomes
            // "1234.50".
            AV12Texto = AV71Tab[4]+"<CustomTax>"+StringUtil.Trim( StringUtil.Str( AV60iCR.gxTpr_Customtax, 18, 2))+"</CustomTax>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<CustomVat>"+StringUtil.Trim( StringUtil.Str( AV60iCR.gxTpr_Customvat, 18, 2))+"</CustomVat>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<ExtraTax>"+StringUtil.Trim( StringUtil.Str( AV60iCR.gxTpr_Extratax, 18, 2))+"</ExtraTax>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<Curreny>"+StringUtil.Trim( AV60iCR.gxTpr_Curreny)+"</Curreny>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[3]+"</Item>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            // Each item is marked with Schcode "1" only after its closing Item line has gone
            // through S131. An item whose run stops partway is not marked.
            AV60iCR.gxTpr_Schcode = "1";
            AV120GXV1 = (int)(AV120GXV1+1);
         }
         // S141 runs once, after all items, and only if no earlier call set returnInSub.
         S141 ();
         if ( returnInSub )
         {
            returnInSub = true;
            cleanup();
            return;
         }
         // The output field receives the receipt as it stands after the loop, including the
         // Schcode marks set on its items.
         AV84crout = AV25CR;
         // The second call passes an empty text and flag 1 for the same country, file name and
         // record type as the flag-0 call. It is reached only when every earlier step finished.
         new cargaarchivossinprocesar(context ).execute( AV101tbCountry, AV69FileNamep, AV16RecordType, "", 1) ;
         cleanup();
      }

      /// <summary>
      /// Entry point for a damage record held in AV27DA. It follows the same header, JSON,
      /// item-loop and closing order as the custom receipt path, with damage-specific item
      /// elements.
      /// </summary>
      public void gxep_setda( )
      {
         AV66Tipo = "DA";
         AV65Name = "Damage";
         AV69FileNamep = AV27DA.gxTpr_Head.gxTpr_Filename;
         AV15ForwarderNr = AV27DA.gxTpr_Head.gxTpr_Forwardernr;
         AV14ImporterNr = AV27DA.gxTpr_Head.gxTpr_Importernr;
         AV16RecordType = AV27DA.gxTpr_Head.gxTpr_Recordtype;
         S161 ();
         if ( returnInSub )
         {
            returnInSub = true;
            cleanup();
            return;
         }
         new cargaarchivossinprocesar(context ).execute( AV101tbCountry, AV69FileNamep, AV16RecordType, AV27DA.ToJSonString(false, true), 0) ;
         S111 ();
         if ( returnInSub )
         {
            returnInSub = true;
            cleanup();
            return;
         }
         // The loop index runs from 1 to Count inclusive, and an empty item list produces no Item
         // blocks.
         AV67iDA = new SdtDADamage_Head_Item(context);
         AV121GXV2 = 1;
         while ( AV121GXV2 <= AV27DA.gxTpr_Head.gxTpr_Items.Count )
         {
            AV67iDA = ((SdtDADamage_Head_Item)AV27DA.gxTpr_Head.gxTpr_Items.Item(AV121GXV2));
            AV12Texto = AV71Tab[3]+"<Item>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<Brand>"+StringUtil.Trim( AV67iDA.gxTpr_Brand)+"</Brand>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<CommYear>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV67iDA.gxTpr_Commyear), 4, 0))+"</CommYear>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            // CommNr is left out when it is 0 and is otherwise zero-filled to 7 digits, as in the
            // other record kinds.
            if ( AV67iDA.gxTpr_Commnr != 0 )
            {
               AV12Texto = AV71Tab[4]+"<CommNr>"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV67iDA.gxTpr_Commnr), 7, 0)), 7, "0")+"</CommNr>";
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  cleanup();
                  return;
               }
            }
            AV12Texto = AV71Tab[4]+"<ChassisNr>"+StringUtil.Trim( AV67iDA.gxTpr_Chassisnr)+"</ChassisNr>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<DamageCat>"+StringUtil.Trim( AV67iDA.gxTpr_Damagecat)+"</DamageCat>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            // A DamageNr of 0 is left out. Other values are zero-filled to 4 digits, so 12 becomes
            // "0012".
            if ( AV67iDA.gxTpr_Damagenr != 0 )
            {
               AV12Texto = AV71Tab[4]+"<DamageNr>"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV67iDA.gxTpr_Damagenr), 4, 0)), 4, "0")+"</DamageNr>";
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  cleanup();
                  return;
               }
            }
            AV12Texto = AV71Tab[4]+"<DamagePos>"+StringUtil.Trim( AV67iDA.gxTpr_Damagepos)+"</DamagePos>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<DamageRemark>"+StringUtil.Trim( AV67iDA.gxTpr_Damageremark)+"</DamageRemark>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<DamageRepair>"+StringUtil.Trim( AV67iDA.gxTpr_Damagerepair)+"</DamageRepair>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            // DamageSize is formatted to at most 2 digits and trimmed, with no padding, so 3
            // becomes "3".
            AV12Texto = AV71Tab[4]+"<DamageSize>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV67iDA.gxTpr_Damagesize), 2, 0))+"</DamageSize>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<DamageType>"+StringUtil.Trim( AV67iDA.gxTpr_Damagetype)+"</DamageType>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<DeleteFlag>"+StringUtil.Trim( AV67iDA.gxTpr_Deleteflag)+"</DeleteFlag>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            // DeleteNr is left out when it is empty, only spaces, or the single dash. Otherwise it
            // is trimmed and left-filled with zeros to 4 characters, so "7" becomes "0007".
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV67iDA.gxTpr_Deletenr)) || ( StringUtil.StrCmp(AV67iDA.gxTpr_Deletenr, "-") == 0 ) ) )
            {
               AV12Texto = AV71Tab[4]+"<DeleteNr>"+StringUtil.PadL( StringUtil.Trim( AV67iDA.gxTpr_Deletenr), 4, "0")+"</DeleteNr>";
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  cleanup();
                  return;
               }
            }
            // A DetectDate equal to DateTime.MinValue is treated as no date and gets no element.
            // Any other date is written as year-month-day with two-digit month and day.
            AV73Fecha = AV67iDA.gxTpr_Detectdate;
            if ( AV73Fecha != DateTime.MinValue )
            {
               AV70FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV73Fecha)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV73Fecha)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV73Fecha)), 10, 0)), 2, "0");
               AV12Texto = AV71Tab[4]+"<DetectDate>"+StringUtil.Trim( AV70FechaStr)+"</DetectDate>";
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  cleanup();
                  return;
               }
            }
            AV12Texto = AV71Tab[4]+"<ForwarderKey>"+StringUtil.Trim( AV67iDA.gxTpr_Forwarderkey)+"</ForwarderKey>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV73Fecha = AV67iDA.gxTpr_Fulfilldate;
            // FulfillDate is also left out when its date part, with time reset, equals 1 January
            // 2001. A fulfill date of 2001-01-01 at any hour is therefore not written, while
            // 2001-01-02 is written as "2001-01-02".
            if ( ( AV73Fecha != DateTime.MinValue ) && ( DateTimeUtil.ResetTime ( AV73Fecha ) != DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 2001, 1, 1) ) ) )
            {
               AV70FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV73Fecha)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV73Fecha)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV73Fecha)), 10, 0)), 2, "0");
               AV12Texto = AV71Tab[4]+"<FulfillDate>"+StringUtil.Trim( AV70FechaStr)+"</FulfillDate>";
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  cleanup();
                  return;
               }
            }
            AV12Texto = AV71Tab[3]+"</Item>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            // The damage item gets Schcode "1" only after its whole Item block has been handed to
            // S131.
            AV67iDA.gxTpr_Schcode = "1";
            AV121GXV2 = (int)(AV121GXV2+1);
         }
         S141 ();
         if ( returnInSub )
         {
            returnInSub = true;
            cleanup();
            return;
         }
         // The damage output field is assigned only on the path that reached this point without
         // returnInSub stopping the run.
         AV83daout = AV27DA;
         new cargaarchivossinprocesar(context ).execute( AV101tbCountry, AV69FileNamep, AV16RecordType, "", 1) ;
         cleanup();
      }

      /// <summary>
      /// Entry point for a dispo confirmation held in AV37DC, built with the same step order as the
      /// receipt and damage paths. Its items add error, order, status and action codes.
      /// </summary>
      public void gxep_setdc( )
      {
         AV66Tipo = "DC";
         AV65Name = "DispoConfirmation";
         AV69FileNamep = AV37DC.gxTpr_Head.gxTpr_Filename;
         AV15ForwarderNr = AV37DC.gxTpr_Head.gxTpr_Forwardernr;
         AV14ImporterNr = AV37DC.gxTpr_Head.gxTpr_Importernr;
         AV16RecordType = AV37DC.gxTpr_Head.gxTpr_Recordtype;
         S161 ();
         if ( returnInSub )
         {
            returnInSub = true;
            cleanup();
            return;
         }
         new cargaarchivossinprocesar(context ).execute( AV101tbCountry, AV69FileNamep, AV16RecordType, AV37DC.ToJSonString(false, true), 0) ;
         S111 ();
         if ( returnInSub )
         {
            returnInSub = true;
            cleanup();
            return;
         }
         // The index starts at 1 and stops after Count, so a confirmation without items writes
         // only what S111 and S141 produce.
         AV122GXV3 = 1;
         while ( AV122GXV3 <= AV37DC.gxTpr_Head.gxTpr_Items.Count )
         {
            AV72iDc = ((SdtDCDispoConfirmation_Head_Item)AV37DC.gxTpr_Head.gxTpr_Items.Item(AV122GXV3));
            AV12Texto = AV71Tab[3]+"<Item>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<Brand>"+StringUtil.Trim( AV72iDc.gxTpr_Brand)+"</Brand>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<CommYear>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV72iDc.gxTpr_Commyear), 4, 0))+"</CommYear>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            if ( AV72iDc.gxTpr_Commnr != 0 )
            {
               AV12Texto = AV71Tab[4]+"<CommNr>"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV72iDc.gxTpr_Commnr), 7, 0)), 7, "0")+"</CommNr>";
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  cleanup();
                  return;
               }
            }
            AV12Texto = AV71Tab[4]+"<ChassisNr>"+StringUtil.Trim( AV72iDc.gxTpr_Chassisnr)+"</ChassisNr>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            // ErrorCode is left out when it is blank or the single dash. Otherwise it is trimmed
            // and zero-filled to 5 characters, so "42" becomes "00042".
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV72iDc.gxTpr_Errorcode)) || ( StringUtil.StrCmp(AV72iDc.gxTpr_Errorcode, "-") == 0 ) ) )
            {
               AV12Texto = AV71Tab[4]+"<ErrorCode>"+StringUtil.PadL( StringUtil.Trim( AV72iDc.gxTpr_Errorcode), 5, "0")+"</ErrorCode>";
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  cleanup();
                  return;
               }
            }
            AV12Texto = AV71Tab[4]+"<ForwarderKey>"+StringUtil.Trim( AV72iDc.gxTpr_Forwarderkey)+"</ForwarderKey>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV73Fecha = AV72iDc.gxTpr_Fulfilldate;
            // Here only DateTime.MinValue suppresses FulfillDate. Unlike the damage path, a
            // 2001-01-01 fulfill date is written.
            if ( AV73Fecha != DateTime.MinValue )
            {
               AV70FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV73Fecha)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV73Fecha)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV73Fecha)), 10, 0)), 2, "0");
               AV12Texto = AV71Tab[4]+"<FulfillDate>"+AV70FechaStr+"</FulfillDate>";
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  cleanup();
                  return;
               }
            }
            // An OrderNr of 0 is left out. Other values are zero-filled to 10 digits, so 98765
            // becomes "0000098765".
            if ( AV72iDc.gxTpr_Ordernr != 0 )
            {
               AV12Texto = AV71Tab[4]+"<OrderNr>"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV72iDc.gxTpr_Ordernr), 10, 0)), 10, "0")+"</OrderNr>";
               S131 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  cleanup();
                  return;
               }
            }
            AV12Texto = AV71Tab[4]+"<Status>"+StringUtil.Trim( AV72iDc.gxTpr_Status)+"</Status>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[4]+"<ActCode>"+StringUtil.Trim( AV72iDc.gxTpr_Actcode)+"</ActCode>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            AV12Texto = AV71Tab[3]+"</Item>";
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               return;
            }
            // Marking Schcode "1" happens only after the item's closing line, so it follows the
            // same rule as the receipt and damage items.
            AV72iDc.gxTpr_Schcode = "1";
            AV122GXV3 = (int)(AV122GXV3+1);
         }
         S141 ();
         if ( returnInSub )
         {
            returnInSub = true;
            cleanup();
            return;
         }
         // The confirmation output field takes the input record after its items have been marked.
         AV82dcout = AV37DC;
         // This closing flag-1 call mirrors the flag-0 call made before the loop, and is made only
         // when no step has set returnInSub.
         new cargaarchivossinprocesar(context ).execute( AV101tbCountry, AV69FileNamep, AV16RecordType, "", 1) ;
         cleanup();
      }
   }
}
