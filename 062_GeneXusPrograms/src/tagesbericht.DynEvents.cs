/*
 * Describes, for the tagesbericht page, which server handler answers each client-side field
 * validation event and which values travel in and out, and releases data resources when the page
 * finishes. InitializeDynEvents registers each event through two setEventMetadata calls under the
 * same key. cleanup flushes output, closes two cursors and, only when IsMain is true, closes the
 * context's connections.
 */
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Schema;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Configuration;
namespace GeneXus.Programs {
   public partial class tagesbericht : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event description is split into two fragments: the first opens the object with
      /// handler and iparms and leaves it open, the second begins with a comma and closes it with
      /// oparms and a brace, so the pair must stay together and in this order for the braces to
      /// balance.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Sends the tbCountry value, formatted with picture '@!', and expects no values back.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         // An empty iparms and oparms pair means the handler is named but no field values are
         // exchanged either way; the same holds for the FABRIKAT, FZGGIWE and FHDZUST events
         // below.
         setEventMetadata("VALID_TB_DATUM","{handler:'Valid_Tb_datum',iparms:[]");
         setEventMetadata("VALID_TB_DATUM",",oparms:[]}");
         setEventMetadata("VALID_TB_FABRIKAT","{handler:'Valid_Tb_fabrikat',iparms:[]");
         setEventMetadata("VALID_TB_FABRIKAT",",oparms:[]}");
         // Sends six values: the tbCountry, TB_DATUM, TB_FABRIKAT and TB_KOMMNR fields plus
         // Gx_BScreen and Gx_mode.
         setEventMetadata("VALID_TB_KOMMNR","{handler:'Valid_Tb_kommnr',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A749TB_DATUM',fld:'TB_DATUM',pic:''},{av:'A750TB_FABRIKAT',fld:'TB_FABRIKAT',pic:''},{av:'A751TB_KOMMNR',fld:'TB_KOMMNR',pic:''},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
         // Returns 31 fields (A752 to A782), Gx_mode, 35 Z-prefixed values matching every field
         // from tbCountry to TB_WSTWST, and the Enabled property of BTN_DELETE2 and BTN_ENTER2, so
         // one validation can refill most of the form and toggle both buttons.
         setEventMetadata("VALID_TB_KOMMNR",",oparms:[{av:'A752TB_KOMMJAHR',fld:'TB_KOMMJAHR',pic:''},{av:'A753TB_VK_AKT_TAG',fld:'TB_VK_AKT_TAG',pic:'ZZZZZZ9'},{av:'A754TB_TSA_AKT_TAG',fld:'TB_TSA_AKT_TAG',pic:'ZZZZZZ9'},{av:'A755TB_TSD_AKT_TAG',fld:'TB_TSD_AKT_TAG',pic:'ZZZZZZ9'},{av:'A756TB_RNG_AKT_TAG',fld:'TB_RNG_AKT_TAG',pic:'ZZZZZZ9'},{av:'A757TB_RNB_AKT_TAG',fld:'TB_RNB_AKT_TAG',pic:'ZZZZZZ9'},{av:'A758TB_AAK_AKT_TAG',fld:'TB_AAK_AKT_TAG',pic:'ZZZZZZ9'},{av:'A759TB_ZUL_AKT_TAG',fld:'TB_ZUL_AKT_TAG',pic:'ZZZZZZ9'},{av:'A760TB_FZGFGNR',fld:'TB_FZGFGNR',pic:''},{av:'A761TB_STASTAT',fld:'TB_STASTAT',pic:''},{av:'A762TB_FARTART',fld:'TB_FARTART',pic:''},{av:'A763TB_FZGGIWE',fld:'TB_FZGGIWE',pic:''},{av:'A764TB_FZGSTGI',fld:'TB_FZGSTGI',pic:'ZZZZZZ9'},{av:'A765TB_FHDZUST',fld:'TB_FHDZUST',pic:''},{av:'A766TB_FZGSTHDL',fld:'TB_FZGSTHDL',pic:'ZZZZZZ9'},{av:'A767TB_TBFTZL',fld:'TB_TBFTZL',pic:''},{av:'A768TB_VRKVRKZ',fld:'TB_VRKVRKZ',pic:''},{av:'A769TB_HDLHDL',fld:'TB_HDLHDL',pic:'ZZZZ9'},{av:'A770TB_BGRPHGRP',fld:'TB_BGRPHGRP',pic:''},{av:'A771TB_MODMODI',fld:'TB_MODMODI',pic:''},{av:'A772TB_MGTMG',fld:'TB_MGTMG',pic:''},{av:'A773TB_ZMGMG',fld:'TB_ZMGMG',pic:''},{av:'A774TB_KMGMG',fld:'TB_KMGMG',pic:''},{av:'A775TB_AUVAUV',fld:'TB_AUVAUV',pic:''},{av:'A776TB_TREIBKEY',fld:'TB_TREIBKEY',pic:'ZZ9'},{av:'A777TB_GETART',fld:'TB_GETART',pic:''},{av:'A778TB_ANTANTR',fld:'TB_ANTANTR',pic:''},{av:'A779TB_FZAMODJ',fld:'TB_FZAMODJ',pic:''},{av:'A780TB_MODMTYP',fld:'TB_MODMTYP',pic:''},{av:'A781TB_VKHDL_AKT_TAG',fld:'TB_VKHDL_AKT_TAG',pic:'ZZZZZZ9'},{av:'A782TB_WSTWST',fld:'TB_WSTWST',pic:'ZZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z179tbCountry'},{av:'Z749TB_DATUM'},{av:'Z750TB_FABRIKAT'},{av:'Z751TB_KOMMNR'},{av:'Z752TB_KOMMJAHR'},{av:'Z753TB_VK_AKT_TAG'},{av:'Z754TB_TSA_AKT_TAG'},{av:'Z755TB_TSD_AKT_TAG'},{av:'Z756TB_RNG_AKT_TAG'},{av:'Z757TB_RNB_AKT_TAG'},{av:'Z758TB_AAK_AKT_TAG'},{av:'Z759TB_ZUL_AKT_TAG'},{av:'Z760TB_FZGFGNR'},{av:'Z761TB_STASTAT'},{av:'Z762TB_FARTART'},{av:'Z763TB_FZGGIWE'},{av:'Z764TB_FZGSTGI'},{av:'Z765TB_FHDZUST'},{av:'Z766TB_FZGSTHDL'},{av:'Z767TB_TBFTZL'},{av:'Z768TB_VRKVRKZ'},{av:'Z769TB_HDLHDL'},{av:'Z770TB_BGRPHGRP'},{av:'Z771TB_MODMODI'},{av:'Z772TB_MGTMG'},{av:'Z773TB_ZMGMG'},{av:'Z774TB_KMGMG'},{av:'Z775TB_AUVAUV'},{av:'Z776TB_TREIBKEY'},{av:'Z777TB_GETART'},{av:'Z778TB_ANTANTR'},{av:'Z779TB_FZAMODJ'},{av:'Z780TB_MODMTYP'},{av:'Z781TB_VKHDL_AKT_TAG'},{av:'Z782TB_WSTWST'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
         setEventMetadata("VALID_TB_FZGGIWE","{handler:'Valid_Tb_fzggiwe',iparms:[]");
         setEventMetadata("VALID_TB_FZGGIWE",",oparms:[]}");
         setEventMetadata("VALID_TB_FHDZUST","{handler:'Valid_Tb_fhdzust',iparms:[]");
         setEventMetadata("VALID_TB_FHDZUST",",oparms:[]}");
      }

      public override void cleanup( )
      {
         // Buffered output is written before any cursor or connection is closed.
         flushBuffer();
         CloseOpenCursors();
         // Connections are closed only by the main program; when this object is not main, they
         // stay open for whoever invoked it.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Only cursors 1 and 12 of pr_default are closed here; other cursors on it are left as
         // they are.
         pr_default.close(1);
         pr_default.close(12);
      }

   }

}
