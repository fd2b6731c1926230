/*
 * Runs a filtered read of PR codes and streams the matches to the HTTP response as an HTML table.
 * webExecute takes the seven filter values from the request, and execute takes them as ref
 * arguments in process. executeSubmit hands a new instance to a background submit through
 * executePrivateCatch. Every path calls initialize before executePrivate, because initialize
 * creates the response writer, the one-element fetch buffers and pr_default. executePrivate turns
 * the code filters into LIKE patterns and opens cursor 0. It writes one table row per fetched
 * record from the P002C2_ buffers, then closes the cursor and calls cleanup.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Web procedure that writes the PR codes (CodigosPR with their category, family and revision)
   /// that match the filters of the PR-code query as an HTML table sent with Excel download
   /// headers: aecodigopr.aspx?CategoriaCodigo,CategoriaDescripcion,FamiliaCodigo,
   /// FamiliaDescripcion,PRCodigo,RevisionCodigo,RevisionDescripcion. A code filters by its start,
   /// a description by any part; empty filters let every row through. ecodigopr runs it by name.
   /// </summary>
   public class aecodigopr : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// HTTP entry point. It first makes sure the client carries a GX_SESSION_ID cookie and
      /// derives GXKey from it, then reads the filters and runs the export unless a web error was
      /// recorded.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("MACOCSS");
         initialize();
         // A missing cookie and one holding only spaces both trim to an empty string, so both
         // cases get a new cookie.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
         {
            // The new cookie value is the encryption key encrypted with the server key; the next
            // step decrypts it back with the same server key.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Parameters are read from the request only while nGotPars is zero.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "CategoriaCodigo");
            toggleJsOutput = isJsOutputEnabled( );
            if ( ! entryPointCalled )
            {
               AV2CategoriaCodigo = gxfirstwebparm;
               // When the first value is the literal "viewer", the other six filters are not read
               // from the request; AV2CategoriaCodigo still keeps "viewer" as its value.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV3CategoriaDescripcion = GetPar( "CategoriaDescripcion");
                  AV4FamiliaCodigo = GetPar( "FamiliaCodigo");
                  AV5FamiliaDescripcion = GetPar( "FamiliaDescripcion");
                  AV6PRCodigo = GetPar( "PRCodigo");
                  AV7RevisionCodigo = GetPar( "RevisionCodigo");
                  AV8RevisionDescripcion = GetPar( "RevisionDescripcion");
               }
            }
         }
         // The export runs only while GxWebError is zero; cleanup below runs either way.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone construction with its own context. IsMain is true, so cleanup closes that
      /// context's connections.
      /// </summary>
      public aecodigopr( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Construction inside a caller's context. IsMain is false, so cleanup leaves the shared
      /// connections open for the caller.
      /// </summary>
      public aecodigopr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// In-process call: copies the seven filters in, initializes and runs the export.
      /// executePrivate never assigns the filter fields, so the ref arguments come back with the
      /// values that were passed.
      /// </summary>
      public void execute( ref string aP0_CategoriaCodigo ,
                           ref string aP1_CategoriaDescripcion ,
                           ref string aP2_FamiliaCodigo ,
                           ref string aP3_FamiliaDescripcion ,
                           ref string aP4_PRCodigo ,
                           ref string aP5_RevisionCodigo ,
                           ref string aP6_RevisionDescripcion )
      {
         this.AV2CategoriaCodigo = aP0_CategoriaCodigo;
         this.AV3CategoriaDescripcion = aP1_CategoriaDescripcion;
         this.AV4FamiliaCodigo = aP2_FamiliaCodigo;
         this.AV5FamiliaDescripcion = aP3_FamiliaDescripcion;
         this.AV6PRCodigo = aP4_PRCodigo;
         this.AV7RevisionCodigo = aP5_RevisionCodigo;
         this.AV8RevisionDescripcion = aP6_RevisionDescripcion;
         initialize();
         executePrivate();
         aP0_CategoriaCodigo=this.AV2CategoriaCodigo;
         aP1_CategoriaDescripcion=this.AV3CategoriaDescripcion;
         aP2_FamiliaCodigo=this.AV4FamiliaCodigo;
         aP3_FamiliaDescripcion=this.AV5FamiliaDescripcion;
         aP4_PRCodigo=this.AV6PRCodigo;
         aP5_RevisionCodigo=this.AV7RevisionCodigo;
         aP6_RevisionDescripcion=this.AV8RevisionDescripcion;
      }

      /// <summary>
      /// Runs execute and returns the revision description value held after the run, as the
      /// function result.
      /// </summary>
      public string executeUdp( ref string aP0_CategoriaCodigo ,
                                ref string aP1_CategoriaDescripcion ,
                                ref string aP2_FamiliaCodigo ,
                                ref string aP3_FamiliaDescripcion ,
                                ref string aP4_PRCodigo ,
                                ref string aP5_RevisionCodigo )
      {
         execute(ref aP0_CategoriaCodigo, ref aP1_CategoriaDescripcion, ref aP2_FamiliaCodigo, ref aP3_FamiliaDescripcion, ref aP4_PRCodigo, ref aP5_RevisionCodigo, ref aP6_RevisionDescripcion);
         return AV8RevisionDescripcion ;
      }

      /// <summary>
      /// Background run. A new instance gets copies of the seven filters and this context's submit
      /// configuration, is initialized, and is passed to Submit with executePrivateCatch as the
      /// work item. The ref arguments then get this instance's own fields, which hold the values
      /// passed in.
      /// </summary>
      public void executeSubmit( ref string aP0_CategoriaCodigo ,
                                 ref string aP1_CategoriaDescripcion ,
                                 ref string aP2_FamiliaCodigo ,
                                 ref string aP3_FamiliaDescripcion ,
                                 ref string aP4_PRCodigo ,
                                 ref string aP5_RevisionCodigo ,
                                 ref string aP6_RevisionDescripcion )
      {
         this.AV2CategoriaCodigo = aP0_CategoriaCodigo;
         this.AV3CategoriaDescripcion = aP1_CategoriaDescripcion;
         this.AV4FamiliaCodigo = aP2_FamiliaCodigo;
         this.AV5FamiliaDescripcion = aP3_FamiliaDescripcion;
         this.AV6PRCodigo = aP4_PRCodigo;
         this.AV7RevisionCodigo = aP5_RevisionCodigo;
         this.AV8RevisionDescripcion = aP6_RevisionDescripcion;
         aecodigopr objaecodigopr;
         objaecodigopr = new aecodigopr();
         objaecodigopr.AV2CategoriaCodigo = aP0_CategoriaCodigo;
         objaecodigopr.AV3CategoriaDescripcion = aP1_CategoriaDescripcion;
         objaecodigopr.AV4FamiliaCodigo = aP2_FamiliaCodigo;
         objaecodigopr.AV5FamiliaDescripcion = aP3_FamiliaDescripcion;
         objaecodigopr.AV6PRCodigo = aP4_PRCodigo;
         objaecodigopr.AV7RevisionCodigo = aP5_RevisionCodigo;
         objaecodigopr.AV8RevisionDescripcion = aP6_RevisionDescripcion;
         objaecodigopr.context.SetSubmitInitialConfig(context);
         objaecodigopr.initialize();
         Submit( executePrivateCatch,objaecodigopr);
         aP0_CategoriaCodigo=this.AV2CategoriaCodigo;
         aP1_CategoriaDescripcion=this.AV3CategoriaDescripcion;
         aP2_FamiliaCodigo=this.AV4FamiliaCodigo;
         aP3_FamiliaDescripcion=this.AV5FamiliaDescripcion;
         aP4_PRCodigo=this.AV6PRCodigo;
         aP5_RevisionCodigo=this.AV7RevisionCodigo;
         aP6_RevisionDescripcion=this.AV8RevisionDescripcion;
      }

      /// <summary>
      /// Work item for Submit. stateInfo is the aecodigopr instance prepared by executeSubmit.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aecodigopr)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under "Design" and then rethrown, so the
            // failure still reaches the submitting code.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Download headers are added only for non-Ajax requests; an Ajax request receives the
         // same HTML without the Excel content type or file name.
         if ( ! context.isAjaxRequest( ) )
         {
            AV9response.AppendHeader("Content-Type", "application/vnd.ms-excel");
         }
         AV10FileName = "CodigosPR.xls";
         if ( ! context.isAjaxRequest( ) )
         {
            AV9response.AppendHeader("Content-Disposition", "inline;filename="+StringUtil.Trim( AV10FileName));
         }
         AV9response.AddString("<HTML>");
         AV9response.AddString("<HEAD><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");
         AV9response.AddString("</HEAD>");
         AV9response.AddString("<BODY>");
         AV9response.AddString("<TABLE border=0>");
         AV9response.AddString("<TR>");
         AV9response.AddString("<TD COLSPAN=\"8\" ALIGN=\"center\"><h1>LISTADO CODIGOS PR</h1></TD>");
         AV9response.AddString("</TR>");
         AV9response.AddString("</TABLE>");
         // Header row of the bordered table. Its eight cells set the column order that each data
         // row below must follow.
         AV9response.AddString("<TABLE border=1>");
         AV9response.AddString("<TR>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Marca</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Categoria</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Descripcion Categoria</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Familia</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Descripcion Familia</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Codigo PR</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Revision</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Descripcion Revision</TD>");
         AV9response.AddString("</TR>");
         // Code filters become prefix patterns: right-trimmed, then padded with % to the column
         // width. For example, CategoriaCodigo "AB" becomes "AB%%" and matches codes starting with
         // AB. An empty value becomes "%%%%", so the filter lets every row through. Family and PR
         // codes pad to 3 characters, so FamiliaCodigo "7" becomes "7%%".
         lV2CategoriaCodigo = StringUtil.PadR( StringUtil.RTrim( AV2CategoriaCodigo), 4, "%");
         lV4FamiliaCodigo = StringUtil.PadR( StringUtil.RTrim( AV4FamiliaCodigo), 3, "%");
         lV7RevisionCodigo = StringUtil.PadR( StringUtil.RTrim( AV7RevisionCodigo), 4, "%");
         lV6PRCodigo = StringUtil.PadR( StringUtil.RTrim( AV6PRCodigo), 3, "%");
         // Descriptions are only right-trimmed, with no padding.
         lV3CategoriaDescripcion = StringUtil.RTrim( AV3CategoriaDescripcion);
         lV5FamiliaDescripcion = StringUtil.RTrim( AV5FamiliaDescripcion);
         lV8RevisionDescripcion = StringUtil.RTrim( AV8RevisionDescripcion);
         // The three raw description filters go to the data store as dynamic values for cursor 0
         // before it runs. The seven execute arguments below must stay in the order cursor 0
         // expects.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV3CategoriaDescripcion ,
                                              AV5FamiliaDescripcion ,
                                              AV8RevisionDescripcion } ,
                                              new int[]{
                                              }
         });
         /* Using cursor P002C2 */
         pr_default.execute(0, new Object[] {lV2CategoriaCodigo, lV4FamiliaCodigo, lV7RevisionCodigo, lV6PRCodigo, lV3CategoriaDescripcion, lV5FamiliaDescripcion, lV8RevisionDescripcion});
         // Status 101 from the data store signals that no further row exists; each pass copies the
         // current fetch out of the buffers and then advances with readNext.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The data store overwrites element zero of each P002C2_ array on every fetch, so the
            // values are copied into the A fields before the next readNext.
            A525RevisionDescripcion = P002C2_A525RevisionDescripcion[0];
            n525RevisionDescripcion = P002C2_n525RevisionDescripcion[0];
            A524RevisionCodigo = P002C2_A524RevisionCodigo[0];
            n524RevisionCodigo = P002C2_n524RevisionCodigo[0];
            A526PRCodigo = P002C2_A526PRCodigo[0];
            A523FamiliaDescripcion = P002C2_A523FamiliaDescripcion[0];
            n523FamiliaDescripcion = P002C2_n523FamiliaDescripcion[0];
            A522FamiliaCodigo = P002C2_A522FamiliaCodigo[0];
            A528CategoriaDescripcion = P002C2_A528CategoriaDescripcion[0];
            n528CategoriaDescripcion = P002C2_n528CategoriaDescripcion[0];
            A527CategoriaCodigo = P002C2_A527CategoriaCodigo[0];
            A4FABFAB = P002C2_A4FABFAB[0];
            // Each value is trimmed and HTML-encoded, so characters such as < or & in the data
            // cannot break the table markup. The cells follow the header order, so A4FABFAB fills
            // the column labelled Marca.
            AV9response.AddString("<TR>");
            AV9response.AddString("<TD>");
            AV9response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A4FABFAB)));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A527CategoriaCodigo)));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A528CategoriaDescripcion)));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A522FamiliaCodigo)));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A523FamiliaDescripcion)));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A526PRCodigo)));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A524RevisionCodigo)));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A525RevisionDescripcion)));
            AV9response.AddString("</TD>");
            AV9response.AddString("</TR>");
            pr_default.readNext(0);
         }
         // Releases cursor 0 once the loop has seen status 101, before the closing tags are
         // written.
         pr_default.close(0);
         AV9response.AddString("</TABLE>");
         AV9response.AddString("</BODY>");
         AV9response.AddString("</HTML>");
         // A redirect requested during the request is carried out, and wjLoc is cleared
         // afterwards.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors and runs the base cleanup. It closes connections only when this instance
      /// owns its context (IsMain), then ends the program through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets working fields and creates the response writer, the fetch buffers and the data
      /// store provider. It must run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV9response = new GxHttpResponse( context);
         AV10FileName = "";
         lV2CategoriaCodigo = "";
         lV3CategoriaDescripcion = "";
         lV4FamiliaCodigo = "";
         lV5FamiliaDescripcion = "";
         lV6PRCodigo = "";
         lV7RevisionCodigo = "";
         lV8RevisionDescripcion = "";
         // Each buffer is a one-element array so the data store can write fetched values into it
         // in place.
         P002C2_A525RevisionDescripcion = new string[] {""} ;
         P002C2_n525RevisionDescripcion = new bool[] {false} ;
         P002C2_A524RevisionCodigo = new string[] {""} ;
         P002C2_n524RevisionCodigo = new bool[] {false} ;
         P002C2_A526PRCodigo = new string[] {""} ;
         P002C2_A523FamiliaDescripcion = new string[] {""} ;
         P002C2_n523FamiliaDescripcion = new bool[] {false} ;
         P002C2_A522FamiliaCodigo = new string[] {""} ;
         P002C2_A528CategoriaDescripcion = new string[] {""} ;
         P002C2_n528CategoriaDescripcion = new bool[] {false} ;
         P002C2_A527CategoriaCodigo = new string[] {""} ;
         P002C2_A4FABFAB = new string[] {""} ;
         A525RevisionDescripcion = "";
         A524RevisionCodigo = "";
         A526PRCodigo = "";
         A523FamiliaDescripcion = "";
         A522FamiliaCodigo = "";
         A528CategoriaDescripcion = "";
         A527CategoriaCodigo = "";
         A4FABFAB = "";
         // The order of the twelve arrays is the slot order in which the helper fills cursor 0's
         // row, so reordering them would put values into the wrong fields.
         pr_default = new DataStoreProvider(context, new aecodigopr__default(),
            new Object[][] {
                new Object[] {
               P002C2_A525RevisionDescripcion, P002C2_n525RevisionDescripcion, P002C2_A524RevisionCodigo, P002C2_n524RevisionCodigo, P002C2_A526PRCodigo, P002C2_A523FamiliaDescripcion, P002C2_n523FamiliaDescripcion, P002C2_A522FamiliaCodigo, P002C2_A528CategoriaDescripcion, P002C2_n528CategoriaDescripcion,
               P002C2_A527CategoriaCodigo, P002C2_A4FABFAB
               }
            }
         );
         // Clears any error code left on the context before the export runs.
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Session key decrypted from the GX_SESSION_ID cookie in webExecute.
      /// </summary>
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV2CategoriaCodigo ;
      private string AV3CategoriaDescripcion ;
      private string AV4FamiliaCodigo ;
      private string AV5FamiliaDescripcion ;
      private string AV6PRCodigo ;
      private string AV7RevisionCodigo ;
      private string AV8RevisionDescripcion ;
      private string AV10FileName ;
      /// <summary>
      /// LIKE patterns and trimmed descriptions derived from the AV filters in executePrivate and
      /// passed to cursor 0.
      /// </summary>
      private string lV2CategoriaCodigo ;
      private string lV3CategoriaDescripcion ;
      private string lV4FamiliaCodigo ;
      private string lV5FamiliaDescripcion ;
      private string lV6PRCodigo ;
      private string lV7RevisionCodigo ;
      private string lV8RevisionDescripcion ;
      private string A525RevisionDescripcion ;
      private string A524RevisionCodigo ;
      private string A526PRCodigo ;
      private string A523FamiliaDescripcion ;
      private string A522FamiliaCodigo ;
      private string A528CategoriaDescripcion ;
      private string A527CategoriaCodigo ;
      private string A4FABFAB ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n525RevisionDescripcion ;
      private bool n524RevisionCodigo ;
      private bool n523FamiliaDescripcion ;
      private bool n528CategoriaDescripcion ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_CategoriaCodigo ;
      private string aP1_CategoriaDescripcion ;
      private string aP2_FamiliaCodigo ;
      private string aP3_FamiliaDescripcion ;
      private string aP4_PRCodigo ;
      private string aP5_RevisionCodigo ;
      private string aP6_RevisionDescripcion ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0. The n-prefixed flags record whether the matching nullable
      /// column was NULL.
      /// </summary>
      private string[] P002C2_A525RevisionDescripcion ;
      private bool[] P002C2_n525RevisionDescripcion ;
      private string[] P002C2_A524RevisionCodigo ;
      private bool[] P002C2_n524RevisionCodigo ;
      private string[] P002C2_A526PRCodigo ;
      private string[] P002C2_A523FamiliaDescripcion ;
      private bool[] P002C2_n523FamiliaDescripcion ;
      private string[] P002C2_A522FamiliaCodigo ;
      private string[] P002C2_A528CategoriaDescripcion ;
      private bool[] P002C2_n528CategoriaDescripcion ;
      private string[] P002C2_A527CategoriaCodigo ;
      private string[] P002C2_A4FABFAB ;
      /// <summary>
      /// Response writer created in initialize. It receives the headers and the whole HTML table.
      /// </summary>
      private GxHttpResponse AV9response ;
   }

}
