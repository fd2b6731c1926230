/*
 * Exposes four POST routes, each taking one document kind (CR, DC, DS or CT) and returning an
 * error object. A request enters fenvatro_services, which checks the headers, builds a fresh
 * fenvatro on the service's context, unwraps the REST wrapper and calls the matching gxep_ entry
 * point. That entry point resets the error result through initialize and passes the document to a
 * separate procedure on the same context. That procedure's error object becomes the JSON response.
 * The service then calls cleanup on the procedure object, and its own Cleanup runs whether the
 * call succeeds, is rejected or throws.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;

using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace GeneXus.Programs {
	/// <summary>
	/// Procedure behind the fenvatro REST service; each entry point hands one document kind to its
	/// own procedure.
	/// </summary>
	public class fenvatro : GXProcedure {
		/// <summary>
		/// Standalone form: builds its own context, marks itself as main and looks up the three
		/// data stores by name from that new context.
		/// </summary>
		public fenvatro( )
		{
			context = new GxContext( ) ;
			dsFinanzas = this.context.GetDataStore("Finanzas");
			dsUserCore = this.context.GetDataStore("UserCore");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			IsApiObject = true;
		}

		/// <summary>
		/// Form used by the REST service: it shares the caller's context so the called procedure
		/// sees the same data stores, and it marks itself non-main. The HTTP verb is recorded only
		/// when an HTTP request is present.
		/// </summary>
		public fenvatro(IGxContext context )
		{
			this.context = context;
			IsMain = false;
			IsApiObject = true;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			if ( context.HttpContext != null )
			{
				Gx_restmethod = context.HttpContext.Request.HttpMethod;
			}
		}

		/// <summary>
		/// Runs no document logic and only calls cleanup; documents are handled through the gxep_
		/// methods.
		/// </summary>
		public void execute( )
		{
			PrivateExecute();
		}

		void PrivateExecute( )
		{
			cleanup();
		}

		/// <summary>
		/// Handles a CR document: stores it, resets the error result and Gx_err through initialize,
		/// then lets pbrownecr fill the error object that is handed back to the caller.
		/// </summary>
		public void gxep_cr__post( SdtCRFenvatro aP0_CRFenvatro ,
                                   out SdtSDTErrores aP1_sdtErrores )
		{
			this.AV13CRFenvatro = aP0_CRFenvatro;
			initialize();
			initialized = 1;
			new pbrownecr(context ).execute( AV13CRFenvatro, out  AV7sdtErrores) ;
			aP1_sdtErrores=this.AV7sdtErrores;
		}

		/// <summary>
		/// Same sequence as the CR entry point, with pbrownedc handling the DC document.
		/// </summary>
		public void gxep_dc__post( SdtDCFenvatro aP0_DCFenvatro ,
                                   out SdtSDTErrores aP1_sdtErrores )
		{
			this.AV14DCFenvatro = aP0_DCFenvatro;
			initialize();
			initialized = 1;
			new pbrownedc(context ).execute( AV14DCFenvatro, out  AV7sdtErrores) ;
			aP1_sdtErrores=this.AV7sdtErrores;
		}

		/// <summary>
		/// Same sequence as the CR entry point, with pbrowneds handling the DS document.
		/// </summary>
		public void gxep_ds__post( SdtDSFenvatro aP0_DSFenvatro ,
                                   out SdtSDTErrores aP1_sdtErrores )
		{
			this.AV15DSFenvatro = aP0_DSFenvatro;
			initialize();
			initialized = 1;
			new pbrowneds(context ).execute( AV15DSFenvatro, out  AV7sdtErrores) ;
			aP1_sdtErrores=this.AV7sdtErrores;
		}

		/// <summary>
		/// Same sequence as the CR entry point, with pbrownect handling the CT document.
		/// </summary>
		public void gxep_ct__post( SdtCTFenvatro aP0_CTFenvatro ,
                                   out SdtSDTErrores aP1_sdtErrores )
		{
			this.AV12CTFenvatro = aP0_CTFenvatro;
			initialize();
			initialized = 1;
			new pbrownect(context ).execute( AV12CTFenvatro, out  AV7sdtErrores) ;
			aP1_sdtErrores=this.AV7sdtErrores;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Every entry point calls this before running its document procedure, so an earlier call's
		/// error object and error code are not carried into the next call on the same instance.
		/// </summary>
		public override void initialize( )
		{
			AV7sdtErrores = new SdtSDTErrores(context);
			context.Gx_err = 0;
		}

		protected short initialized;
		protected String Gx_restmethod ;
		protected IGxDataStore dsFinanzas ;
		protected IGxDataStore dsUserCore ;
		protected IGxDataStore dsDefault ;
		protected SdtSDTErrores aP1_sdtErrores ;
		protected SdtDCFenvatro AV14DCFenvatro ;
		protected SdtDSFenvatro AV15DSFenvatro ;
		protected SdtSDTErrores AV7sdtErrores ;
		protected SdtCRFenvatro AV13CRFenvatro ;
		protected SdtCTFenvatro AV12CTFenvatro ;
	}

}

namespace GeneXus.Programs {
	/// <summary>
	/// ConcurrencyMode.Multiple lets requests run at the same time; each handler builds its own
	/// fenvatro, so procedure fields are not shared between requests.
	/// </summary>
	[ServiceContract(Namespace = "GeneXus.Programs.fenvatro_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirementsAttribute(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class fenvatro_services : GxRestService
	{
		[OperationContract]
		[WebInvoke(Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/fenvatro/CR")]
		public SdtSDTErrores_RESTInterface gxep_cr__post( SdtCRFenvatro_RESTInterface CRFenvatro )
		{
			// objout_sdt only supplies a starting value for the out variable; the procedure's out
			// argument replaces it.
			SdtSDTErrores_RESTInterface objout_sdt = new SdtSDTErrores_RESTInterface( ) ;
			try
			{
				// When the header check fails, the method returns null without running the
				// procedure, and the finally block still calls Cleanup.
				if ( ! ProcessHeaders("fenvatro") )
				{
					return null;
				}
				fenvatro obj = new fenvatro(context);
				// RunAsMain decides whether the procedure object acts as main for this request.
				obj.IsMain = RunAsMain ;
				SdtCRFenvatro gxCRFenvatro = CRFenvatro.sdt ;
				SdtSDTErrores AV7sdtErrores = objout_sdt.sdt;
				obj.gxep_cr__post(gxCRFenvatro,out AV7sdtErrores);
				// Releases the procedure object's cursors before its result is wrapped for JSON.
				obj.cleanup();
				SdtSDTErrores_RESTInterface d= new SdtSDTErrores_RESTInterface(AV7sdtErrores);
				return d;
			}
			catch ( Exception ex )
			{
				// Any exception from the header check, the procedure or the wrapping goes to
				// WebException, and the response body is null.
				WebException(ex);
				return null;
			}
			finally
			{
				Cleanup();
			}
		}
		/// <summary>
		/// Same flow as the CR handler, routed at /fenvatro/DC.
		/// </summary>
		[WebInvoke(Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/fenvatro/DC")]
		[OperationContract]
		public SdtSDTErrores_RESTInterface gxep_dc__post( SdtDCFenvatro_RESTInterface DCFenvatro )
		{
			SdtSDTErrores_RESTInterface objout_sdt = new SdtSDTErrores_RESTInterface( ) ;
			try
			{
				if ( ! ProcessHeaders("fenvatro") )
				{
					return null;
				}
				fenvatro obj = new fenvatro(context);
				obj.IsMain = RunAsMain ;
				SdtDCFenvatro gxDCFenvatro = DCFenvatro.sdt ;
				SdtSDTErrores AV7sdtErrores = objout_sdt.sdt;
				obj.gxep_dc__post(gxDCFenvatro,out AV7sdtErrores);
				obj.cleanup();
				SdtSDTErrores_RESTInterface d= new SdtSDTErrores_RESTInterface(AV7sdtErrores);
				return d;
			}
			catch ( Exception ex )
			{
				WebException(ex);
				return null;
			}
			finally
			{
				Cleanup();
			}
		}
		/// <summary>
		/// Same flow as the CR handler, routed at /fenvatro/DS.
		/// </summary>
		[WebInvoke(Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/fenvatro/DS")]
		[OperationContract]
		public SdtSDTErrores_RESTInterface gxep_ds__post( SdtDSFenvatro_RESTInterface DSFenvatro )
		{
			SdtSDTErrores_RESTInterface objout_sdt = new SdtSDTErrores_RESTInterface( ) ;
			try
			{
				if ( ! ProcessHeaders("fenvatro") )
				{
					return null;
				}
				fenvatro obj = new fenvatro(context);
				obj.IsMain = RunAsMain ;
				SdtDSFenvatro gxDSFenvatro = DSFenvatro.sdt ;
				SdtSDTErrores AV7sdtErrores = objout_sdt.sdt;
				obj.gxep_ds__post(gxDSFenvatro,out AV7sdtErrores);
				obj.cleanup();
				SdtSDTErrores_RESTInterface d= new SdtSDTErrores_RESTInterface(AV7sdtErrores);
				return d;
			}
			catch ( Exception ex )
			{
				WebException(ex);
				return null;
			}
			finally
			{
				Cleanup();
			}
		}
		/// <summary>
		/// Same flow as the CR handler, routed at /fenvatro/CT.
		/// </summary>
		[WebInvoke(Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/fenvatro/CT")]
		[OperationContract]
		public SdtSDTErrores_RESTInterface gxep_ct__post( SdtCTFenvatro_RESTInterface CTFenvatro )
		{
			SdtSDTErrores_RESTInterface objout_sdt = new SdtSDTErrores_RESTInterface( ) ;
			try
			{
				if ( ! ProcessHeaders("fenvatro") )
				{
					return null;
				}
				fenvatro obj = new fenvatro(context);
				obj.IsMain = RunAsMain ;
				SdtCTFenvatro gxCTFenvatro = CTFenvatro.sdt ;
				SdtSDTErrores AV7sdtErrores = objout_sdt.sdt;
				obj.gxep_ct__post(gxCTFenvatro,out AV7sdtErrores);
				obj.cleanup();
				SdtSDTErrores_RESTInterface d= new SdtSDTErrores_RESTInterface(AV7sdtErrores);
				return d;
			}
			catch ( Exception ex )
			{
				WebException(ex);
				return null;
			}
			finally
			{
				Cleanup();
			}
		}

	}

}
