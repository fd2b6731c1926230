/*
 * Builds a spreadsheet-typed HTML export of the cursor-1 rows for one country. The brand codes
 * that cursor 0 returns for that country and the session's user are passed to cursor 1 along with
 * the country and MJGI. A web request enters through webExecute, which checks the GX_SESSION_ID
 * cookie and reads the tbcountry and MJGI parameters. Other programs call execute, executeUdp or
 * executeSubmit. Every path runs initialize, which builds the buffers, the brand array and
 * pr_default, and then executePrivate, which writes three header rows and one 147-cell row per
 * cursor-1 row into AV10response before it cleans up.
 */
using System;
namespace GeneXus.Programs
{
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Encryption;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using System.Web;
	/// <summary>
	/// Runs as a web procedure that asks for session state, because executePrivate reads the
	/// "Parametros" entry through AV14Websession. All working state lives in instance fields, so
	/// one instance serves one run. Every entry point reaches initialize before executePrivate:
	/// webExecute and execute call it directly, executeUdp goes through execute, and executeSubmit
	/// calls it on the new instance it creates. That order matters because initialize creates the
	/// buffers and the provider that the two read loops use.
	/// </summary>
	public class aebravarex : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// HTTP entry point. It sets up per-request state, makes sure the session cookie exists and
		/// decrypts it, and reads the country and MJGI from the request. It runs the export only
		/// while GxWebError is zero and then calls cleanup, whether or not the export ran. Nothing
		/// from the request reaches executePrivate except AV11tbcountry and AV17MJGI, so any new
		/// request input has to be copied into a field here.
		/// </summary>
		public override void webExecute( )
		{
			// The parameterless constructor also sets this theme, but the constructor that takes a
			// context does not. Setting it here at the start of each request covers instances
			// built either way.
			context.SetDefaultTheme("MACOCSS");
			// initialize runs before the cookie and parameter steps because it resets GXKey and
			// gxfirstwebparm to empty strings. Calling it after them would wipe the values read
			// below. It does not touch AV11tbcountry or AV17MJGI.
			initialize();
			// The cookie is right-trimmed before the emptiness test, so a value made only of
			// trailing spaces counts as missing. For example, "   " trims to "", IsNullOrEmpty
			// returns true, and a fresh cookie is issued exactly as when no cookie was sent.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				// The new cookie value is the encryption key encrypted with the server key, so the
				// Decrypt64 call below can recover it with that same server key. The path and
				// domain arguments are empty strings, the expiry argument is DateTime.MinValue,
				// and the secure argument is GetHttpSecure's result cast to short.
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			// Reads the cookie back and decrypts it with the server key, reversing the Encrypt64
			// step above, and stores the result in GXKey. This comes after initialize, so the
			// empty string initialize put in GXKey is replaced here.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// nGotPars is a private field that this class never assigns, so it keeps its default
			// of zero and the request parameters are read on every call.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// Reads the request parameter named tbcountry. entryPointCalled is set to false on
				// the line above, so the branch that follows is entered.
				gxfirstwebparm = GetFirstPar( "tbcountry");
				toggleJsOutput = isJsOutputEnabled( );
				if ( ! entryPointCalled )
				{
					// The first parameter becomes the country argument for both cursors, even when
					// it is the word "viewer". In that case MJGI is not read, and AV17MJGI keeps
					// whatever value it already had, since neither initialize nor this method
					// resets it.
					AV11tbcountry = gxfirstwebparm;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						// MJGI is taken from the request parameter of that name. It is passed
						// unchanged to cursor 1 as that cursor's second argument and is also one
						// of the dynParam values.
						AV17MJGI = GetPar( "MJGI");
					}
				}
			}
			// GxWebError is private and this class never assigns it, so the test sees zero and
			// executePrivate runs.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			// Runs after executePrivate returns or after it is skipped, so the instance is cleaned
			// up on both branches of the test above.
			cleanup();
		}

		/// <summary>
		/// Standalone constructor. It creates its own GxContext, loads the configured data stores
		/// into it, and marks the instance as main, so that cleanup closes the connections this
		/// context opened.
		/// </summary>
		public aebravarex( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// The three named data stores are looked up here and again in the other constructor.
			// The queries in this class go through pr_default, which initialize builds on this
			// same context.
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			// IsMain true is what lets cleanup call CloseConnections. Only this constructor sets
			// it to true.
			IsMain = true ;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Constructor for calls from another program that already has a context. The context is
		/// shared rather than created and the data stores are not loaded again. IsMain is false, so
		/// cleanup leaves the caller's connections open for the caller to manage.
		/// </summary>
		public aebravarex( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point for other programs. It copies both by-reference arguments into
		/// the working fields, rebuilds state, runs the export and copies the fields back. The
		/// output goes to the response of the context this instance holds.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref string aP1_MJGI )
		{
			this.AV11tbcountry = aP0_tbcountry;
			this.AV17MJGI = aP1_MJGI;
			// initialize comes after the argument copy because it does not reset AV11tbcountry or
			// AV17MJGI, so the arguments survive it. Calling it before executePrivate is required,
			// since it creates pr_default and the buffers.
			initialize();
			executePrivate();
			// executePrivate never writes AV11tbcountry or AV17MJGI, so the caller gets back
			// exactly the values it passed in.
			aP0_tbcountry=this.AV11tbcountry;
			aP1_MJGI=this.AV17MJGI;
		}

		/// <summary>
		/// Function-style wrapper. The country comes from the argument, but execute's MJGI argument
		/// is the field aP1_MJGI passed by reference. execute therefore reads MJGI from that field
		/// and writes AV17MJGI back into it at the end. The returned AV17MJGI equals the MJGI value
		/// that went in, because the export does not change it.
		/// </summary>
		public string executeUdp( ref string aP0_tbcountry )
		{
			execute(ref aP0_tbcountry, ref aP1_MJGI);
			return AV17MJGI ;
		}

		/// <summary>
		/// Background entry point. A new instance with its own context gets copies of the
		/// arguments, takes the submit configuration from this instance's context and is
		/// initialized. Submit then runs executePrivateCatch with that instance as its state. This
		/// instance never runs the export, so the by-reference arguments come back unchanged.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								   ref string aP1_MJGI )
		{
			this.AV11tbcountry = aP0_tbcountry;
			this.AV17MJGI = aP1_MJGI;
			aebravarex objaebravarex;
			// The parameterless constructor is used, so the new instance has its own context and
			// data stores and IsMain is true. Its cleanup therefore closes that context's
			// connections when the submitted work ends.
			objaebravarex = new aebravarex();
			objaebravarex.AV11tbcountry = aP0_tbcountry;
			objaebravarex.AV17MJGI = aP1_MJGI;
			// Copies the submitting context's configuration into the new instance's context before
			// initialize. initialize then builds pr_default, the response and the session handle
			// on that context.
			objaebravarex.context.SetSubmitInitialConfig(context);
			objaebravarex.initialize();
			// Submit receives the callback method and the new instance. executePrivateCatch gets
			// that instance back as stateInfo and runs the export on it, not on this one.
			Submit( executePrivateCatch,objaebravarex);
			// These copies read this instance's fields, which were only set from the arguments at
			// the top, so the caller sees its own inputs returned.
			aP0_tbcountry=this.AV11tbcountry;
			aP1_MJGI=this.AV17MJGI;
		}

		/// <summary>
		/// Callback used by executeSubmit. It casts the state object back to this class and runs
		/// the export on that instance, so the object passed to Submit has to be an initialized
		/// instance of this class.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((aebravarex)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged under the "Design" category before the bare throw.
				// throw; rethrows the same exception object with its original stack trace, so the
				// failure is both recorded and still passed on to the caller.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Builds the whole response in three phases. First it collects the brand codes for the
		/// country and the session user from cursor 0. Then it writes three header rows. Last it
		/// streams cursor 1 as table rows. The cursors run one after the other, each opened, read
		/// until its status is 101 and closed. It ends by handling a pending redirect and calling
		/// cleanup.
		/// </summary>
		void executePrivate( )
		{
			// Session parameters arrive as XML under the key "Parametros". Of the deserialized
			// object only gxTpr_Usrcod is used, as cursor 0's second argument next to the country.
			AV13SdtParametros.FromXml(AV14Websession.Get("Parametros"), null, "", "");
			// Clears the first ten brand slots. The ten-slot array that initialize just created
			// therefore starts empty before the cursor-0 loop fills it from index 0.
			for ( GX_I = 1 ; GX_I <= 10 ; GX_I = (int)(GX_I+1) )
			{
				AV15tbFabrikat[GX_I-1] = "";
			}
			// AV16i is the 1-based position of the next brand to store, so starting at 1 puts the
			// first brand in slot 0.
			AV16i = 1;
			/* Using cursor P000K2 */
			pr_default.execute(0, new Object[] {AV11tbcountry, AV13SdtParametros.gxTpr_Usrcod});
			// Cursor 0 was opened with the country and the session user code. The loop copies each
			// row and stops once getStatus(0) returns 101. With no matching rows the body never
			// runs, and the brand array stays as ten empty strings when it reaches cursor 1.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Of the copied columns only A140tbFabrikat goes into the brand array.
				// A179tbCountry from the last row read is still in its field when the dynParam
				// call for cursor 1 runs.
				A257tbFabrikatEstado = P000K2_A257tbFabrikatEstado[0];
				n257tbFabrikatEstado = P000K2_n257tbFabrikatEstado[0];
				A187UsrCod = P000K2_A187UsrCod[0];
				A179tbCountry = P000K2_A179tbCountry[0];
				A140tbFabrikat = P000K2_A140tbFabrikat[0];
				A257tbFabrikatEstado = P000K2_A257tbFabrikatEstado[0];
				n257tbFabrikatEstado = P000K2_n257tbFabrikatEstado[0];
				// The array has ten slots and grows for a user with more brands, so every row of
				// P000K2 for this country and user reaches the IN list of P000K3.
				if ( AV16i > AV15tbFabrikat.Length )
				{
					// Worked case: when the eleventh row arrives, AV16i is 11, which is above
					// Length 10. The array is resized to 11 elements and the brand lands in slot
					// 10. Each further row adds exactly one slot, and existing entries are kept by
					// the resize.
					Array.Resize(ref AV15tbFabrikat, AV16i);
				}
				// Trace: if three rows return brands A, B and C, AV16i goes 1, 2, 3 and the brands
				// land in slots 0, 1 and 2. AV16i ends at 4, and slots 3 to 9 keep the empty
				// string.
				AV15tbFabrikat[AV16i-1] = A140tbFabrikat;
				AV16i = (short)(AV16i+1);
				pr_default.readNext(0);
			}
			// Cursor 0 is closed before cursor 1 is prepared, so the two cursors are never open
			// together. The brand array is complete at this point.
			pr_default.close(0);
			// Headers are added only for non-Ajax requests. An Ajax call gets the same HTML body,
			// but without the spreadsheet content type or the file name header.
			if ( ! context.isAjaxRequest( ) )
			{
				// The content type names a spreadsheet format even though the body written below
				// is HTML markup holding a single table.
				AV10response.AppendHeader("Content-Type", "application/vnd.ms-excel");
			}
			// The name is a fixed literal, so the Trim below leaves it unchanged. It is used only
			// in the Content-Disposition header.
			AV9FileName = "Tagestab_Bravarex_Full.xls";
			if ( ! context.isAjaxRequest( ) )
			{
				// The header value is inline;filename= followed by the trimmed name, with no
				// quotes around it. That works here because the literal contains no spaces or
				// semicolons.
				AV10response.AppendHeader("Content-Disposition", "inline;filename="+StringUtil.Trim( AV9FileName));
			}
			// The body is an HTML document with one bordered table. AddString appends fragments in
			// call order, so the order of these calls is the order of the columns in the output.
			AV10response.AddString("<HTML>");
			AV10response.AddString("<HEAD>");
			// Declares utf-8 for the document. The third header row contains accented letters such
			// as Ñ and ó, which rely on that declaration to be read correctly.
			AV10response.AddString("<meta name=\"tipo_contenido\"  content=\"text/html;\" http-equiv=\"content-type\" charset=\"utf-8\">");
			AV10response.AddString("</HEAD>");
			AV10response.AddString("<BODY>");
			AV10response.AddString("<TABLE border=1>");
			// First of three header rows, each with 147 cells in the column order the data loop
			// writes. This row holds column codes and uses one background value for every cell.
			AV10response.AddString("<TR>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGKOMM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FABFAB</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGJAHR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGFGNR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGMOTN</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZAMJVW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZAMODJ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>MODMODI</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>MODMBEZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>MGTMG</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FARBFARB</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>POLPOL</TD>");
			// Columns 13 and 61 carry a width attribute in the first two header rows only. The
			// third row and the data cells set no width.
			AV10response.AddString("<TD BGCOLOR=FFC000 width=1024>FZAAUST</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>STASTAT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGGIWE</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZAPLJW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZAESGW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZAASGW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGPRJW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGPRDA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGPRNR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZABEDA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZAEIDA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZAUEDA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZABSDA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGGITA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGVRK</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGKKZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGTS</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGFAKT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGART</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FHDVDA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FHDZUST</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FHDUEDA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FHDVHBT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>HDLHDL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>PIAKZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>HDLBEZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>WSTWST</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>WSTBEZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FHDVERM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FHDVEBEZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FPRSVKNHDL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FPRSVKNKND</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FKDVKNR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FKDGDAV</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>ANRANR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FKDTIT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FKDVNAM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FKDNNAM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>PLZLKZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>PLZPLZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FKDORT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FKDBANR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FKDGA1</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FTSGDAV</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FTSDDA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FTSTSNR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FGADAGADA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FTSGADAV</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000 width=900>FKDSTR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FTSVVOTI</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FWRVADA_MIN</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FWRWRNR_MIN</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FAKFDA_MAX</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FAKFNR_MAX</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGSPDA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGFPDA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FHDFAKT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FSOZBRAN</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>SOZBTXT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FSOZSTAM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FSOZGEB</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FSOZVORW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FSOZVMRK</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>SOZFTXT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FSOZVMOD</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>SOZMTXT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FSOZTAU</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FSOZVBJ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FSOZART</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>VKANREDE</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>VKTITEL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>VKNACHNAME</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>VKVORNAME</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>VKDVKNR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>VKDGDAV</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>ANRANR_VFW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>VKDTIT_VFW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>VKDVNAM_VFW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>VKDNNAM_VFW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>PLZLKZ_VKD</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>PLZPLZ_VKD</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>VKDORT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>VKDSTR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>GDATJAHR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>GDATMON</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>LIZWZON</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FHDZWLA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGLWON</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TMOTPS</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TMOTKW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TMOTHUBR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TREIBANZKZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>MODTANZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>GETART</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>ANTANTR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TAUSNOVA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TAUSVB1</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TAUSVB2</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TAUSVB3</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TAUSCO2</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TAUSPART</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TMOZPGWE</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TAUSNOX</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>VARIAS</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGZP8</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FKDFIN</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZOLLSTAT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZOLLSTATTXT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FKDICO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZOREFOB</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FKDUID</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FAKWERT_SUM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FWRWRPR_SUM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGSTGI</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGSTHDL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>GPTNKB_FORUM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FAKWERTF_SUM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>MGFABEZF</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>BLANKO_TS_NR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TAUSCVERS</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TAUSHZGW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>TAUSHZNL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FCPCPART</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZAMJCOM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FVDVSA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FVDLNR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FVDTNR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZGWERK</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FGLCDWBEZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FPRSVKBHDL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>BRABRCD</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FZATIND</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FTECHFZGKL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FWRWRPR_FRIN_SUM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFC000>FKDBRAN</TD>");
			AV10response.AddString("</TR>");
			// Second header row. It lists the field names in exactly the order the data loop
			// writes them. A column added to the data row needs a matching cell in each of the
			// three header rows, or every later column shifts out of line.
			AV10response.AddString("<TR>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FZGKOMM</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FABFAB</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FZGJAHR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FGNR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>MOTN</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>MJVW</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>MJGI</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>MODELL</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>MODBEZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>MGTMG</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FARBE</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>POLSTER</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7 width=1024>AUSST</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>STAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>GIEIN</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>PLANJW</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>ESGW</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>ASGW</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>PRODJW</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>PRODDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>PRODNR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>BESTELLDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>EINPLDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>UEBDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>BESTAETDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>TRANSDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VKZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>KKZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>TSKZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FAKTKZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FZGART</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>HDLVKDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>HDLZUSTDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>HDLUEBDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VERBUND</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>HDL</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>PIAKZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>HDLBEZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>AGENT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>AGENTBEZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VERM</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VERMBEZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>HDLPREIS</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>KDPREIS</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VKNR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>KDVKDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>ANREDE</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>TITEL</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VNAME</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>NNAME</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>LKZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>PLZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>ORT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>BANR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>GANR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>TSANFDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>TSDRUCK</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>TSNR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>GARDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>GARDATV</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7 width=900>STRASSE</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VVODAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VWWREDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VWWRENR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FAKDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FAKNR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>SPANNDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FAKTPREISDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FAKTZWANGDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>SOZBRANCHE</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>SOZBTXT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>SOZSTAMM</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>SOZGEB</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>SOZVORW</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>SOZMARKE</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>SOZFTXT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>SOZVMOD</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>SOZMTXT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>SOZTAUSCH</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>SOZVBJ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>SOZART</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VKANREDE</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VKTITEL</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VKNACHNAME</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VKVORNAME</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VKNRV</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>KDVKDATV</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>ANREDEV</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>TITELV</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VNAMEV</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>NNAMEV</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>LKZV</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>PLZV</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>ORTV</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>STRASSEV</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>GJAHR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>GMON</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>WERKSZONE</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>HDLZONE</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>LIEFERWOCHE</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>PS</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>KW</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>HUBR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>TREIB</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>TANZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>GETRIEBE</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>ANTRIEB</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>NOVA</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VB_STADT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VB_UEBERLAND</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VB_GESAMT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>CO2</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>PART</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>PGWE</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>NOX</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VARIA</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>ZP8</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FIN_ART</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>ZOLLSTATUS</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>ZOLLTEXT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FKDICO</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FOBPREIS</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FKDUID</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FAKTURA_SUMME</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>GI_FOBPREIS</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>STANDTAGE_GI</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>STANDTAGE_HDL</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FORUM</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FAKTURENWERT_PESOS</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FARBBEZEICHNUNG</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>BLANKO_TS_NR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>VERSION</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>HZL_GESGEWICHT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>HZL_NUTZLAST</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FCPCPART</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FZAMJCOM</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FVDVSA</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FVDLNR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FVDTNR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FZGWERK</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FGLCDWBEZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FPRSVKBHDL</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>BRABRCD</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FZATIND</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FTECHFZGKL</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FWRWRPR_FRIN_SUM</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FKDBRAN</TD>");
			AV10response.AddString("</TR>");
			// Third header row, with descriptive captions. Several captions repeat for different
			// columns, such as CODIGO POSTAL at columns 52 and 93. The second row is the one that
			// tells such columns apart.
			AV10response.AddString("<TR>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>COMISION</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>MARCA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>AÑO GI</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>VIN</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>N°MOTOR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>AÑO FABRICA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>AÑO COMERCIAL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>MODELO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>TEXTO MODELO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>GRUPO MODELO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>COLOR EXT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>COLOR INT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>EQUIPAMIENTO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>ESTADO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>ENTRADA STOCK IMP</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>PLAN PRODUCCION</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>ESGW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>ASGW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>PRODUCCION</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FECHA DE CONFIRMACION DE PRODUCCION</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>NUMERO PRODUCCION</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>AVISO AGENCIA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>EINPLDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FECHA TRASMISION</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>BESTAETDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>PETICION TRANSPORTE</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>VENDIDO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CLIENTE (S/N)</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>HOMOLOGADO (S/N)</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FACTURADO(S/N)</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>TIPO DE VEHICULO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>HDLVKDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FECHA ENTREGA HDL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>TOMA DE VEHICULO HDL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CASA MATRIZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>N°DEALER</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>PIA (S/N)</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>NOMBRE DEALER</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>N° AGENTE</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>NOMBRE AGENTE</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>VERM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>VERMBEZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>PRECIO DEALER</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>PRECIO CLIENTE FINAL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>N° VENDEDOR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FECHA INGRESO DATO CLIENTE</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>ANREDE</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>TITULO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>NOMBRE</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>APELLIDO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>PAIS</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CODIGO POSTAL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>COMUNA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>BANR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>N°CLIENTE FLOTA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FECHA PEDIDO HOMOLOGADO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FECHA IMPRESIÓN HOMOLOGADO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>N° HOMOLOGADO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>AaK</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>GARDATV</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>DIRECCION</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>VVODAT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FECHA FACTURA FABRICA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>NUMERO FACTURA FABRICA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FECHA DE FACTURA HDL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>N°FACTURA DEALER</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FECHA DE MARGEN FACTURACIÓN</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FECHA PRECIO DE FACTURACION</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FECHA DE FACTURACION (NO AUTOMATICA)</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>INDUSTRIA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>SOZBTXT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>SOZSTAMM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>SOZGEB</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>SOZVORW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>MARCA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>SOZFTXT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>SOZVMOD</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>SOZMTXT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>SOZTAUSCH</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>SOZVBJ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>SOZART</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>TIPO VENDEDOR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>TITULO VENDEDOR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>NOMBRE VENDEDOR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>APELLIDO VENDEDOR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CIUDAD VENDEDOR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>KDVKDATV</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>TIPO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>TITULO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>NOMBRE</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>APELLIDO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CIUDAD</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CODIGO POSTAL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CIUDAD</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>DIRECCIÓN</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>GJAHR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>GMON</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>WERKSZONE</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>HDLZONE</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>SEMANA ESTIMADA ENTREGA HDL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>HP</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>KW</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CC</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>COMBUSTIBLE</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>TANZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CAJA DE CAMBIO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>TACCIÓN</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>NOVA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CONSUMO CIUDAD (L/100KM)</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CONSUMO AUTOPISTA (L/100KM)</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CONSUMO PROMEDIO (L/100KM)</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CO2</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>PART</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>PGWE</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>NOX</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>VARIA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CHECKPOINT 8</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FIN_ART</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>ADUANA ESTADO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>ADUANA TEXTO</TD>");
			// RUT ICO here and RUT UID two cells later use the second row's background value
			// instead of the one the rest of this row uses.
			AV10response.AddString("<TD BGCOLOR=99CFF7>RUT ICO</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FOB FABRICA</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>RUT UID</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>VALOR FACTURA FABRICA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FOB ANDRES</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>DIAS STOCK IMPORTADOR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>DIAS STOCK HDL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FORUM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>VALOR NETO COBRADO POR VEHI</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>COLOR EXTERIOR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>NUMERO HOMOLOGACION</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CIT</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>PESO TOTAL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CARGA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FCPCPART</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FZAMJCOM</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FVDVSA</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FVDLNR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FVDTNR</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FZGWERK</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FGLCDWBEZ</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>FPRSVKBHDL</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>Código industria</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>Indicador de tiempo</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>Clase de Vehículo</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>CIF</TD>");
			AV10response.AddString("<TD BGCOLOR=FFFF00>Sufijo</TD>");
			// End of the header block. Data rows follow directly, with no spacer row between them.
			AV10response.AddString("</TR>");
			/* Using cursor P000K3 */
			pr_default.dynParam(1, new Object[]{ new Object[]{
													A4FABFAB ,
													AV15tbFabrikat ,
													AV17MJGI ,
													A9MJGI ,
													AV11tbcountry ,
													A179tbCountry },
													new int[]{
													10, 10
													}
			});
			// Just before this call, dynParam receives the row fields A4FABFAB, A9MJGI and
			// A179tbCountry paired with the brand array, the MJGI value and the country. At that
			// moment A4FABFAB and A9MJGI still hold the empty strings set by initialize.
			// A179tbCountry holds the last cursor-0 row's country, or "" if cursor 0 returned no
			// rows. Cursor 1 then executes with the country and MJGI.
			pr_default.execute(1, new Object[] {AV11tbcountry, AV17MJGI});
			// Writes one table row per cursor-1 row and stops when getStatus(1) returns 101. An
			// empty result leaves the three header rows followed directly by the closing tags.
			while ( (pr_default.getStatus(1) != 101) )
			{
				// Copies element 0 of every output buffer into its field, each value together with
				// its null flag. The copies are grouped by buffer, not in output order, so the
				// write-out below alone decides the column order.
				A102LIEFERWOCHE = P000K3_A102LIEFERWOCHE[0];
				n102LIEFERWOCHE = P000K3_n102LIEFERWOCHE[0];
				A103PS = P000K3_A103PS[0];
				n103PS = P000K3_n103PS[0];
				A104KW = P000K3_A104KW[0];
				n104KW = P000K3_n104KW[0];
				A105HUBR = P000K3_A105HUBR[0];
				n105HUBR = P000K3_n105HUBR[0];
				A106TREIB = P000K3_A106TREIB[0];
				n106TREIB = P000K3_n106TREIB[0];
				A107TANZ = P000K3_A107TANZ[0];
				n107TANZ = P000K3_n107TANZ[0];
				A108GETRIEBE = P000K3_A108GETRIEBE[0];
				n108GETRIEBE = P000K3_n108GETRIEBE[0];
				A109ANTRIEB = P000K3_A109ANTRIEB[0];
				n109ANTRIEB = P000K3_n109ANTRIEB[0];
				A110NOVA = P000K3_A110NOVA[0];
				n110NOVA = P000K3_n110NOVA[0];
				A111VB_STADT = P000K3_A111VB_STADT[0];
				n111VB_STADT = P000K3_n111VB_STADT[0];
				A112VB_UEBERLAND = P000K3_A112VB_UEBERLAND[0];
				n112VB_UEBERLAND = P000K3_n112VB_UEBERLAND[0];
				A113VB_GESAMT = P000K3_A113VB_GESAMT[0];
				n113VB_GESAMT = P000K3_n113VB_GESAMT[0];
				A114CO2 = P000K3_A114CO2[0];
				n114CO2 = P000K3_n114CO2[0];
				A115PART = P000K3_A115PART[0];
				n115PART = P000K3_n115PART[0];
				A116PGWE = P000K3_A116PGWE[0];
				n116PGWE = P000K3_n116PGWE[0];
				A117NOX = P000K3_A117NOX[0];
				n117NOX = P000K3_n117NOX[0];
				A118VARIA = P000K3_A118VARIA[0];
				n118VARIA = P000K3_n118VARIA[0];
				A119ZP8 = P000K3_A119ZP8[0];
				n119ZP8 = P000K3_n119ZP8[0];
				A120FIN_ART = P000K3_A120FIN_ART[0];
				n120FIN_ART = P000K3_n120FIN_ART[0];
				A121ZOLLSTATUS = P000K3_A121ZOLLSTATUS[0];
				n121ZOLLSTATUS = P000K3_n121ZOLLSTATUS[0];
				A122ZOLLTEXT = P000K3_A122ZOLLTEXT[0];
				n122ZOLLTEXT = P000K3_n122ZOLLTEXT[0];
				A811FKDICO = P000K3_A811FKDICO[0];
				n811FKDICO = P000K3_n811FKDICO[0];
				A123FOBPREIS = P000K3_A123FOBPREIS[0];
				n123FOBPREIS = P000K3_n123FOBPREIS[0];
				A812FKDUID = P000K3_A812FKDUID[0];
				n812FKDUID = P000K3_n812FKDUID[0];
				A124FAKTURA_SUMME = P000K3_A124FAKTURA_SUMME[0];
				n124FAKTURA_SUMME = P000K3_n124FAKTURA_SUMME[0];
				A125GI_FOBPREIS = P000K3_A125GI_FOBPREIS[0];
				n125GI_FOBPREIS = P000K3_n125GI_FOBPREIS[0];
				A126STANDTAGE_GI = P000K3_A126STANDTAGE_GI[0];
				n126STANDTAGE_GI = P000K3_n126STANDTAGE_GI[0];
				A127STANDTAGE_HDL = P000K3_A127STANDTAGE_HDL[0];
				n127STANDTAGE_HDL = P000K3_n127STANDTAGE_HDL[0];
				A128FORUM = P000K3_A128FORUM[0];
				n128FORUM = P000K3_n128FORUM[0];
				A129FAKTURENWERT_PESOS = P000K3_A129FAKTURENWERT_PESOS[0];
				n129FAKTURENWERT_PESOS = P000K3_n129FAKTURENWERT_PESOS[0];
				A130FARBBEZEICHNUNG = P000K3_A130FARBBEZEICHNUNG[0];
				n130FARBBEZEICHNUNG = P000K3_n130FARBBEZEICHNUNG[0];
				A131BLANKO_TS_NR = P000K3_A131BLANKO_TS_NR[0];
				n131BLANKO_TS_NR = P000K3_n131BLANKO_TS_NR[0];
				A251VERSION = P000K3_A251VERSION[0];
				n251VERSION = P000K3_n251VERSION[0];
				A252HZL_GESGEWICHT = P000K3_A252HZL_GESGEWICHT[0];
				n252HZL_GESGEWICHT = P000K3_n252HZL_GESGEWICHT[0];
				A253HZL_NUTZLAST = P000K3_A253HZL_NUTZLAST[0];
				n253HZL_NUTZLAST = P000K3_n253HZL_NUTZLAST[0];
				A579FCPCPART = P000K3_A579FCPCPART[0];
				n579FCPCPART = P000K3_n579FCPCPART[0];
				A580FZAMJCOM = P000K3_A580FZAMJCOM[0];
				n580FZAMJCOM = P000K3_n580FZAMJCOM[0];
				A581FVDVSA = P000K3_A581FVDVSA[0];
				n581FVDVSA = P000K3_n581FVDVSA[0];
				A582FVDLNR = P000K3_A582FVDLNR[0];
				n582FVDLNR = P000K3_n582FVDLNR[0];
				A583FVDTNR = P000K3_A583FVDTNR[0];
				n583FVDTNR = P000K3_n583FVDTNR[0];
				A584FZGWERK = P000K3_A584FZGWERK[0];
				n584FZGWERK = P000K3_n584FZGWERK[0];
				A585FGLCDWBEZ = P000K3_A585FGLCDWBEZ[0];
				n585FGLCDWBEZ = P000K3_n585FGLCDWBEZ[0];
				A586FPRSVKBHDL = P000K3_A586FPRSVKBHDL[0];
				n586FPRSVKBHDL = P000K3_n586FPRSVKBHDL[0];
				A743BRABRCD = P000K3_A743BRABRCD[0];
				n743BRABRCD = P000K3_n743BRABRCD[0];
				A744FZATIND = P000K3_A744FZATIND[0];
				n744FZATIND = P000K3_n744FZATIND[0];
				A745FTECHFZGKL = P000K3_A745FTECHFZGKL[0];
				n745FTECHFZGKL = P000K3_n745FTECHFZGKL[0];
				A746FWRWRPR_FRIN_SUM = P000K3_A746FWRWRPR_FRIN_SUM[0];
				n746FWRWRPR_FRIN_SUM = P000K3_n746FWRWRPR_FRIN_SUM[0];
				A747FKDBRAN = P000K3_A747FKDBRAN[0];
				n747FKDBRAN = P000K3_n747FKDBRAN[0];
				// A9MJGI and A4FABFAB are overwritten by each row, replacing the empty values they
				// had when dynParam ran. From here on they hold the current row's values that go
				// into columns 7 and 2.
				A9MJGI = P000K3_A9MJGI[0];
				n9MJGI = P000K3_n9MJGI[0];
				A4FABFAB = P000K3_A4FABFAB[0];
				n4FABFAB = P000K3_n4FABFAB[0];
				// A179tbCountry and A3FZGKOMM come without a null flag, unlike the neighbouring
				// fields.
				A179tbCountry = P000K3_A179tbCountry[0];
				A3FZGKOMM = P000K3_A3FZGKOMM[0];
				A5FZGJAHR = P000K3_A5FZGJAHR[0];
				n5FZGJAHR = P000K3_n5FZGJAHR[0];
				A6FGNR = P000K3_A6FGNR[0];
				n6FGNR = P000K3_n6FGNR[0];
				A7MOTN = P000K3_A7MOTN[0];
				n7MOTN = P000K3_n7MOTN[0];
				A8MJVW = P000K3_A8MJVW[0];
				n8MJVW = P000K3_n8MJVW[0];
				A10MODELL = P000K3_A10MODELL[0];
				n10MODELL = P000K3_n10MODELL[0];
				A11MODBEZ = P000K3_A11MODBEZ[0];
				n11MODBEZ = P000K3_n11MODBEZ[0];
				A12MGTMG = P000K3_A12MGTMG[0];
				n12MGTMG = P000K3_n12MGTMG[0];
				A13FARBE = P000K3_A13FARBE[0];
				n13FARBE = P000K3_n13FARBE[0];
				A14POLSTER = P000K3_A14POLSTER[0];
				n14POLSTER = P000K3_n14POLSTER[0];
				A15AUSST = P000K3_A15AUSST[0];
				n15AUSST = P000K3_n15AUSST[0];
				A16STAT = P000K3_A16STAT[0];
				n16STAT = P000K3_n16STAT[0];
				A17GIEIN = P000K3_A17GIEIN[0];
				n17GIEIN = P000K3_n17GIEIN[0];
				A18PLANJW = P000K3_A18PLANJW[0];
				n18PLANJW = P000K3_n18PLANJW[0];
				A19ESGW = P000K3_A19ESGW[0];
				n19ESGW = P000K3_n19ESGW[0];
				A20ASGW = P000K3_A20ASGW[0];
				n20ASGW = P000K3_n20ASGW[0];
				A21PRODJW = P000K3_A21PRODJW[0];
				n21PRODJW = P000K3_n21PRODJW[0];
				A22PRODDAT = P000K3_A22PRODDAT[0];
				n22PRODDAT = P000K3_n22PRODDAT[0];
				A23PRODNR = P000K3_A23PRODNR[0];
				n23PRODNR = P000K3_n23PRODNR[0];
				A24BESTELLDAT = P000K3_A24BESTELLDAT[0];
				n24BESTELLDAT = P000K3_n24BESTELLDAT[0];
				A25EINPLDAT = P000K3_A25EINPLDAT[0];
				n25EINPLDAT = P000K3_n25EINPLDAT[0];
				A26UEBDAT = P000K3_A26UEBDAT[0];
				n26UEBDAT = P000K3_n26UEBDAT[0];
				A27BESTAETDAT = P000K3_A27BESTAETDAT[0];
				n27BESTAETDAT = P000K3_n27BESTAETDAT[0];
				A28TRANSDAT = P000K3_A28TRANSDAT[0];
				n28TRANSDAT = P000K3_n28TRANSDAT[0];
				A29VKZ = P000K3_A29VKZ[0];
				n29VKZ = P000K3_n29VKZ[0];
				A30KKZ = P000K3_A30KKZ[0];
				n30KKZ = P000K3_n30KKZ[0];
				A31TSKZ = P000K3_A31TSKZ[0];
				n31TSKZ = P000K3_n31TSKZ[0];
				A32FAKTKZ = P000K3_A32FAKTKZ[0];
				n32FAKTKZ = P000K3_n32FAKTKZ[0];
				A33FZGART = P000K3_A33FZGART[0];
				n33FZGART = P000K3_n33FZGART[0];
				A34HDLVKDAT = P000K3_A34HDLVKDAT[0];
				n34HDLVKDAT = P000K3_n34HDLVKDAT[0];
				A35HDLZUSTDAT = P000K3_A35HDLZUSTDAT[0];
				n35HDLZUSTDAT = P000K3_n35HDLZUSTDAT[0];
				A36HDLUEBDAT = P000K3_A36HDLUEBDAT[0];
				n36HDLUEBDAT = P000K3_n36HDLUEBDAT[0];
				A37VERBUND = P000K3_A37VERBUND[0];
				n37VERBUND = P000K3_n37VERBUND[0];
				A38HDL = P000K3_A38HDL[0];
				n38HDL = P000K3_n38HDL[0];
				A39PIAKZ = P000K3_A39PIAKZ[0];
				n39PIAKZ = P000K3_n39PIAKZ[0];
				A40HDLBEZ = P000K3_A40HDLBEZ[0];
				n40HDLBEZ = P000K3_n40HDLBEZ[0];
				A41AGENT = P000K3_A41AGENT[0];
				n41AGENT = P000K3_n41AGENT[0];
				A42AGENTBEZ = P000K3_A42AGENTBEZ[0];
				n42AGENTBEZ = P000K3_n42AGENTBEZ[0];
				A43VERM = P000K3_A43VERM[0];
				n43VERM = P000K3_n43VERM[0];
				A44VERMBEZ = P000K3_A44VERMBEZ[0];
				n44VERMBEZ = P000K3_n44VERMBEZ[0];
				A45HDLPREIS = P000K3_A45HDLPREIS[0];
				n45HDLPREIS = P000K3_n45HDLPREIS[0];
				A46KDPREIS = P000K3_A46KDPREIS[0];
				n46KDPREIS = P000K3_n46KDPREIS[0];
				A47VKNR = P000K3_A47VKNR[0];
				n47VKNR = P000K3_n47VKNR[0];
				A48KDVKDAT = P000K3_A48KDVKDAT[0];
				n48KDVKDAT = P000K3_n48KDVKDAT[0];
				A49ANREDE = P000K3_A49ANREDE[0];
				n49ANREDE = P000K3_n49ANREDE[0];
				A50TITEL = P000K3_A50TITEL[0];
				n50TITEL = P000K3_n50TITEL[0];
				A51VNAME = P000K3_A51VNAME[0];
				n51VNAME = P000K3_n51VNAME[0];
				A52NNAME = P000K3_A52NNAME[0];
				n52NNAME = P000K3_n52NNAME[0];
				A53LKZ = P000K3_A53LKZ[0];
				n53LKZ = P000K3_n53LKZ[0];
				A54PLZ = P000K3_A54PLZ[0];
				n54PLZ = P000K3_n54PLZ[0];
				A55ORT = P000K3_A55ORT[0];
				n55ORT = P000K3_n55ORT[0];
				A56BANR = P000K3_A56BANR[0];
				n56BANR = P000K3_n56BANR[0];
				A57GANR = P000K3_A57GANR[0];
				n57GANR = P000K3_n57GANR[0];
				A58TSANFDAT = P000K3_A58TSANFDAT[0];
				n58TSANFDAT = P000K3_n58TSANFDAT[0];
				A59TSDRUCK = P000K3_A59TSDRUCK[0];
				n59TSDRUCK = P000K3_n59TSDRUCK[0];
				A60TSNR = P000K3_A60TSNR[0];
				n60TSNR = P000K3_n60TSNR[0];
				A61GARDAT = P000K3_A61GARDAT[0];
				n61GARDAT = P000K3_n61GARDAT[0];
				A62GARDATV = P000K3_A62GARDATV[0];
				n62GARDATV = P000K3_n62GARDATV[0];
				A63STRASSE = P000K3_A63STRASSE[0];
				n63STRASSE = P000K3_n63STRASSE[0];
				A64VVODAT = P000K3_A64VVODAT[0];
				n64VVODAT = P000K3_n64VVODAT[0];
				A65VWWREDAT = P000K3_A65VWWREDAT[0];
				n65VWWREDAT = P000K3_n65VWWREDAT[0];
				A66VWWRENR = P000K3_A66VWWRENR[0];
				n66VWWRENR = P000K3_n66VWWRENR[0];
				A67FAKDAT = P000K3_A67FAKDAT[0];
				n67FAKDAT = P000K3_n67FAKDAT[0];
				A68FAKNR = P000K3_A68FAKNR[0];
				n68FAKNR = P000K3_n68FAKNR[0];
				A69SPANNDAT = P000K3_A69SPANNDAT[0];
				n69SPANNDAT = P000K3_n69SPANNDAT[0];
				A70FAKTPREISDAT = P000K3_A70FAKTPREISDAT[0];
				n70FAKTPREISDAT = P000K3_n70FAKTPREISDAT[0];
				A71FAKTZWANGDAT = P000K3_A71FAKTZWANGDAT[0];
				n71FAKTZWANGDAT = P000K3_n71FAKTZWANGDAT[0];
				A72SOZBRANCHE = P000K3_A72SOZBRANCHE[0];
				n72SOZBRANCHE = P000K3_n72SOZBRANCHE[0];
				A73SOZBTXT = P000K3_A73SOZBTXT[0];
				n73SOZBTXT = P000K3_n73SOZBTXT[0];
				A74SOZSTAMM = P000K3_A74SOZSTAMM[0];
				n74SOZSTAMM = P000K3_n74SOZSTAMM[0];
				A75SOZGEB = P000K3_A75SOZGEB[0];
				n75SOZGEB = P000K3_n75SOZGEB[0];
				A76SOZVORW = P000K3_A76SOZVORW[0];
				n76SOZVORW = P000K3_n76SOZVORW[0];
				A77SOZMARKE = P000K3_A77SOZMARKE[0];
				n77SOZMARKE = P000K3_n77SOZMARKE[0];
				A78SOZFTXT = P000K3_A78SOZFTXT[0];
				n78SOZFTXT = P000K3_n78SOZFTXT[0];
				A79SOZVMOD = P000K3_A79SOZVMOD[0];
				n79SOZVMOD = P000K3_n79SOZVMOD[0];
				A80SOZMTXT = P000K3_A80SOZMTXT[0];
				n80SOZMTXT = P000K3_n80SOZMTXT[0];
				A81SOZTAUSCH = P000K3_A81SOZTAUSCH[0];
				n81SOZTAUSCH = P000K3_n81SOZTAUSCH[0];
				A82SOZVBJ = P000K3_A82SOZVBJ[0];
				n82SOZVBJ = P000K3_n82SOZVBJ[0];
				A83SOZART = P000K3_A83SOZART[0];
				n83SOZART = P000K3_n83SOZART[0];
				A84VKANREDE = P000K3_A84VKANREDE[0];
				n84VKANREDE = P000K3_n84VKANREDE[0];
				A85VKTITEL = P000K3_A85VKTITEL[0];
				n85VKTITEL = P000K3_n85VKTITEL[0];
				A86VKNACHNAME = P000K3_A86VKNACHNAME[0];
				n86VKNACHNAME = P000K3_n86VKNACHNAME[0];
				A87VKVORNAME = P000K3_A87VKVORNAME[0];
				n87VKVORNAME = P000K3_n87VKVORNAME[0];
				A88VKNRV = P000K3_A88VKNRV[0];
				n88VKNRV = P000K3_n88VKNRV[0];
				A89KDVKDATV = P000K3_A89KDVKDATV[0];
				n89KDVKDATV = P000K3_n89KDVKDATV[0];
				A90ANREDEV = P000K3_A90ANREDEV[0];
				n90ANREDEV = P000K3_n90ANREDEV[0];
				A91TITELV = P000K3_A91TITELV[0];
				n91TITELV = P000K3_n91TITELV[0];
				A92VNAMEV = P000K3_A92VNAMEV[0];
				n92VNAMEV = P000K3_n92VNAMEV[0];
				A93NNAMEV = P000K3_A93NNAMEV[0];
				n93NNAMEV = P000K3_n93NNAMEV[0];
				A94LKZV = P000K3_A94LKZV[0];
				n94LKZV = P000K3_n94LKZV[0];
				A95PLZV = P000K3_A95PLZV[0];
				n95PLZV = P000K3_n95PLZV[0];
				A96ORTV = P000K3_A96ORTV[0];
				n96ORTV = P000K3_n96ORTV[0];
				A97STRASSEV = P000K3_A97STRASSEV[0];
				n97STRASSEV = P000K3_n97STRASSEV[0];
				A98GJAHR = P000K3_A98GJAHR[0];
				n98GJAHR = P000K3_n98GJAHR[0];
				A99GMON = P000K3_A99GMON[0];
				n99GMON = P000K3_n99GMON[0];
				A100WERKSZONE = P000K3_A100WERKSZONE[0];
				n100WERKSZONE = P000K3_n100WERKSZONE[0];
				A101HDLZONE = P000K3_A101HDLZONE[0];
				n101HDLZONE = P000K3_n101HDLZONE[0];
				// Each row writes 147 cells in the sequence of the second header row. Every cell
				// is three AddString calls: the opening tag, the value and the closing tag.
				AV10response.AddString("<TR>");
				AV10response.AddString("<TD>");
				// String fields are trimmed at both ends, and an empty string produces an empty
				// cell, so the column count does not change.
				AV10response.AddString(StringUtil.Trim( A3FZGKOMM));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A4FABFAB));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A5FZGJAHR));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A6FGNR));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A7MOTN));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A8MJVW));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A9MJGI));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A10MODELL));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A11MODBEZ));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A12MGTMG));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A13FARBE));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A14POLSTER));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A15AUSST));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A16STAT));
				AV10response.AddString("</TD>");
				// DateTime.MinValue stands for no date. Such a date writes an empty cell, which
				// keeps the row at 147 cells. Any other date is formatted by DToC with the
				// arguments 2 and "/".
				if ( DateTime.MinValue == A17GIEIN )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					// Only this date and PRODDAT pass the DToC result through Trim. The other
					// dates are written exactly as DToC returns them.
					AV10response.AddString(StringUtil.Trim( context.localUtil.DToC( A17GIEIN, 2, "/")));
					AV10response.AddString("</TD>");
				}
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A18PLANJW));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A19ESGW));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A20ASGW));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A21PRODJW));
				AV10response.AddString("</TD>");
				if ( DateTime.MinValue == A22PRODDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(StringUtil.Trim( context.localUtil.DToC( A22PRODDAT, 2, "/")));
					AV10response.AddString("</TD>");
				}
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A23PRODNR));
				AV10response.AddString("</TD>");
				if ( DateTime.MinValue == A24BESTELLDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					// From here on, dates are written without Trim. They use the same MinValue
					// test and the same DToC arguments as the dates above.
					AV10response.AddString(context.localUtil.DToC( A24BESTELLDAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				if ( DateTime.MinValue == A25EINPLDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A25EINPLDAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				if ( DateTime.MinValue == A26UEBDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A26UEBDAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				if ( DateTime.MinValue == A27BESTAETDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A27BESTAETDAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				if ( DateTime.MinValue == A28TRANSDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A28TRANSDAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A29VKZ));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A30KKZ));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A31TSKZ));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A32FAKTKZ));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A33FZGART));
				AV10response.AddString("</TD>");
				if ( DateTime.MinValue == A34HDLVKDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A34HDLVKDAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				if ( DateTime.MinValue == A35HDLZUSTDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A35HDLZUSTDAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				if ( DateTime.MinValue == A36HDLUEBDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A36HDLUEBDAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A37VERBUND));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A38HDL));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A39PIAKZ));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A40HDLBEZ));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A41AGENT));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A42AGENTBEZ));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A43VERM));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A44VERMBEZ));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				// Prices are rendered by Str with width 14 and two decimals, then trimmed, and
				// then every "." becomes ",". For example, 12345.5 gives "12345.50" after Trim and
				// "12345,50" in the cell.
				AV10response.AddString(StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( A45HDLPREIS, 14, 2)), ".", ","));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( A46KDPREIS, 14, 2)), ".", ","));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A47VKNR));
				AV10response.AddString("</TD>");
				if ( DateTime.MinValue == A48KDVKDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A48KDVKDAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A49ANREDE));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A50TITEL));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A51VNAME));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A52NNAME));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A53LKZ));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A54PLZ));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A55ORT));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A56BANR));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A57GANR));
				AV10response.AddString("</TD>");
				if ( DateTime.MinValue == A58TSANFDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A58TSANFDAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				if ( DateTime.MinValue == A59TSDRUCK )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A59TSDRUCK, 2, "/"));
					AV10response.AddString("</TD>");
				}
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A60TSNR));
				AV10response.AddString("</TD>");
				if ( DateTime.MinValue == A61GARDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A61GARDAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				if ( DateTime.MinValue == A62GARDATV )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A62GARDATV, 2, "/"));
					AV10response.AddString("</TD>");
				}
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A63STRASSE));
				AV10response.AddString("</TD>");
				if ( DateTime.MinValue == A64VVODAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A64VVODAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				if ( DateTime.MinValue == A65VWWREDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A65VWWREDAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A66VWWRENR));
				AV10response.AddString("</TD>");
				if ( DateTime.MinValue == A67FAKDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A67FAKDAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A68FAKNR));
				AV10response.AddString("</TD>");
				if ( DateTime.MinValue == A69SPANNDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					// A year of 9999 prints as the literal 31/12/9999, whatever the stored month
					// and day. So 9999-06-30 also shows 31/12/9999. Any other year is formatted by
					// DToC.
					if ( DateTimeUtil.Year( A69SPANNDAT) == 9999 )
					{
						AV10response.AddString("<TD>");
						AV10response.AddString("31/12/9999");
						AV10response.AddString("</TD>");
					}
					else
					{
						AV10response.AddString("<TD>");
						AV10response.AddString(context.localUtil.DToC( A69SPANNDAT, 2, "/"));
						AV10response.AddString("</TD>");
					}
				}
				if ( DateTime.MinValue == A70FAKTPREISDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A70FAKTPREISDAT, 2, "/"));
					AV10response.AddString("</TD>");
				}
				if ( DateTime.MinValue == A71FAKTZWANGDAT )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					// Same year-9999 rule as SPANNDAT above. Only these two dates get it; every
					// other date goes straight to DToC.
					if ( DateTimeUtil.Year( A71FAKTZWANGDAT) == 9999 )
					{
						AV10response.AddString("<TD>");
						AV10response.AddString("31/12/9999");
						AV10response.AddString("</TD>");
					}
					else
					{
						AV10response.AddString("<TD>");
						AV10response.AddString(context.localUtil.DToC( A71FAKTZWANGDAT, 2, "/"));
						AV10response.AddString("</TD>");
					}
				}
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A72SOZBRANCHE));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A73SOZBTXT));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A74SOZSTAMM));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A75SOZGEB));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A76SOZVORW));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A77SOZMARKE));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A78SOZFTXT));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A79SOZVMOD));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A80SOZMTXT));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A81SOZTAUSCH));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A82SOZVBJ));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A83SOZART));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A84VKANREDE));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A85VKTITEL));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A86VKNACHNAME));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A87VKVORNAME));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A88VKNRV));
				AV10response.AddString("</TD>");
				if ( DateTime.MinValue == A89KDVKDATV )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A89KDVKDATV, 2, "/"));
					AV10response.AddString("</TD>");
				}
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A90ANREDEV));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A91TITELV));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A92VNAMEV));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A93NNAMEV));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A94LKZV));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A95PLZV));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A96ORTV));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A97STRASSEV));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A98GJAHR));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A99GMON));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A100WERKSZONE));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A101HDLZONE));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A102LIEFERWOCHE));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A103PS));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A104KW));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A105HUBR));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A106TREIB));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A107TANZ));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A108GETRIEBE));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A109ANTRIEB));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A110NOVA));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				// These three values use width 10, two decimals and the comma replacement, so 7.25
				// is written as "7,25".
				AV10response.AddString(StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( A111VB_STADT, 10, 2)), ".", ","));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( A112VB_UEBERLAND, 10, 2)), ".", ","));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( A113VB_GESAMT, 10, 2)), ".", ","));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A114CO2));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A115PART));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A116PGWE));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				// Five decimals here: 0.0123 renders as 0.01230 and is written as "0,01230".
				AV10response.AddString(StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( A117NOX, 10, 5)), ".", ","));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A118VARIA));
				AV10response.AddString("</TD>");
				if ( DateTime.MinValue == A119ZP8 )
				{
					AV10response.AddString("<TD>");
					AV10response.AddString("");
					AV10response.AddString("</TD>");
				}
				else
				{
					AV10response.AddString("<TD>");
					AV10response.AddString(context.localUtil.DToC( A119ZP8, 2, "/"));
					AV10response.AddString("</TD>");
				}
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A120FIN_ART));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A121ZOLLSTATUS));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A122ZOLLTEXT));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A811FKDICO));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A123FOBPREIS));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A812FKDUID));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				// Width 12, two decimals and a comma, the same as GI_FOBPREIS and
				// FAKTURENWERT_PESOS below. FOBPREIS just above is a string and is only trimmed.
				AV10response.AddString(StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( A124FAKTURA_SUMME, 12, 2)), ".", ","));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( A125GI_FOBPREIS, 12, 2)), ".", ","));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A126STANDTAGE_GI));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A127STANDTAGE_HDL));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A128FORUM));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( A129FAKTURENWERT_PESOS, 12, 2)), ".", ","));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A130FARBBEZEICHNUNG));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				// Whole-number fields are cast to decimal so that Str can format them with zero
				// decimals; 4711 becomes "4711" after Trim. The widths differ by field: 10 here, 8
				// for the two HZL fields, 11 for FVDLNR and 12 for BRABRCD.
				AV10response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A131BLANKO_TS_NR), 10, 0)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A251VERSION));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A252HZL_GESGEWICHT), 8, 0)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A253HZL_NUTZLAST), 8, 0)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A579FCPCPART));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A580FZAMJCOM));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A581FVDVSA));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A582FVDLNR), 11, 0)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A583FVDTNR));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A584FZGWERK));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A585FGLCDWBEZ));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				// Unlike the other decimal columns, this value and FWRWRPR_FRIN_SUM skip the comma
				// replacement. Their decimal point stays ".", so 99.5 appears as "99.50".
				AV10response.AddString(StringUtil.Trim( StringUtil.Str( A586FPRSVKBHDL, 16, 2)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A743BRABRCD), 12, 0)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A744FZATIND));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A745FTECHFZGKL));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( StringUtil.Str( A746FWRWRPR_FRIN_SUM, 12, 2)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(StringUtil.Trim( A747FKDBRAN));
				AV10response.AddString("</TD>");
				// Closes the row. Its cell count has to stay at 147 to line up with each header
				// row.
				AV10response.AddString("</TR>");
				// Advances cursor 1. The loop test checks the status again, and the fields are
				// copied from the buffers again at the top of the loop.
				pr_default.readNext(1);
			}
			// Cursor 1 is closed before the table is finished, so no cursor is left open when
			// cleanup runs.
			pr_default.close(1);
			// The closing tags are written after the loop even when no data rows were produced, so
			// the document always ends as a complete table.
			AV10response.AddString("</TABLE>");
			AV10response.AddString("</BODY>");
			AV10response.AddString("</HTML>");
			// If the context has a pending redirect, it is sent to wjLoc, and wjLoc is then
			// cleared so the same location is not used again.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
			}
			// executePrivate ends with cleanup. Callers of execute and the submit callback
			// therefore get cursors closed and, for a main instance, connections closed without
			// making a separate call.
			cleanup();
		}

		/// <summary>
		/// Releases resources in a fixed order: cursors first, then the base class, then this
		/// context's connections when the instance is main, and finally ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			// Both cursors are already closed at the end of their loops in executePrivate, and
			// this method has no body.
			CloseOpenCursors();
			base.cleanup( );
			// Only the parameterless constructor sets IsMain to true. A shared context's
			// connections belong to the caller, so they are left open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// ExitApp comes last, after cursors and connections have been dealt with.
			ExitApp();
		}

		/// <summary>
		/// Empty, because executePrivate closes each cursor right after its loop.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Rebuilds every working field for one run. That covers the cursor output buffers, the
		/// brand array, the response writer, the session handle and the provider that binds the
		/// cursors to those buffers. It must run before executePrivate. It leaves AV11tbcountry and
		/// AV17MJGI untouched, so arguments assigned before it survive.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			// Created empty here and filled from the session XML at the start of executePrivate.
			AV13SdtParametros = new SdtSdtParametros(context);
			// The session handle comes from this context, so a submitted instance reads the
			// session of its own context.
			AV14Websession = context.GetSession();
			// Ten slots is only the starting size. The cursor-0 loop grows the array one slot at a
			// time when more brands arrive.
			AV15tbFabrikat = new string [10] ;
			GX_I = 1;
			while ( GX_I <= 10 )
			{
				AV15tbFabrikat[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			scmdbuf = "";
			// Single-element arrays receive cursor 0's columns, and the loop copies element 0
			// after each execute or readNext. The numeric buffer starts at zero and the string
			// buffers start at the empty string.
			P000K2_A257tbFabrikatEstado = new short[1] ;
			P000K2_n257tbFabrikatEstado = new bool[] {false} ;
			P000K2_A187UsrCod = new string[] {""} ;
			P000K2_A179tbCountry = new string[] {""} ;
			P000K2_A140tbFabrikat = new string[] {""} ;
			A187UsrCod = "";
			A179tbCountry = "";
			A140tbFabrikat = "";
			// Created on this context. Every header and body fragment of the export is added
			// through this object.
			AV10response = new GxHttpResponse( context);
			AV9FileName = "";
			A4FABFAB = "";
			A9MJGI = "";
			// Cursor 1's buffers come in value and flag pairs, except A179tbCountry and A3FZGKOMM,
			// which have no flag array. Date buffers start at DateTime.MinValue, the no-date value
			// the output tests for.
			P000K3_A102LIEFERWOCHE = new string[] {""} ;
			P000K3_n102LIEFERWOCHE = new bool[] {false} ;
			P000K3_A103PS = new string[] {""} ;
			P000K3_n103PS = new bool[] {false} ;
			P000K3_A104KW = new string[] {""} ;
			P000K3_n104KW = new bool[] {false} ;
			P000K3_A105HUBR = new string[] {""} ;
			P000K3_n105HUBR = new bool[] {false} ;
			P000K3_A106TREIB = new string[] {""} ;
			P000K3_n106TREIB = new bool[] {false} ;
			P000K3_A107TANZ = new string[] {""} ;
			P000K3_n107TANZ = new bool[] {false} ;
			P000K3_A108GETRIEBE = new string[] {""} ;
			P000K3_n108GETRIEBE = new bool[] {false} ;
			P000K3_A109ANTRIEB = new string[] {""} ;
			P000K3_n109ANTRIEB = new bool[] {false} ;
			P000K3_A110NOVA = new string[] {""} ;
			P000K3_n110NOVA = new bool[] {false} ;
			P000K3_A111VB_STADT = new decimal[1] ;
			P000K3_n111VB_STADT = new bool[] {false} ;
			P000K3_A112VB_UEBERLAND = new decimal[1] ;
			P000K3_n112VB_UEBERLAND = new bool[] {false} ;
			P000K3_A113VB_GESAMT = new decimal[1] ;
			P000K3_n113VB_GESAMT = new bool[] {false} ;
			P000K3_A114CO2 = new string[] {""} ;
			P000K3_n114CO2 = new bool[] {false} ;
			P000K3_A115PART = new string[] {""} ;
			P000K3_n115PART = new bool[] {false} ;
			P000K3_A116PGWE = new string[] {""} ;
			P000K3_n116PGWE = new bool[] {false} ;
			P000K3_A117NOX = new decimal[1] ;
			P000K3_n117NOX = new bool[] {false} ;
			P000K3_A118VARIA = new string[] {""} ;
			P000K3_n118VARIA = new bool[] {false} ;
			P000K3_A119ZP8 = new DateTime[] {DateTime.MinValue} ;
			P000K3_n119ZP8 = new bool[] {false} ;
			P000K3_A120FIN_ART = new string[] {""} ;
			P000K3_n120FIN_ART = new bool[] {false} ;
			P000K3_A121ZOLLSTATUS = new string[] {""} ;
			P000K3_n121ZOLLSTATUS = new bool[] {false} ;
			P000K3_A122ZOLLTEXT = new string[] {""} ;
			P000K3_n122ZOLLTEXT = new bool[] {false} ;
			P000K3_A811FKDICO = new string[] {""} ;
			P000K3_n811FKDICO = new bool[] {false} ;
			P000K3_A123FOBPREIS = new string[] {""} ;
			P000K3_n123FOBPREIS = new bool[] {false} ;
			P000K3_A812FKDUID = new string[] {""} ;
			P000K3_n812FKDUID = new bool[] {false} ;
			P000K3_A124FAKTURA_SUMME = new decimal[1] ;
			P000K3_n124FAKTURA_SUMME = new bool[] {false} ;
			P000K3_A125GI_FOBPREIS = new decimal[1] ;
			P000K3_n125GI_FOBPREIS = new bool[] {false} ;
			P000K3_A126STANDTAGE_GI = new string[] {""} ;
			P000K3_n126STANDTAGE_GI = new bool[] {false} ;
			P000K3_A127STANDTAGE_HDL = new string[] {""} ;
			P000K3_n127STANDTAGE_HDL = new bool[] {false} ;
			P000K3_A128FORUM = new string[] {""} ;
			P000K3_n128FORUM = new bool[] {false} ;
			P000K3_A129FAKTURENWERT_PESOS = new decimal[1] ;
			P000K3_n129FAKTURENWERT_PESOS = new bool[] {false} ;
			P000K3_A130FARBBEZEICHNUNG = new string[] {""} ;
			P000K3_n130FARBBEZEICHNUNG = new bool[] {false} ;
			P000K3_A131BLANKO_TS_NR = new long[1] ;
			P000K3_n131BLANKO_TS_NR = new bool[] {false} ;
			P000K3_A251VERSION = new string[] {""} ;
			P000K3_n251VERSION = new bool[] {false} ;
			P000K3_A252HZL_GESGEWICHT = new int[1] ;
			P000K3_n252HZL_GESGEWICHT = new bool[] {false} ;
			P000K3_A253HZL_NUTZLAST = new int[1] ;
			P000K3_n253HZL_NUTZLAST = new bool[] {false} ;
			P000K3_A579FCPCPART = new string[] {""} ;
			P000K3_n579FCPCPART = new bool[] {false} ;
			P000K3_A580FZAMJCOM = new string[] {""} ;
			P000K3_n580FZAMJCOM = new bool[] {false} ;
			P000K3_A581FVDVSA = new string[] {""} ;
			P000K3_n581FVDVSA = new bool[] {false} ;
			P000K3_A582FVDLNR = new long[1] ;
			P000K3_n582FVDLNR = new bool[] {false} ;
			P000K3_A583FVDTNR = new string[] {""} ;
			P000K3_n583FVDTNR = new bool[] {false} ;
			P000K3_A584FZGWERK = new string[] {""} ;
			P000K3_n584FZGWERK = new bool[] {false} ;
			P000K3_A585FGLCDWBEZ = new string[] {""} ;
			P000K3_n585FGLCDWBEZ = new bool[] {false} ;
			P000K3_A586FPRSVKBHDL = new decimal[1] ;
			P000K3_n586FPRSVKBHDL = new bool[] {false} ;
			P000K3_A743BRABRCD = new long[1] ;
			P000K3_n743BRABRCD = new bool[] {false} ;
			P000K3_A744FZATIND = new string[] {""} ;
			P000K3_n744FZATIND = new bool[] {false} ;
			P000K3_A745FTECHFZGKL = new string[] {""} ;
			P000K3_n745FTECHFZGKL = new bool[] {false} ;
			P000K3_A746FWRWRPR_FRIN_SUM = new decimal[1] ;
			P000K3_n746FWRWRPR_FRIN_SUM = new bool[] {false} ;
			P000K3_A747FKDBRAN = new string[] {""} ;
			P000K3_n747FKDBRAN = new bool[] {false} ;
			P000K3_A9MJGI = new string[] {""} ;
			P000K3_n9MJGI = new bool[] {false} ;
			P000K3_A4FABFAB = new string[] {""} ;
			P000K3_n4FABFAB = new bool[] {false} ;
			P000K3_A179tbCountry = new string[] {""} ;
			P000K3_A3FZGKOMM = new string[] {""} ;
			P000K3_A5FZGJAHR = new string[] {""} ;
			P000K3_n5FZGJAHR = new bool[] {false} ;
			P000K3_A6FGNR = new string[] {""} ;
			P000K3_n6FGNR = new bool[] {false} ;
			P000K3_A7MOTN = new string[] {""} ;
			P000K3_n7MOTN = new bool[] {false} ;
			P000K3_A8MJVW = new string[] {""} ;
			P000K3_n8MJVW = new bool[] {false} ;
			P000K3_A10MODELL = new string[] {""} ;
			P000K3_n10MODELL = new bool[] {false} ;
			P000K3_A11MODBEZ = new string[] {""} ;
			P000K3_n11MODBEZ = new bool[] {false} ;
			P000K3_A12MGTMG = new string[] {""} ;
			P000K3_n12MGTMG = new bool[] {false} ;
			P000K3_A13FARBE = new string[] {""} ;
			P000K3_n13FARBE = new bool[] {false} ;
			P000K3_A14POLSTER = new string[] {""} ;
			P000K3_n14POLSTER = new bool[] {false} ;
			P000K3_A15AUSST = new string[] {""} ;
			P000K3_n15AUSST = new bool[] {false} ;
			P000K3_A16STAT = new string[] {""} ;
			P000K3_n16STAT = new bool[] {false} ;
			P000K3_A17GIEIN = new DateTime[] {DateTime.MinValue} ;
			P000K3_n17GIEIN = new bool[] {false} ;
			P000K3_A18PLANJW = new string[] {""} ;
			P000K3_n18PLANJW = new bool[] {false} ;
			P000K3_A19ESGW = new string[] {""} ;
			P000K3_n19ESGW = new bool[] {false} ;
			P000K3_A20ASGW = new string[] {""} ;
			P000K3_n20ASGW = new bool[] {false} ;
			P000K3_A21PRODJW = new string[] {""} ;
			P000K3_n21PRODJW = new bool[] {false} ;
			P000K3_A22PRODDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n22PRODDAT = new bool[] {false} ;
			P000K3_A23PRODNR = new string[] {""} ;
			P000K3_n23PRODNR = new bool[] {false} ;
			P000K3_A24BESTELLDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n24BESTELLDAT = new bool[] {false} ;
			P000K3_A25EINPLDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n25EINPLDAT = new bool[] {false} ;
			P000K3_A26UEBDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n26UEBDAT = new bool[] {false} ;
			P000K3_A27BESTAETDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n27BESTAETDAT = new bool[] {false} ;
			P000K3_A28TRANSDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n28TRANSDAT = new bool[] {false} ;
			P000K3_A29VKZ = new string[] {""} ;
			P000K3_n29VKZ = new bool[] {false} ;
			P000K3_A30KKZ = new string[] {""} ;
			P000K3_n30KKZ = new bool[] {false} ;
			P000K3_A31TSKZ = new string[] {""} ;
			P000K3_n31TSKZ = new bool[] {false} ;
			P000K3_A32FAKTKZ = new string[] {""} ;
			P000K3_n32FAKTKZ = new bool[] {false} ;
			P000K3_A33FZGART = new string[] {""} ;
			P000K3_n33FZGART = new bool[] {false} ;
			P000K3_A34HDLVKDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n34HDLVKDAT = new bool[] {false} ;
			P000K3_A35HDLZUSTDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n35HDLZUSTDAT = new bool[] {false} ;
			P000K3_A36HDLUEBDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n36HDLUEBDAT = new bool[] {false} ;
			P000K3_A37VERBUND = new string[] {""} ;
			P000K3_n37VERBUND = new bool[] {false} ;
			P000K3_A38HDL = new string[] {""} ;
			P000K3_n38HDL = new bool[] {false} ;
			P000K3_A39PIAKZ = new string[] {""} ;
			P000K3_n39PIAKZ = new bool[] {false} ;
			P000K3_A40HDLBEZ = new string[] {""} ;
			P000K3_n40HDLBEZ = new bool[] {false} ;
			P000K3_A41AGENT = new string[] {""} ;
			P000K3_n41AGENT = new bool[] {false} ;
			P000K3_A42AGENTBEZ = new string[] {""} ;
			P000K3_n42AGENTBEZ = new bool[] {false} ;
			P000K3_A43VERM = new string[] {""} ;
			P000K3_n43VERM = new bool[] {false} ;
			P000K3_A44VERMBEZ = new string[] {""} ;
			P000K3_n44VERMBEZ = new bool[] {false} ;
			P000K3_A45HDLPREIS = new decimal[1] ;
			P000K3_n45HDLPREIS = new bool[] {false} ;
			P000K3_A46KDPREIS = new decimal[1] ;
			P000K3_n46KDPREIS = new bool[] {false} ;
			P000K3_A47VKNR = new string[] {""} ;
			P000K3_n47VKNR = new bool[] {false} ;
			P000K3_A48KDVKDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n48KDVKDAT = new bool[] {false} ;
			P000K3_A49ANREDE = new string[] {""} ;
			P000K3_n49ANREDE = new bool[] {false} ;
			P000K3_A50TITEL = new string[] {""} ;
			P000K3_n50TITEL = new bool[] {false} ;
			P000K3_A51VNAME = new string[] {""} ;
			P000K3_n51VNAME = new bool[] {false} ;
			P000K3_A52NNAME = new string[] {""} ;
			P000K3_n52NNAME = new bool[] {false} ;
			P000K3_A53LKZ = new string[] {""} ;
			P000K3_n53LKZ = new bool[] {false} ;
			P000K3_A54PLZ = new string[] {""} ;
			P000K3_n54PLZ = new bool[] {false} ;
			P000K3_A55ORT = new string[] {""} ;
			P000K3_n55ORT = new bool[] {false} ;
			P000K3_A56BANR = new string[] {""} ;
			P000K3_n56BANR = new bool[] {false} ;
			P000K3_A57GANR = new string[] {""} ;
			P000K3_n57GANR = new bool[] {false} ;
			P000K3_A58TSANFDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n58TSANFDAT = new bool[] {false} ;
			P000K3_A59TSDRUCK = new DateTime[] {DateTime.MinValue} ;
			P000K3_n59TSDRUCK = new bool[] {false} ;
			P000K3_A60TSNR = new string[] {""} ;
			P000K3_n60TSNR = new bool[] {false} ;
			P000K3_A61GARDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n61GARDAT = new bool[] {false} ;
			P000K3_A62GARDATV = new DateTime[] {DateTime.MinValue} ;
			P000K3_n62GARDATV = new bool[] {false} ;
			P000K3_A63STRASSE = new string[] {""} ;
			P000K3_n63STRASSE = new bool[] {false} ;
			P000K3_A64VVODAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n64VVODAT = new bool[] {false} ;
			P000K3_A65VWWREDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n65VWWREDAT = new bool[] {false} ;
			P000K3_A66VWWRENR = new string[] {""} ;
			P000K3_n66VWWRENR = new bool[] {false} ;
			P000K3_A67FAKDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n67FAKDAT = new bool[] {false} ;
			P000K3_A68FAKNR = new string[] {""} ;
			P000K3_n68FAKNR = new bool[] {false} ;
			P000K3_A69SPANNDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n69SPANNDAT = new bool[] {false} ;
			P000K3_A70FAKTPREISDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n70FAKTPREISDAT = new bool[] {false} ;
			P000K3_A71FAKTZWANGDAT = new DateTime[] {DateTime.MinValue} ;
			P000K3_n71FAKTZWANGDAT = new bool[] {false} ;
			P000K3_A72SOZBRANCHE = new string[] {""} ;
			P000K3_n72SOZBRANCHE = new bool[] {false} ;
			P000K3_A73SOZBTXT = new string[] {""} ;
			P000K3_n73SOZBTXT = new bool[] {false} ;
			P000K3_A74SOZSTAMM = new string[] {""} ;
			P000K3_n74SOZSTAMM = new bool[] {false} ;
			P000K3_A75SOZGEB = new string[] {""} ;
			P000K3_n75SOZGEB = new bool[] {false} ;
			P000K3_A76SOZVORW = new string[] {""} ;
			P000K3_n76SOZVORW = new bool[] {false} ;
			P000K3_A77SOZMARKE = new string[] {""} ;
			P000K3_n77SOZMARKE = new bool[] {false} ;
			P000K3_A78SOZFTXT = new string[] {""} ;
			P000K3_n78SOZFTXT = new bool[] {false} ;
			P000K3_A79SOZVMOD = new string[] {""} ;
			P000K3_n79SOZVMOD = new bool[] {false} ;
			P000K3_A80SOZMTXT = new string[] {""} ;
			P000K3_n80SOZMTXT = new bool[] {false} ;
			P000K3_A81SOZTAUSCH = new string[] {""} ;
			P000K3_n81SOZTAUSCH = new bool[] {false} ;
			P000K3_A82SOZVBJ = new string[] {""} ;
			P000K3_n82SOZVBJ = new bool[] {false} ;
			P000K3_A83SOZART = new string[] {""} ;
			P000K3_n83SOZART = new bool[] {false} ;
			P000K3_A84VKANREDE = new string[] {""} ;
			P000K3_n84VKANREDE = new bool[] {false} ;
			P000K3_A85VKTITEL = new string[] {""} ;
			P000K3_n85VKTITEL = new bool[] {false} ;
			P000K3_A86VKNACHNAME = new string[] {""} ;
			P000K3_n86VKNACHNAME = new bool[] {false} ;
			P000K3_A87VKVORNAME = new string[] {""} ;
			P000K3_n87VKVORNAME = new bool[] {false} ;
			P000K3_A88VKNRV = new string[] {""} ;
			P000K3_n88VKNRV = new bool[] {false} ;
			P000K3_A89KDVKDATV = new DateTime[] {DateTime.MinValue} ;
			P000K3_n89KDVKDATV = new bool[] {false} ;
			P000K3_A90ANREDEV = new string[] {""} ;
			P000K3_n90ANREDEV = new bool[] {false} ;
			P000K3_A91TITELV = new string[] {""} ;
			P000K3_n91TITELV = new bool[] {false} ;
			P000K3_A92VNAMEV = new string[] {""} ;
			P000K3_n92VNAMEV = new bool[] {false} ;
			P000K3_A93NNAMEV = new string[] {""} ;
			P000K3_n93NNAMEV = new bool[] {false} ;
			P000K3_A94LKZV = new string[] {""} ;
			P000K3_n94LKZV = new bool[] {false} ;
			P000K3_A95PLZV = new string[] {""} ;
			P000K3_n95PLZV = new bool[] {false} ;
			P000K3_A96ORTV = new string[] {""} ;
			P000K3_n96ORTV = new bool[] {false} ;
			P000K3_A97STRASSEV = new string[] {""} ;
			P000K3_n97STRASSEV = new bool[] {false} ;
			P000K3_A98GJAHR = new string[] {""} ;
			P000K3_n98GJAHR = new bool[] {false} ;
			P000K3_A99GMON = new string[] {""} ;
			P000K3_n99GMON = new bool[] {false} ;
			P000K3_A100WERKSZONE = new string[] {""} ;
			P000K3_n100WERKSZONE = new bool[] {false} ;
			P000K3_A101HDLZONE = new string[] {""} ;
			P000K3_n101HDLZONE = new bool[] {false} ;
			// String fields are reset to empty strings and date fields to DateTime.MinValue. A
			// date that is never filled therefore prints as an empty cell.
			A102LIEFERWOCHE = "";
			A103PS = "";
			A104KW = "";
			A105HUBR = "";
			A106TREIB = "";
			A107TANZ = "";
			A108GETRIEBE = "";
			A109ANTRIEB = "";
			A110NOVA = "";
			A114CO2 = "";
			A115PART = "";
			A116PGWE = "";
			A118VARIA = "";
			A119ZP8 = DateTime.MinValue;
			A120FIN_ART = "";
			A121ZOLLSTATUS = "";
			A122ZOLLTEXT = "";
			A811FKDICO = "";
			A123FOBPREIS = "";
			A812FKDUID = "";
			A126STANDTAGE_GI = "";
			A127STANDTAGE_HDL = "";
			A128FORUM = "";
			A130FARBBEZEICHNUNG = "";
			A251VERSION = "";
			A579FCPCPART = "";
			A580FZAMJCOM = "";
			A581FVDVSA = "";
			A583FVDTNR = "";
			A584FZGWERK = "";
			A585FGLCDWBEZ = "";
			A744FZATIND = "";
			A745FTECHFZGKL = "";
			A747FKDBRAN = "";
			A3FZGKOMM = "";
			A5FZGJAHR = "";
			A6FGNR = "";
			A7MOTN = "";
			A8MJVW = "";
			A10MODELL = "";
			A11MODBEZ = "";
			A12MGTMG = "";
			A13FARBE = "";
			A14POLSTER = "";
			A15AUSST = "";
			A16STAT = "";
			A17GIEIN = DateTime.MinValue;
			A18PLANJW = "";
			A19ESGW = "";
			A20ASGW = "";
			A21PRODJW = "";
			A22PRODDAT = DateTime.MinValue;
			A23PRODNR = "";
			A24BESTELLDAT = DateTime.MinValue;
			A25EINPLDAT = DateTime.MinValue;
			A26UEBDAT = DateTime.MinValue;
			A27BESTAETDAT = DateTime.MinValue;
			A28TRANSDAT = DateTime.MinValue;
			A29VKZ = "";
			A30KKZ = "";
			A31TSKZ = "";
			A32FAKTKZ = "";
			A33FZGART = "";
			A34HDLVKDAT = DateTime.MinValue;
			A35HDLZUSTDAT = DateTime.MinValue;
			A36HDLUEBDAT = DateTime.MinValue;
			A37VERBUND = "";
			A38HDL = "";
			A39PIAKZ = "";
			A40HDLBEZ = "";
			A41AGENT = "";
			A42AGENTBEZ = "";
			A43VERM = "";
			A44VERMBEZ = "";
			A47VKNR = "";
			A48KDVKDAT = DateTime.MinValue;
			A49ANREDE = "";
			A50TITEL = "";
			A51VNAME = "";
			A52NNAME = "";
			A53LKZ = "";
			A54PLZ = "";
			A55ORT = "";
			A56BANR = "";
			A57GANR = "";
			A58TSANFDAT = DateTime.MinValue;
			A59TSDRUCK = DateTime.MinValue;
			A60TSNR = "";
			A61GARDAT = DateTime.MinValue;
			A62GARDATV = DateTime.MinValue;
			A63STRASSE = "";
			A64VVODAT = DateTime.MinValue;
			A65VWWREDAT = DateTime.MinValue;
			A66VWWRENR = "";
			A67FAKDAT = DateTime.MinValue;
			A68FAKNR = "";
			A69SPANNDAT = DateTime.MinValue;
			A70FAKTPREISDAT = DateTime.MinValue;
			A71FAKTZWANGDAT = DateTime.MinValue;
			A72SOZBRANCHE = "";
			A73SOZBTXT = "";
			A74SOZSTAMM = "";
			A75SOZGEB = "";
			A76SOZVORW = "";
			A77SOZMARKE = "";
			A78SOZFTXT = "";
			A79SOZVMOD = "";
			A80SOZMTXT = "";
			A81SOZTAUSCH = "";
			A82SOZVBJ = "";
			A83SOZART = "";
			A84VKANREDE = "";
			A85VKTITEL = "";
			A86VKNACHNAME = "";
			A87VKVORNAME = "";
			A88VKNRV = "";
			A89KDVKDATV = DateTime.MinValue;
			A90ANREDEV = "";
			A91TITELV = "";
			A92VNAMEV = "";
			A93NNAMEV = "";
			A94LKZV = "";
			A95PLZV = "";
			A96ORTV = "";
			A97STRASSEV = "";
			A98GJAHR = "";
			A99GMON = "";
			A100WERKSZONE = "";
			A101HDLZONE = "";
			// The provider binds the two cursors to these buffer arrays. The first group serves
			// cursor 0 (P000K2) and the second serves cursor 1 (P000K3), matching the numbers
			// passed to execute, readNext, getStatus and close. Arrays are reference objects, so
			// values the provider writes into them are visible to the loops that read element 0.
			pr_default = new DataStoreProvider(context, new aebravarex__default(),
				new Object[][] {
					new Object[] {
					P000K2_A257tbFabrikatEstado, P000K2_n257tbFabrikatEstado, P000K2_A187UsrCod, P000K2_A179tbCountry, P000K2_A140tbFabrikat
					}
					, new Object[] {
					P000K3_A102LIEFERWOCHE, P000K3_n102LIEFERWOCHE, P000K3_A103PS, P000K3_n103PS, P000K3_A104KW, P000K3_n104KW, P000K3_A105HUBR, P000K3_n105HUBR, P000K3_A106TREIB, P000K3_n106TREIB,
					P000K3_A107TANZ, P000K3_n107TANZ, P000K3_A108GETRIEBE, P000K3_n108GETRIEBE, P000K3_A109ANTRIEB, P000K3_n109ANTRIEB, P000K3_A110NOVA, P000K3_n110NOVA, P000K3_A111VB_STADT, P000K3_n111VB_STADT,
					P000K3_A112VB_UEBERLAND, P000K3_n112VB_UEBERLAND, P000K3_A113VB_GESAMT, P000K3_n113VB_GESAMT, P000K3_A114CO2, P000K3_n114CO2, P000K3_A115PART, P000K3_n115PART, P000K3_A116PGWE, P000K3_n116PGWE,
					P000K3_A117NOX, P000K3_n117NOX, P000K3_A118VARIA, P000K3_n118VARIA, P000K3_A119ZP8, P000K3_n119ZP8, P000K3_A120FIN_ART, P000K3_n120FIN_ART, P000K3_A121ZOLLSTATUS, P000K3_n121ZOLLSTATUS,
					P000K3_A122ZOLLTEXT, P000K3_n122ZOLLTEXT, P000K3_A811FKDICO, P000K3_n811FKDICO, P000K3_A123FOBPREIS, P000K3_n123FOBPREIS, P000K3_A812FKDUID, P000K3_n812FKDUID, P000K3_A124FAKTURA_SUMME, P000K3_n124FAKTURA_SUMME,
					P000K3_A125GI_FOBPREIS, P000K3_n125GI_FOBPREIS, P000K3_A126STANDTAGE_GI, P000K3_n126STANDTAGE_GI, P000K3_A127STANDTAGE_HDL, P000K3_n127STANDTAGE_HDL, P000K3_A128FORUM, P000K3_n128FORUM, P000K3_A129FAKTURENWERT_PESOS, P000K3_n129FAKTURENWERT_PESOS,
					P000K3_A130FARBBEZEICHNUNG, P000K3_n130FARBBEZEICHNUNG, P000K3_A131BLANKO_TS_NR, P000K3_n131BLANKO_TS_NR, P000K3_A251VERSION, P000K3_n251VERSION, P000K3_A252HZL_GESGEWICHT, P000K3_n252HZL_GESGEWICHT, P000K3_A253HZL_NUTZLAST, P000K3_n253HZL_NUTZLAST,
					P000K3_A579FCPCPART, P000K3_n579FCPCPART, P000K3_A580FZAMJCOM, P000K3_n580FZAMJCOM, P000K3_A581FVDVSA, P000K3_n581FVDVSA, P000K3_A582FVDLNR, P000K3_n582FVDLNR, P000K3_A583FVDTNR, P000K3_n583FVDTNR,
					P000K3_A584FZGWERK, P000K3_n584FZGWERK, P000K3_A585FGLCDWBEZ, P000K3_n585FGLCDWBEZ, P000K3_A586FPRSVKBHDL, P000K3_n586FPRSVKBHDL, P000K3_A743BRABRCD, P000K3_n743BRABRCD, P000K3_A744FZATIND, P000K3_n744FZATIND,
					P000K3_A745FTECHFZGKL, P000K3_n745FTECHFZGKL, P000K3_A746FWRWRPR_FRIN_SUM, P000K3_n746FWRWRPR_FRIN_SUM, P000K3_A747FKDBRAN, P000K3_n747FKDBRAN, P000K3_A9MJGI, P000K3_n9MJGI, P000K3_A4FABFAB, P000K3_n4FABFAB,
					P000K3_A179tbCountry, P000K3_A3FZGKOMM, P000K3_A5FZGJAHR, P000K3_n5FZGJAHR, P000K3_A6FGNR, P000K3_n6FGNR, P000K3_A7MOTN, P000K3_n7MOTN, P000K3_A8MJVW, P000K3_n8MJVW,
					P000K3_A10MODELL, P000K3_n10MODELL, P000K3_A11MODBEZ, P000K3_n11MODBEZ, P000K3_A12MGTMG, P000K3_n12MGTMG, P000K3_A13FARBE, P000K3_n13FARBE, P000K3_A14POLSTER, P000K3_n14POLSTER,
					P000K3_A15AUSST, P000K3_n15AUSST, P000K3_A16STAT, P000K3_n16STAT, P000K3_A17GIEIN, P000K3_n17GIEIN, P000K3_A18PLANJW, P000K3_n18PLANJW, P000K3_A19ESGW, P000K3_n19ESGW,
					P000K3_A20ASGW, P000K3_n20ASGW, P000K3_A21PRODJW, P000K3_n21PRODJW, P000K3_A22PRODDAT, P000K3_n22PRODDAT, P000K3_A23PRODNR, P000K3_n23PRODNR, P000K3_A24BESTELLDAT, P000K3_n24BESTELLDAT,
					P000K3_A25EINPLDAT, P000K3_n25EINPLDAT, P000K3_A26UEBDAT, P000K3_n26UEBDAT, P000K3_A27BESTAETDAT, P000K3_n27BESTAETDAT, P000K3_A28TRANSDAT, P000K3_n28TRANSDAT, P000K3_A29VKZ, P000K3_n29VKZ,
					P000K3_A30KKZ, P000K3_n30KKZ, P000K3_A31TSKZ, P000K3_n31TSKZ, P000K3_A32FAKTKZ, P000K3_n32FAKTKZ, P000K3_A33FZGART, P000K3_n33FZGART, P000K3_A34HDLVKDAT, P000K3_n34HDLVKDAT,
					P000K3_A35HDLZUSTDAT, P000K3_n35HDLZUSTDAT, P000K3_A36HDLUEBDAT, P000K3_n36HDLUEBDAT, P000K3_A37VERBUND, P000K3_n37VERBUND, P000K3_A38HDL, P000K3_n38HDL, P000K3_A39PIAKZ, P000K3_n39PIAKZ,
					P000K3_A40HDLBEZ, P000K3_n40HDLBEZ, P000K3_A41AGENT, P000K3_n41AGENT, P000K3_A42AGENTBEZ, P000K3_n42AGENTBEZ, P000K3_A43VERM, P000K3_n43VERM, P000K3_A44VERMBEZ, P000K3_n44VERMBEZ,
					P000K3_A45HDLPREIS, P000K3_n45HDLPREIS, P000K3_A46KDPREIS, P000K3_n46KDPREIS, P000K3_A47VKNR, P000K3_n47VKNR, P000K3_A48KDVKDAT, P000K3_n48KDVKDAT, P000K3_A49ANREDE, P000K3_n49ANREDE,
					P000K3_A50TITEL, P000K3_n50TITEL, P000K3_A51VNAME, P000K3_n51VNAME, P000K3_A52NNAME, P000K3_n52NNAME, P000K3_A53LKZ, P000K3_n53LKZ, P000K3_A54PLZ, P000K3_n54PLZ,
					P000K3_A55ORT, P000K3_n55ORT, P000K3_A56BANR, P000K3_n56BANR, P000K3_A57GANR, P000K3_n57GANR, P000K3_A58TSANFDAT, P000K3_n58TSANFDAT, P000K3_A59TSDRUCK, P000K3_n59TSDRUCK,
					P000K3_A60TSNR, P000K3_n60TSNR, P000K3_A61GARDAT, P000K3_n61GARDAT, P000K3_A62GARDATV, P000K3_n62GARDATV, P000K3_A63STRASSE, P000K3_n63STRASSE, P000K3_A64VVODAT, P000K3_n64VVODAT,
					P000K3_A65VWWREDAT, P000K3_n65VWWREDAT, P000K3_A66VWWRENR, P000K3_n66VWWRENR, P000K3_A67FAKDAT, P000K3_n67FAKDAT, P000K3_A68FAKNR, P000K3_n68FAKNR, P000K3_A69SPANNDAT, P000K3_n69SPANNDAT,
					P000K3_A70FAKTPREISDAT, P000K3_n70FAKTPREISDAT, P000K3_A71FAKTZWANGDAT, P000K3_n71FAKTZWANGDAT, P000K3_A72SOZBRANCHE, P000K3_n72SOZBRANCHE, P000K3_A73SOZBTXT, P000K3_n73SOZBTXT, P000K3_A74SOZSTAMM, P000K3_n74SOZSTAMM,
					P000K3_A75SOZGEB, P000K3_n75SOZGEB, P000K3_A76SOZVORW, P000K3_n76SOZVORW, P000K3_A77SOZMARKE, P000K3_n77SOZMARKE, P000K3_A78SOZFTXT, P000K3_n78SOZFTXT, P000K3_A79SOZVMOD, P000K3_n79SOZVMOD,
					P000K3_A80SOZMTXT, P000K3_n80SOZMTXT, P000K3_A81SOZTAUSCH, P000K3_n81SOZTAUSCH, P000K3_A82SOZVBJ, P000K3_n82SOZVBJ, P000K3_A83SOZART, P000K3_n83SOZART, P000K3_A84VKANREDE, P000K3_n84VKANREDE,
					P000K3_A85VKTITEL, P000K3_n85VKTITEL, P000K3_A86VKNACHNAME, P000K3_n86VKNACHNAME, P000K3_A87VKVORNAME, P000K3_n87VKVORNAME, P000K3_A88VKNRV, P000K3_n88VKNRV, P000K3_A89KDVKDATV, P000K3_n89KDVKDATV,
					P000K3_A90ANREDEV, P000K3_n90ANREDEV, P000K3_A91TITELV, P000K3_n91TITELV, P000K3_A92VNAMEV, P000K3_n92VNAMEV, P000K3_A93NNAMEV, P000K3_n93NNAMEV, P000K3_A94LKZV, P000K3_n94LKZV,
					P000K3_A95PLZV, P000K3_n95PLZV, P000K3_A96ORTV, P000K3_n96ORTV, P000K3_A97STRASSEV, P000K3_n97STRASSEV, P000K3_A98GJAHR, P000K3_n98GJAHR, P000K3_A99GMON, P000K3_n99GMON,
					P000K3_A100WERKSZONE, P000K3_n100WERKSZONE, P000K3_A101HDLZONE, P000K3_n101HDLZONE
					}
				}
			);
			// Clears the context's error code as the last step of initialization.
			context.Gx_err = 0;
		}

		private short gxcookieaux;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// 1-based write position into AV15tbFabrikat during the cursor-0 loop. After the loop it
		/// is one more than the number of brands read.
		/// </summary>
		private short AV16i ;
		private short A257tbFabrikatEstado ;
		/// <summary>
		/// Loop counter used to clear the first ten brand slots, both in initialize and at the
		/// start of executePrivate.
		/// </summary>
		private int GX_I ;
		/// <summary>
		/// Whole-number fields from cursor 1. Each is cast to decimal and formatted with zero
		/// decimals in the row output.
		/// </summary>
		private int A252HZL_GESGEWICHT ;
		private int A253HZL_NUTZLAST ;
		private long A131BLANKO_TS_NR ;
		private long A582FVDLNR ;
		private long A743BRABRCD ;
		/// <summary>
		/// Decimal fields from cursor 1. Each has its own Str width and decimal count in the row
		/// output, and most get the "." to "," replacement.
		/// </summary>
		private decimal A111VB_STADT ;
		private decimal A112VB_UEBERLAND ;
		private decimal A113VB_GESAMT ;
		private decimal A117NOX ;
		private decimal A124FAKTURA_SUMME ;
		private decimal A125GI_FOBPREIS ;
		private decimal A129FAKTURENWERT_PESOS ;
		private decimal A586FPRSVKBHDL ;
		private decimal A746FWRWRPR_FRIN_SUM ;
		private decimal A45HDLPREIS ;
		private decimal A46KDPREIS ;
		/// <summary>
		/// Holds the GX_SESSION_ID cookie decrypted with the server key. It is set in webExecute
		/// after initialize has reset it.
		/// </summary>
		private string GXKey ;
		private string gxfirstwebparm ;
		/// <summary>
		/// Country used as the first argument of both cursors and as a dynParam value. It comes
		/// from the tbcountry request parameter or from the first argument of the entry points
		/// other programs call.
		/// </summary>
		private string AV11tbcountry ;
		/// <summary>
		/// Second argument of cursor 1 and one of the dynParam values. It comes from the MJGI
		/// request parameter or from the second argument of execute and executeSubmit.
		/// </summary>
		private string AV17MJGI ;
		/// <summary>
		/// Brand codes collected by cursor 0 and passed to cursor 1 through dynParam. It starts as
		/// ten empty strings and grows one slot per brand beyond ten.
		/// </summary>
		private string[] AV15tbFabrikat ;
		private string scmdbuf ;
		private string A187UsrCod ;
		private string A179tbCountry ;
		private string A140tbFabrikat ;
		private string AV9FileName ;
		private string A4FABFAB ;
		private string A9MJGI ;
		private string A102LIEFERWOCHE ;
		private string A103PS ;
		private string A104KW ;
		private string A105HUBR ;
		private string A106TREIB ;
		private string A107TANZ ;
		private string A108GETRIEBE ;
		private string A109ANTRIEB ;
		private string A110NOVA ;
		private string A114CO2 ;
		private string A115PART ;
		private string A116PGWE ;
		private string A118VARIA ;
		private string A120FIN_ART ;
		private string A121ZOLLSTATUS ;
		private string A122ZOLLTEXT ;
		private string A811FKDICO ;
		private string A123FOBPREIS ;
		private string A812FKDUID ;
		private string A126STANDTAGE_GI ;
		private string A127STANDTAGE_HDL ;
		private string A128FORUM ;
		private string A130FARBBEZEICHNUNG ;
		private string A251VERSION ;
		private string A579FCPCPART ;
		private string A580FZAMJCOM ;
		private string A581FVDVSA ;
		private string A583FVDTNR ;
		private string A584FZGWERK ;
		private string A585FGLCDWBEZ ;
		private string A744FZATIND ;
		private string A745FTECHFZGKL ;
		private string A747FKDBRAN ;
		private string A3FZGKOMM ;
		private string A5FZGJAHR ;
		private string A6FGNR ;
		private string A7MOTN ;
		private string A8MJVW ;
		private string A10MODELL ;
		private string A11MODBEZ ;
		private string A12MGTMG ;
		private string A13FARBE ;
		private string A14POLSTER ;
		private string A15AUSST ;
		private string A16STAT ;
		private string A18PLANJW ;
		private string A19ESGW ;
		private string A20ASGW ;
		private string A21PRODJW ;
		private string A23PRODNR ;
		private string A29VKZ ;
		private string A30KKZ ;
		private string A31TSKZ ;
		private string A32FAKTKZ ;
		private string A33FZGART ;
		private string A37VERBUND ;
		private string A38HDL ;
		private string A39PIAKZ ;
		private string A40HDLBEZ ;
		private string A41AGENT ;
		private string A42AGENTBEZ ;
		private string A43VERM ;
		private string A44VERMBEZ ;
		private string A47VKNR ;
		private string A49ANREDE ;
		private string A50TITEL ;
		private string A51VNAME ;
		private string A52NNAME ;
		private string A53LKZ ;
		private string A54PLZ ;
		private string A55ORT ;
		private string A56BANR ;
		private string A57GANR ;
		private string A60TSNR ;
		private string A63STRASSE ;
		private string A66VWWRENR ;
		private string A68FAKNR ;
		private string A72SOZBRANCHE ;
		private string A73SOZBTXT ;
		private string A74SOZSTAMM ;
		private string A75SOZGEB ;
		private string A76SOZVORW ;
		private string A77SOZMARKE ;
		private string A78SOZFTXT ;
		private string A79SOZVMOD ;
		private string A80SOZMTXT ;
		private string A81SOZTAUSCH ;
		private string A82SOZVBJ ;
		private string A83SOZART ;
		private string A84VKANREDE ;
		private string A85VKTITEL ;
		private string A86VKNACHNAME ;
		private string A87VKVORNAME ;
		private string A88VKNRV ;
		private string A90ANREDEV ;
		private string A91TITELV ;
		private string A92VNAMEV ;
		private string A93NNAMEV ;
		private string A94LKZV ;
		private string A95PLZV ;
		private string A96ORTV ;
		private string A97STRASSEV ;
		private string A98GJAHR ;
		private string A99GMON ;
		private string A100WERKSZONE ;
		private string A101HDLZONE ;
		/// <summary>
		/// Date fields from cursor 1. DateTime.MinValue is the no-date value tested before every
		/// date cell is written.
		/// </summary>
		private DateTime A119ZP8 ;
		private DateTime A17GIEIN ;
		private DateTime A22PRODDAT ;
		private DateTime A24BESTELLDAT ;
		private DateTime A25EINPLDAT ;
		private DateTime A26UEBDAT ;
		private DateTime A27BESTAETDAT ;
		private DateTime A28TRANSDAT ;
		private DateTime A34HDLVKDAT ;
		private DateTime A35HDLZUSTDAT ;
		private DateTime A36HDLUEBDAT ;
		private DateTime A48KDVKDAT ;
		private DateTime A58TSANFDAT ;
		private DateTime A59TSDRUCK ;
		private DateTime A61GARDAT ;
		private DateTime A62GARDATV ;
		private DateTime A64VVODAT ;
		private DateTime A65VWWREDAT ;
		private DateTime A67FAKDAT ;
		private DateTime A69SPANNDAT ;
		private DateTime A70FAKTPREISDAT ;
		private DateTime A71FAKTZWANGDAT ;
		private DateTime A89KDVKDATV ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Null flags filled alongside the cursor values. The output decides empty cells from the
		/// values themselves, such as DateTime.MinValue for dates, not from these flags.
		/// </summary>
		private bool n257tbFabrikatEstado ;
		private bool n102LIEFERWOCHE ;
		private bool n103PS ;
		private bool n104KW ;
		private bool n105HUBR ;
		private bool n106TREIB ;
		private bool n107TANZ ;
		private bool n108GETRIEBE ;
		private bool n109ANTRIEB ;
		private bool n110NOVA ;
		private bool n111VB_STADT ;
		private bool n112VB_UEBERLAND ;
		private bool n113VB_GESAMT ;
		private bool n114CO2 ;
		private bool n115PART ;
		private bool n116PGWE ;
		private bool n117NOX ;
		private bool n118VARIA ;
		private bool n119ZP8 ;
		private bool n120FIN_ART ;
		private bool n121ZOLLSTATUS ;
		private bool n122ZOLLTEXT ;
		private bool n811FKDICO ;
		private bool n123FOBPREIS ;
		private bool n812FKDUID ;
		private bool n124FAKTURA_SUMME ;
		private bool n125GI_FOBPREIS ;
		private bool n126STANDTAGE_GI ;
		private bool n127STANDTAGE_HDL ;
		private bool n128FORUM ;
		private bool n129FAKTURENWERT_PESOS ;
		private bool n130FARBBEZEICHNUNG ;
		private bool n131BLANKO_TS_NR ;
		private bool n251VERSION ;
		private bool n252HZL_GESGEWICHT ;
		private bool n253HZL_NUTZLAST ;
		private bool n579FCPCPART ;
		private bool n580FZAMJCOM ;
		private bool n581FVDVSA ;
		private bool n582FVDLNR ;
		private bool n583FVDTNR ;
		private bool n584FZGWERK ;
		private bool n585FGLCDWBEZ ;
		private bool n586FPRSVKBHDL ;
		private bool n743BRABRCD ;
		private bool n744FZATIND ;
		private bool n745FTECHFZGKL ;
		private bool n746FWRWRPR_FRIN_SUM ;
		private bool n747FKDBRAN ;
		private bool n9MJGI ;
		private bool n4FABFAB ;
		private bool n5FZGJAHR ;
		private bool n6FGNR ;
		private bool n7MOTN ;
		private bool n8MJVW ;
		private bool n10MODELL ;
		private bool n11MODBEZ ;
		private bool n12MGTMG ;
		private bool n13FARBE ;
		private bool n14POLSTER ;
		private bool n15AUSST ;
		private bool n16STAT ;
		private bool n17GIEIN ;
		private bool n18PLANJW ;
		private bool n19ESGW ;
		private bool n20ASGW ;
		private bool n21PRODJW ;
		private bool n22PRODDAT ;
		private bool n23PRODNR ;
		private bool n24BESTELLDAT ;
		private bool n25EINPLDAT ;
		private bool n26UEBDAT ;
		private bool n27BESTAETDAT ;
		private bool n28TRANSDAT ;
		private bool n29VKZ ;
		private bool n30KKZ ;
		private bool n31TSKZ ;
		private bool n32FAKTKZ ;
		private bool n33FZGART ;
		private bool n34HDLVKDAT ;
		private bool n35HDLZUSTDAT ;
		private bool n36HDLUEBDAT ;
		private bool n37VERBUND ;
		private bool n38HDL ;
		private bool n39PIAKZ ;
		private bool n40HDLBEZ ;
		private bool n41AGENT ;
		private bool n42AGENTBEZ ;
		private bool n43VERM ;
		private bool n44VERMBEZ ;
		private bool n45HDLPREIS ;
		private bool n46KDPREIS ;
		private bool n47VKNR ;
		private bool n48KDVKDAT ;
		private bool n49ANREDE ;
		private bool n50TITEL ;
		private bool n51VNAME ;
		private bool n52NNAME ;
		private bool n53LKZ ;
		private bool n54PLZ ;
		private bool n55ORT ;
		private bool n56BANR ;
		private bool n57GANR ;
		private bool n58TSANFDAT ;
		private bool n59TSDRUCK ;
		private bool n60TSNR ;
		private bool n61GARDAT ;
		private bool n62GARDATV ;
		private bool n63STRASSE ;
		private bool n64VVODAT ;
		private bool n65VWWREDAT ;
		private bool n66VWWRENR ;
		private bool n67FAKDAT ;
		private bool n68FAKNR ;
		private bool n69SPANNDAT ;
		private bool n70FAKTPREISDAT ;
		private bool n71FAKTZWANGDAT ;
		private bool n72SOZBRANCHE ;
		private bool n73SOZBTXT ;
		private bool n74SOZSTAMM ;
		private bool n75SOZGEB ;
		private bool n76SOZVORW ;
		private bool n77SOZMARKE ;
		private bool n78SOZFTXT ;
		private bool n79SOZVMOD ;
		private bool n80SOZMTXT ;
		private bool n81SOZTAUSCH ;
		private bool n82SOZVBJ ;
		private bool n83SOZART ;
		private bool n84VKANREDE ;
		private bool n85VKTITEL ;
		private bool n86VKNACHNAME ;
		private bool n87VKVORNAME ;
		private bool n88VKNRV ;
		private bool n89KDVKDATV ;
		private bool n90ANREDEV ;
		private bool n91TITELV ;
		private bool n92VNAMEV ;
		private bool n93NNAMEV ;
		private bool n94LKZV ;
		private bool n95PLZV ;
		private bool n96ORTV ;
		private bool n97STRASSEV ;
		private bool n98GJAHR ;
		private bool n99GMON ;
		private bool n100WERKSZONE ;
		private bool n101HDLZONE ;
		/// <summary>
		/// Receives every header and every markup fragment of the exported document.
		/// </summary>
		private GxHttpResponse AV10response ;
		/// <summary>
		/// Session from which executePrivate reads the "Parametros" XML.
		/// </summary>
		private IGxSession AV14Websession ;
		/// <summary>
		/// Data stores looked up by name in both constructors.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// aP1_MJGI is the field executeUdp passes by reference as execute's second argument. It
		/// therefore holds the MJGI value that execute writes back.
		/// </summary>
		private string aP0_tbcountry ;
		private string aP1_MJGI ;
		/// <summary>
		/// Provider built in initialize. Cursor 0 collects the brand codes and cursor 1 yields the
		/// exported rows.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Output buffers of cursor 0, one element each.
		/// </summary>
		private short[] P000K2_A257tbFabrikatEstado ;
		private bool[] P000K2_n257tbFabrikatEstado ;
		private string[] P000K2_A187UsrCod ;
		private string[] P000K2_A179tbCountry ;
		private string[] P000K2_A140tbFabrikat ;
		/// <summary>
		/// Output buffers of cursor 1, one element each, copied field by field at the top of the
		/// export loop.
		/// </summary>
		private string[] P000K3_A102LIEFERWOCHE ;
		private bool[] P000K3_n102LIEFERWOCHE ;
		private string[] P000K3_A103PS ;
		private bool[] P000K3_n103PS ;
		private string[] P000K3_A104KW ;
		private bool[] P000K3_n104KW ;
		private string[] P000K3_A105HUBR ;
		private bool[] P000K3_n105HUBR ;
		private string[] P000K3_A106TREIB ;
		private bool[] P000K3_n106TREIB ;
		private string[] P000K3_A107TANZ ;
		private bool[] P000K3_n107TANZ ;
		private string[] P000K3_A108GETRIEBE ;
		private bool[] P000K3_n108GETRIEBE ;
		private string[] P000K3_A109ANTRIEB ;
		private bool[] P000K3_n109ANTRIEB ;
		private string[] P000K3_A110NOVA ;
		private bool[] P000K3_n110NOVA ;
		private decimal[] P000K3_A111VB_STADT ;
		private bool[] P000K3_n111VB_STADT ;
		private decimal[] P000K3_A112VB_UEBERLAND ;
		private bool[] P000K3_n112VB_UEBERLAND ;
		private decimal[] P000K3_A113VB_GESAMT ;
		private bool[] P000K3_n113VB_GESAMT ;
		private string[] P000K3_A114CO2 ;
		private bool[] P000K3_n114CO2 ;
		private string[] P000K3_A115PART ;
		private bool[] P000K3_n115PART ;
		private string[] P000K3_A116PGWE ;
		private bool[] P000K3_n116PGWE ;
		private decimal[] P000K3_A117NOX ;
		private bool[] P000K3_n117NOX ;
		private string[] P000K3_A118VARIA ;
		private bool[] P000K3_n118VARIA ;
		private DateTime[] P000K3_A119ZP8 ;
		private bool[] P000K3_n119ZP8 ;
		private string[] P000K3_A120FIN_ART ;
		private bool[] P000K3_n120FIN_ART ;
		private string[] P000K3_A121ZOLLSTATUS ;
		private bool[] P000K3_n121ZOLLSTATUS ;
		private string[] P000K3_A122ZOLLTEXT ;
		private bool[] P000K3_n122ZOLLTEXT ;
		private string[] P000K3_A811FKDICO ;
		private bool[] P000K3_n811FKDICO ;
		private string[] P000K3_A123FOBPREIS ;
		private bool[] P000K3_n123FOBPREIS ;
		private string[] P000K3_A812FKDUID ;
		private bool[] P000K3_n812FKDUID ;
		private decimal[] P000K3_A124FAKTURA_SUMME ;
		private bool[] P000K3_n124FAKTURA_SUMME ;
		private decimal[] P000K3_A125GI_FOBPREIS ;
		private bool[] P000K3_n125GI_FOBPREIS ;
		private string[] P000K3_A126STANDTAGE_GI ;
		private bool[] P000K3_n126STANDTAGE_GI ;
		private string[] P000K3_A127STANDTAGE_HDL ;
		private bool[] P000K3_n127STANDTAGE_HDL ;
		private string[] P000K3_A128FORUM ;
		private bool[] P000K3_n128FORUM ;
		private decimal[] P000K3_A129FAKTURENWERT_PESOS ;
		private bool[] P000K3_n129FAKTURENWERT_PESOS ;
		private string[] P000K3_A130FARBBEZEICHNUNG ;
		private bool[] P000K3_n130FARBBEZEICHNUNG ;
		private long[] P000K3_A131BLANKO_TS_NR ;
		private bool[] P000K3_n131BLANKO_TS_NR ;
		private string[] P000K3_A251VERSION ;
		private bool[] P000K3_n251VERSION ;
		private int[] P000K3_A252HZL_GESGEWICHT ;
		private bool[] P000K3_n252HZL_GESGEWICHT ;
		private int[] P000K3_A253HZL_NUTZLAST ;
		private bool[] P000K3_n253HZL_NUTZLAST ;
		private string[] P000K3_A579FCPCPART ;
		private bool[] P000K3_n579FCPCPART ;
		private string[] P000K3_A580FZAMJCOM ;
		private bool[] P000K3_n580FZAMJCOM ;
		private string[] P000K3_A581FVDVSA ;
		private bool[] P000K3_n581FVDVSA ;
		private long[] P000K3_A582FVDLNR ;
		private bool[] P000K3_n582FVDLNR ;
		private string[] P000K3_A583FVDTNR ;
		private bool[] P000K3_n583FVDTNR ;
		private string[] P000K3_A584FZGWERK ;
		private bool[] P000K3_n584FZGWERK ;
		private string[] P000K3_A585FGLCDWBEZ ;
		private bool[] P000K3_n585FGLCDWBEZ ;
		private decimal[] P000K3_A586FPRSVKBHDL ;
		private bool[] P000K3_n586FPRSVKBHDL ;
		private long[] P000K3_A743BRABRCD ;
		private bool[] P000K3_n743BRABRCD ;
		private string[] P000K3_A744FZATIND ;
		private bool[] P000K3_n744FZATIND ;
		private string[] P000K3_A745FTECHFZGKL ;
		private bool[] P000K3_n745FTECHFZGKL ;
		private decimal[] P000K3_A746FWRWRPR_FRIN_SUM ;
		private bool[] P000K3_n746FWRWRPR_FRIN_SUM ;
		private string[] P000K3_A747FKDBRAN ;
		private bool[] P000K3_n747FKDBRAN ;
		private string[] P000K3_A9MJGI ;
		private bool[] P000K3_n9MJGI ;
		private string[] P000K3_A4FABFAB ;
		private bool[] P000K3_n4FABFAB ;
		private string[] P000K3_A179tbCountry ;
		private string[] P000K3_A3FZGKOMM ;
		private string[] P000K3_A5FZGJAHR ;
		private bool[] P000K3_n5FZGJAHR ;
		private string[] P000K3_A6FGNR ;
		private bool[] P000K3_n6FGNR ;
		private string[] P000K3_A7MOTN ;
		private bool[] P000K3_n7MOTN ;
		private string[] P000K3_A8MJVW ;
		private bool[] P000K3_n8MJVW ;
		private string[] P000K3_A10MODELL ;
		private bool[] P000K3_n10MODELL ;
		private string[] P000K3_A11MODBEZ ;
		private bool[] P000K3_n11MODBEZ ;
		private string[] P000K3_A12MGTMG ;
		private bool[] P000K3_n12MGTMG ;
		private string[] P000K3_A13FARBE ;
		private bool[] P000K3_n13FARBE ;
		private string[] P000K3_A14POLSTER ;
		private bool[] P000K3_n14POLSTER ;
		private string[] P000K3_A15AUSST ;
		private bool[] P000K3_n15AUSST ;
		private string[] P000K3_A16STAT ;
		private bool[] P000K3_n16STAT ;
		private DateTime[] P000K3_A17GIEIN ;
		private bool[] P000K3_n17GIEIN ;
		private string[] P000K3_A18PLANJW ;
		private bool[] P000K3_n18PLANJW ;
		private string[] P000K3_A19ESGW ;
		private bool[] P000K3_n19ESGW ;
		private string[] P000K3_A20ASGW ;
		private bool[] P000K3_n20ASGW ;
		private string[] P000K3_A21PRODJW ;
		private bool[] P000K3_n21PRODJW ;
		private DateTime[] P000K3_A22PRODDAT ;
		private bool[] P000K3_n22PRODDAT ;
		private string[] P000K3_A23PRODNR ;
		private bool[] P000K3_n23PRODNR ;
		private DateTime[] P000K3_A24BESTELLDAT ;
		private bool[] P000K3_n24BESTELLDAT ;
		private DateTime[] P000K3_A25EINPLDAT ;
		private bool[] P000K3_n25EINPLDAT ;
		private DateTime[] P000K3_A26UEBDAT ;
		private bool[] P000K3_n26UEBDAT ;
		private DateTime[] P000K3_A27BESTAETDAT ;
		private bool[] P000K3_n27BESTAETDAT ;
		private DateTime[] P000K3_A28TRANSDAT ;
		private bool[] P000K3_n28TRANSDAT ;
		private string[] P000K3_A29VKZ ;
		private bool[] P000K3_n29VKZ ;
		private string[] P000K3_A30KKZ ;
		private bool[] P000K3_n30KKZ ;
		private string[] P000K3_A31TSKZ ;
		private bool[] P000K3_n31TSKZ ;
		private string[] P000K3_A32FAKTKZ ;
		private bool[] P000K3_n32FAKTKZ ;
		private string[] P000K3_A33FZGART ;
		private bool[] P000K3_n33FZGART ;
		private DateTime[] P000K3_A34HDLVKDAT ;
		private bool[] P000K3_n34HDLVKDAT ;
		private DateTime[] P000K3_A35HDLZUSTDAT ;
		private bool[] P000K3_n35HDLZUSTDAT ;
		private DateTime[] P000K3_A36HDLUEBDAT ;
		private bool[] P000K3_n36HDLUEBDAT ;
		private string[] P000K3_A37VERBUND ;
		private bool[] P000K3_n37VERBUND ;
		private string[] P000K3_A38HDL ;
		private bool[] P000K3_n38HDL ;
		private string[] P000K3_A39PIAKZ ;
		private bool[] P000K3_n39PIAKZ ;
		private string[] P000K3_A40HDLBEZ ;
		private bool[] P000K3_n40HDLBEZ ;
		private string[] P000K3_A41AGENT ;
		private bool[] P000K3_n41AGENT ;
		private string[] P000K3_A42AGENTBEZ ;
		private bool[] P000K3_n42AGENTBEZ ;
		private string[] P000K3_A43VERM ;
		private bool[] P000K3_n43VERM ;
		private string[] P000K3_A44VERMBEZ ;
		private bool[] P000K3_n44VERMBEZ ;
		private decimal[] P000K3_A45HDLPREIS ;
		private bool[] P000K3_n45HDLPREIS ;
		private decimal[] P000K3_A46KDPREIS ;
		private bool[] P000K3_n46KDPREIS ;
		private string[] P000K3_A47VKNR ;
		private bool[] P000K3_n47VKNR ;
		private DateTime[] P000K3_A48KDVKDAT ;
		private bool[] P000K3_n48KDVKDAT ;
		private string[] P000K3_A49ANREDE ;
		private bool[] P000K3_n49ANREDE ;
		private string[] P000K3_A50TITEL ;
		private bool[] P000K3_n50TITEL ;
		private string[] P000K3_A51VNAME ;
		private bool[] P000K3_n51VNAME ;
		private string[] P000K3_A52NNAME ;
		private bool[] P000K3_n52NNAME ;
		private string[] P000K3_A53LKZ ;
		private bool[] P000K3_n53LKZ ;
		private string[] P000K3_A54PLZ ;
		private bool[] P000K3_n54PLZ ;
		private string[] P000K3_A55ORT ;
		private bool[] P000K3_n55ORT ;
		private string[] P000K3_A56BANR ;
		private bool[] P000K3_n56BANR ;
		private string[] P000K3_A57GANR ;
		private bool[] P000K3_n57GANR ;
		private DateTime[] P000K3_A58TSANFDAT ;
		private bool[] P000K3_n58TSANFDAT ;
		private DateTime[] P000K3_A59TSDRUCK ;
		private bool[] P000K3_n59TSDRUCK ;
		private string[] P000K3_A60TSNR ;
		private bool[] P000K3_n60TSNR ;
		private DateTime[] P000K3_A61GARDAT ;
		private bool[] P000K3_n61GARDAT ;
		private DateTime[] P000K3_A62GARDATV ;
		private bool[] P000K3_n62GARDATV ;
		private string[] P000K3_A63STRASSE ;
		private bool[] P000K3_n63STRASSE ;
		private DateTime[] P000K3_A64VVODAT ;
		private bool[] P000K3_n64VVODAT ;
		private DateTime[] P000K3_A65VWWREDAT ;
		private bool[] P000K3_n65VWWREDAT ;
		private string[] P000K3_A66VWWRENR ;
		private bool[] P000K3_n66VWWRENR ;
		private DateTime[] P000K3_A67FAKDAT ;
		private bool[] P000K3_n67FAKDAT ;
		private string[] P000K3_A68FAKNR ;
		private bool[] P000K3_n68FAKNR ;
		private DateTime[] P000K3_A69SPANNDAT ;
		private bool[] P000K3_n69SPANNDAT ;
		private DateTime[] P000K3_A70FAKTPREISDAT ;
		private bool[] P000K3_n70FAKTPREISDAT ;
		private DateTime[] P000K3_A71FAKTZWANGDAT ;
		private bool[] P000K3_n71FAKTZWANGDAT ;
		private string[] P000K3_A72SOZBRANCHE ;
		private bool[] P000K3_n72SOZBRANCHE ;
		private string[] P000K3_A73SOZBTXT ;
		private bool[] P000K3_n73SOZBTXT ;
		private string[] P000K3_A74SOZSTAMM ;
		private bool[] P000K3_n74SOZSTAMM ;
		private string[] P000K3_A75SOZGEB ;
		private bool[] P000K3_n75SOZGEB ;
		private string[] P000K3_A76SOZVORW ;
		private bool[] P000K3_n76SOZVORW ;
		private string[] P000K3_A77SOZMARKE ;
		private bool[] P000K3_n77SOZMARKE ;
		private string[] P000K3_A78SOZFTXT ;
		private bool[] P000K3_n78SOZFTXT ;
		private string[] P000K3_A79SOZVMOD ;
		private bool[] P000K3_n79SOZVMOD ;
		private string[] P000K3_A80SOZMTXT ;
		private bool[] P000K3_n80SOZMTXT ;
		private string[] P000K3_A81SOZTAUSCH ;
		private bool[] P000K3_n81SOZTAUSCH ;
		private string[] P000K3_A82SOZVBJ ;
		private bool[] P000K3_n82SOZVBJ ;
		private string[] P000K3_A83SOZART ;
		private bool[] P000K3_n83SOZART ;
		private string[] P000K3_A84VKANREDE ;
		private bool[] P000K3_n84VKANREDE ;
		private string[] P000K3_A85VKTITEL ;
		private bool[] P000K3_n85VKTITEL ;
		private string[] P000K3_A86VKNACHNAME ;
		private bool[] P000K3_n86VKNACHNAME ;
		private string[] P000K3_A87VKVORNAME ;
		private bool[] P000K3_n87VKVORNAME ;
		private string[] P000K3_A88VKNRV ;
		private bool[] P000K3_n88VKNRV ;
		private DateTime[] P000K3_A89KDVKDATV ;
		private bool[] P000K3_n89KDVKDATV ;
		private string[] P000K3_A90ANREDEV ;
		private bool[] P000K3_n90ANREDEV ;
		private string[] P000K3_A91TITELV ;
		private bool[] P000K3_n91TITELV ;
		private string[] P000K3_A92VNAMEV ;
		private bool[] P000K3_n92VNAMEV ;
		private string[] P000K3_A93NNAMEV ;
		private bool[] P000K3_n93NNAMEV ;
		private string[] P000K3_A94LKZV ;
		private bool[] P000K3_n94LKZV ;
		private string[] P000K3_A95PLZV ;
		private bool[] P000K3_n95PLZV ;
		private string[] P000K3_A96ORTV ;
		private bool[] P000K3_n96ORTV ;
		private string[] P000K3_A97STRASSEV ;
		private bool[] P000K3_n97STRASSEV ;
		private string[] P000K3_A98GJAHR ;
		private bool[] P000K3_n98GJAHR ;
		private string[] P000K3_A99GMON ;
		private bool[] P000K3_n99GMON ;
		private string[] P000K3_A100WERKSZONE ;
		private bool[] P000K3_n100WERKSZONE ;
		private string[] P000K3_A101HDLZONE ;
		private bool[] P000K3_n101HDLZONE ;
		/// <summary>
		/// Parameters object read from the session XML. Only its user code is used, as cursor 0's
		/// second argument.
		/// </summary>
		private SdtSdtParametros AV13SdtParametros ;
	}

}
