/*
 * Builds an HTML table of invoiced units from the Forum table for one brand in country "CL" and
 * sends it as an Excel download. A title row and a header row of twenty columns come first, then
 * one table row per database record. Entry is either webExecute, which reads the brand code from
 * the first request parameter, or execute/executeSubmit, which take the brand by reference from
 * other code. initialize creates the response writer and the one-element buffers that
 * aeforum__default.getResults fills on each fetch. executePrivate copies each fetched row out of
 * those buffers and writes it.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Web procedure that streams the report; implementing IRequiresSessionState makes ASP.NET give
	/// the request access to session state.
	/// </summary>
	public class aeforum : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			context.SetDefaultTheme("MACOCSS");
			initialize();
			// A missing or blank GX_SESSION_ID cookie is first set to the encryption key encrypted
			// with the server key; only after that is the cookie read and decrypted into GXKey.
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Request parameters are read only while nGotPars is zero, and the first request
			// parameter becomes the brand code.
			if ( (0==nGotPars) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "tbFabrikat");
				toggleJsOutput = isJsOutputEnabled( );
				if ( ! entryPointCalled )
				{
					AV11tbFabrikat = gxfirstwebparm;
				}
			}
			// A nonzero GxWebError skips the report, but cleanup below still runs.
			if ( (0==GxWebError) )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Builds its own context and data stores and sets IsMain, so cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public aeforum( )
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
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public aeforum( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the report synchronously for the given brand. executePrivate does not change
		/// AV11tbFabrikat, so the same value is written back to the caller.
		/// </summary>
		public void execute( ref string aP0_tbFabrikat )
		{
			this.AV11tbFabrikat = aP0_tbFabrikat;
			initialize();
			executePrivate();
			aP0_tbFabrikat=this.AV11tbFabrikat;
		}

		/// <summary>
		/// Runs execute with the aP0_tbFabrikat field as the brand and returns the brand value left
		/// in AV11tbFabrikat.
		/// </summary>
		public string executeUdp( )
		{
			execute(ref aP0_tbFabrikat);
			return AV11tbFabrikat ;
		}

		/// <summary>
		/// Creates a separate instance with its own context, copies this context's submit settings
		/// into it, initializes it and hands it to Submit with executePrivateCatch as the callback.
		/// The caller's ref value is set from this instance's field, not from the submitted one.
		/// </summary>
		public void executeSubmit( ref string aP0_tbFabrikat )
		{
			this.AV11tbFabrikat = aP0_tbFabrikat;
			aeforum objaeforum;
			objaeforum = new aeforum();
			objaeforum.AV11tbFabrikat = aP0_tbFabrikat;
			objaeforum.context.SetSubmitInitialConfig(context);
			objaeforum.initialize();
			Submit( executePrivateCatch,objaeforum);
			aP0_tbFabrikat=this.AV11tbFabrikat;
		}

		/// <summary>
		/// Runs the submitted instance, logs any exception under "Design" and rethrows it with the
		/// bare throw, which keeps the original stack trace.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((aeforum)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		/// <summary>
		/// Writes the title table, the header row and then one row per cursor record, in this
		/// order. The column order of the cells must match the twenty header cells.
		/// </summary>
		private void executePrivate( )
		{
			// The country is fixed here and becomes the @AV10tbcountry query parameter.
			AV10tbcountry = "CL";
			if ( ! context.isAjaxRequest( ) )
			{
				// The header is added only outside AJAX requests. The body is an HTML table, which
				// spreadsheet programs open from the Excel MIME type and the .xls name.
				AV9response.AppendHeader("Content-Type", "application/vnd.ms-excel");
			}
			AV8FileName = "Forum.xls";
			if ( ! context.isAjaxRequest( ) )
			{
				// The trimmed file name "Forum.xls" goes into an inline Content-Disposition
				// header, again only outside AJAX requests.
				AV9response.AppendHeader("Content-Disposition", "inline;filename="+StringUtil.Trim( AV8FileName));
			}
			AV9response.AddString("<HTML>");
			AV9response.AddString("<HEAD>");
			AV9response.AddString("</HEAD>");
			AV9response.AddString("<BODY>");
			AV9response.AddString("<TABLE border=0>");
			AV9response.AddString("<TR>");
			// COLSPAN 20 equals the number of header cells below, so the title spans the full
			// width of the data table.
			AV9response.AddString("<TD COLSPAN=\"20\" ALIGN=\"center\"><h1>LISTADO UNIDADES FACTURADAS A FORUM</h1></TD>");
			AV9response.AddString("</TR>");
			AV9response.AddString("</TABLE>");
			AV9response.AddString("<TABLE border=1>");
			AV9response.AddString("<TR>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Marca</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Comision</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Codigo Dealer</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Rut Dealer</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Nombre Dealer</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Factura</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Fecha Factura</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Codigo Modelo</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Modelo</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Codigo Color</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Color</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Chasis</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Motor</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Año</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Valor Aproximado</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Valor Con iva</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>FORUM</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Combustible</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Peso</TD>");
			AV9response.AddString("<TD BGCOLOR=99CFF7>Carga</TD>");
			AV9response.AddString("</TR>");
			// Opens cursor 0 with the country and the brand, in the same order as the ParDef list
			// in aeforum__default.
			pr_default.execute(0, new Object[] {AV10tbcountry, AV11tbFabrikat});
			// The loop runs until the cursor status reads 101. If the first fetch already reports
			// 101, only the header row is written.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each buffer holds one row at index 0, and each fetch overwrites it, so the
				// values are copied out before readNext.
				A305ForumMarca = P000D2_A305ForumMarca[0];
				A346ForumPais = P000D2_A346ForumPais[0];
				A345ForumMarcaName = P000D2_A345ForumMarcaName[0];
				n345ForumMarcaName = P000D2_n345ForumMarcaName[0];
				A306ForumComision = P000D2_A306ForumComision[0];
				A307ForumCodDealer = P000D2_A307ForumCodDealer[0];
				A308ForumRutDealer = P000D2_A308ForumRutDealer[0];
				A309ForumDealer = P000D2_A309ForumDealer[0];
				A310ForumFactura = P000D2_A310ForumFactura[0];
				A311ForumFechaFactura = P000D2_A311ForumFechaFactura[0];
				A312ForumCodigoModelo = P000D2_A312ForumCodigoModelo[0];
				A313ForumModelo = P000D2_A313ForumModelo[0];
				A314ForumCodColor = P000D2_A314ForumCodColor[0];
				A315ForumColor = P000D2_A315ForumColor[0];
				A316ForumCHASIS = P000D2_A316ForumCHASIS[0];
				A317ForumMotor = P000D2_A317ForumMotor[0];
				A318ForumMJGI = P000D2_A318ForumMJGI[0];
				A319ForumValorAproximado = P000D2_A319ForumValorAproximado[0];
				A320ForumConIVA = P000D2_A320ForumConIVA[0];
				A321ForumFORUM = P000D2_A321ForumFORUM[0];
				A322ForumCombustible = P000D2_A322ForumCombustible[0];
				A323Forumpeso = P000D2_A323Forumpeso[0];
				A324Forumcarga = P000D2_A324Forumcarga[0];
				A345ForumMarcaName = P000D2_A345ForumMarcaName[0];
				n345ForumMarcaName = P000D2_n345ForumMarcaName[0];
				AV9response.AddString("<TR>");
				AV9response.AddString("<TD>");
				AV9response.AddString(A345ForumMarcaName);
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				// Numbers are formatted as text with no decimal places, using the given width: 8
				// here, then 6, 10, 10, 4, 12 and 12 for the other numeric columns.
				AV9response.AddString(StringUtil.Str( (decimal)(A306ForumComision), 8, 0));
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(StringUtil.Str( (decimal)(A307ForumCodDealer), 6, 0));
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(StringUtil.Str( (decimal)(A308ForumRutDealer), 10, 0));
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(A309ForumDealer);
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(StringUtil.Str( (decimal)(A310ForumFactura), 10, 0));
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				// The invoice date is formatted by the context's localUtil with date format code 2
				// and "/" as the separator.
				AV9response.AddString(context.localUtil.DToC( A311ForumFechaFactura, 2, "/"));
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(A312ForumCodigoModelo);
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(A313ForumModelo);
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(A314ForumCodColor);
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(A315ForumColor);
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(A316ForumCHASIS);
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(A317ForumMotor);
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(StringUtil.Str( (decimal)(A318ForumMJGI), 4, 0));
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(StringUtil.Str( (decimal)(A319ForumValorAproximado), 12, 0));
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(StringUtil.Str( (decimal)(A320ForumConIVA), 12, 0));
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(A321ForumFORUM);
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(A322ForumCombustible);
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(A323Forumpeso);
				AV9response.AddString("</TD>");
				AV9response.AddString("<TD>");
				AV9response.AddString(A324Forumcarga);
				AV9response.AddString("</TD>");
				AV9response.AddString("</TR>");
				// Fetches the next row into the buffers before the status is checked again.
				pr_default.readNext(0);
			}
			// Closes the cursor once the loop ends; CloseOpenCursors does not do this.
			pr_default.close(0);
			AV9response.AddString("</TABLE>");
			AV9response.AddString("</BODY>");
			AV9response.AddString("</HTML>");
			// If a redirect is pending, it is performed and the stored location is cleared.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			// cleanup is called here, and webExecute calls cleanup again after executePrivate
			// returns.
			this.cleanup();
		}

		/// <summary>
		/// Closes cursors, runs the base cleanup, closes connections only for the instance that
		/// owns its context (IsMain), and then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Empty; the only cursor is closed at the end of executePrivate.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets all fields, creates the response writer on the current context and allocates the
		/// one-element fetch buffers. It then builds the data store provider that binds those
		/// buffers to cursor 0. It must run before executePrivate, which uses AV9response and
		/// pr_default.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV10tbcountry = "CL";
			AV9response = new GxHttpResponse( context);
			AV8FileName = "";
			scmdbuf = "";
			P000D2_A305ForumMarca = new string[] {""} ;
			P000D2_A346ForumPais = new string[] {""} ;
			P000D2_A345ForumMarcaName = new string[] {""} ;
			P000D2_n345ForumMarcaName = new bool[] {false} ;
			P000D2_A306ForumComision = new int[1] ;
			P000D2_A307ForumCodDealer = new int[1] ;
			P000D2_A308ForumRutDealer = new long[1] ;
			P000D2_A309ForumDealer = new string[] {""} ;
			P000D2_A310ForumFactura = new long[1] ;
			P000D2_A311ForumFechaFactura = new DateTime[] {DateTime.MinValue} ;
			P000D2_A312ForumCodigoModelo = new string[] {""} ;
			P000D2_A313ForumModelo = new string[] {""} ;
			P000D2_A314ForumCodColor = new string[] {""} ;
			P000D2_A315ForumColor = new string[] {""} ;
			P000D2_A316ForumCHASIS = new string[] {""} ;
			P000D2_A317ForumMotor = new string[] {""} ;
			P000D2_A318ForumMJGI = new short[1] ;
			P000D2_A319ForumValorAproximado = new long[1] ;
			P000D2_A320ForumConIVA = new long[1] ;
			P000D2_A321ForumFORUM = new string[] {""} ;
			P000D2_A322ForumCombustible = new string[] {""} ;
			P000D2_A323Forumpeso = new string[] {""} ;
			P000D2_A324Forumcarga = new string[] {""} ;
			A305ForumMarca = "";
			A346ForumPais = "";
			A345ForumMarcaName = "";
			A309ForumDealer = "";
			A311ForumFechaFactura = DateTime.MinValue;
			A312ForumCodigoModelo = "";
			A313ForumModelo = "";
			A314ForumCodColor = "";
			A315ForumColor = "";
			A316ForumCHASIS = "";
			A317ForumMotor = "";
			A321ForumFORUM = "";
			A322ForumCombustible = "";
			A323Forumpeso = "";
			A324Forumcarga = "";
			// The buffer order here gives the buf indexes 0 to 22 in getResults. Reordering them
			// would make the casts there hit arrays of the wrong type.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.aeforum__default(),
				new Object[][] {
					new Object[] {
						P000D2_A305ForumMarca, P000D2_A346ForumPais, P000D2_A345ForumMarcaName, P000D2_n345ForumMarcaName, P000D2_A306ForumComision, P000D2_A307ForumCodDealer, P000D2_A308ForumRutDealer, P000D2_A309ForumDealer, P000D2_A310ForumFactura, P000D2_A311ForumFechaFactura,
						P000D2_A312ForumCodigoModelo, P000D2_A313ForumModelo, P000D2_A314ForumCodColor, P000D2_A315ForumColor, P000D2_A316ForumCHASIS, P000D2_A317ForumMotor, P000D2_A318ForumMJGI, P000D2_A319ForumValorAproximado, P000D2_A320ForumConIVA, P000D2_A321ForumFORUM,
						P000D2_A322ForumCombustible, P000D2_A323Forumpeso, P000D2_A324Forumcarga
					}
				}
			);
			// Clears any error code left on the context before the report runs.
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private short A318ForumMJGI ;
		private int A306ForumComision ;
		private int A307ForumCodDealer ;
		private long A308ForumRutDealer ;
		private long A310ForumFactura ;
		private long A319ForumValorAproximado ;
		private long A320ForumConIVA ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV11tbFabrikat ;
		private string AV10tbcountry ;
		private string AV8FileName ;
		private string scmdbuf ;
		private string A305ForumMarca ;
		private string A346ForumPais ;
		private string A345ForumMarcaName ;
		private string A309ForumDealer ;
		private string A312ForumCodigoModelo ;
		private string A313ForumModelo ;
		private string A314ForumCodColor ;
		private string A315ForumColor ;
		private string A316ForumCHASIS ;
		private string A317ForumMotor ;
		private string A321ForumFORUM ;
		private string A322ForumCombustible ;
		private string A323Forumpeso ;
		private string A324Forumcarga ;
		private DateTime A311ForumFechaFactura ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool n345ForumMarcaName ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbFabrikat ;
		private IDataStoreProvider pr_default ;
		private string[] P000D2_A305ForumMarca ;
		private string[] P000D2_A346ForumPais ;
		private string[] P000D2_A345ForumMarcaName ;
		private bool[] P000D2_n345ForumMarcaName ;
		private int[] P000D2_A306ForumComision ;
		private int[] P000D2_A307ForumCodDealer ;
		private long[] P000D2_A308ForumRutDealer ;
		private string[] P000D2_A309ForumDealer ;
		private long[] P000D2_A310ForumFactura ;
		private DateTime[] P000D2_A311ForumFechaFactura ;
		private string[] P000D2_A312ForumCodigoModelo ;
		private string[] P000D2_A313ForumModelo ;
		private string[] P000D2_A314ForumCodColor ;
		private string[] P000D2_A315ForumColor ;
		private string[] P000D2_A316ForumCHASIS ;
		private string[] P000D2_A317ForumMotor ;
		private short[] P000D2_A318ForumMJGI ;
		private long[] P000D2_A319ForumValorAproximado ;
		private long[] P000D2_A320ForumConIVA ;
		private string[] P000D2_A321ForumFORUM ;
		private string[] P000D2_A322ForumCombustible ;
		private string[] P000D2_A323Forumpeso ;
		private string[] P000D2_A324Forumcarga ;
		private GxHttpResponse AV9response ;
	}

	/// <summary>
	/// Defines the report's single cursor and copies each result row into the buffers registered in
	/// aeforum.initialize.
	/// </summary>
	public class aeforum__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions if needed and returns them wrapped as a ForEachCursor; its
		/// position in the array is cursor number 0.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor [] {
				new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Static, so every instance shares the definitions, which are built on the first call to
		/// getCursors.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP000D2;
				 // Parameters are declared as Char of length 3 for the country and 2 for the
				 // brand, in the order the values are passed to execute.
				 prmP000D2 = new Object[] {
				 new ParDef("@AV10tbcountry",GXType.Char,3,0) ,
				 new ParDef("@AV11tbFabrikat",GXType.Char,2,0)
				 };
				 // The INNER JOIN keeps only Forum rows that have a Marcas entry with the same
				 // country and brand, and it supplies the brand name. NOLOCK reads the tables
				 // without taking shared locks, so uncommitted data can appear. Both ORDER BY
				 // columns are fixed by the WHERE clause.
				 def = new CursorDef[] {
					 new CursorDef("P000D2", "SELECT T1.[Marca] AS ForumMarca, T1.[Pais] AS ForumPais, T2.[tbFabrikatName] AS ForumMarcaName, T1.[Comision], T1.[CodDealer], T1.[RutDealer], T1.[Dealer], T1.[Factura], T1.[FechaFactura], T1.[CodigoModelo], T1.[Modelo], T1.[CodColor], T1.[Color], T1.[CHASIS], T1.[Motor], T1.[MJGI], T1.[ValorAproximado], T1.[ConIVA], T1.[FORUM], T1.[Combustible], T1.[peso], T1.[carga] FROM (dbo.[Forum] T1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[Pais] AND T2.[tbFabrikat] = T1.[Marca]) WHERE T1.[Pais] = @AV10tbcountry and T1.[Marca] = @AV11tbFabrikat ORDER BY T1.[Pais], T1.[Marca] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000D2,100, GxCacheFrequency.OFF ,false,false )
				};
			 }
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// For cursor 0, result columns 1 to 22 go to buffers 0 to 22. Column 3 is read twice:
			// once as a string of length 30 and once as its null flag, which fills the extra
			// boolean buffer 3. After that the buffer index is one higher than the column number.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 30);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((int[]) buf[4])[0] = rslt.getInt(4);
						((int[]) buf[5])[0] = rslt.getInt(5);
						((long[]) buf[6])[0] = rslt.getLong(6);
						((string[]) buf[7])[0] = rslt.getString(7, 80);
						((long[]) buf[8])[0] = rslt.getLong(8);
						((DateTime[]) buf[9])[0] = rslt.getGXDate(9);
						((string[]) buf[10])[0] = rslt.getString(10, 8);
						((string[]) buf[11])[0] = rslt.getString(11, 40);
						((string[]) buf[12])[0] = rslt.getString(12, 4);
						((string[]) buf[13])[0] = rslt.getString(13, 60);
						((string[]) buf[14])[0] = rslt.getString(14, 17);
						((string[]) buf[15])[0] = rslt.getString(15, 10);
						((short[]) buf[16])[0] = rslt.getShort(16);
						((long[]) buf[17])[0] = rslt.getLong(17);
						((long[]) buf[18])[0] = rslt.getLong(18);
						((string[]) buf[19])[0] = rslt.getString(19, 10);
						((string[]) buf[20])[0] = rslt.getString(20, 1);
						((string[]) buf[21])[0] = rslt.getString(21, 9);
						((string[]) buf[22])[0] = rslt.getString(22, 9);
						// Any other cursor number leaves the buffers unchanged.
						break;
			}
		}

	}

}
