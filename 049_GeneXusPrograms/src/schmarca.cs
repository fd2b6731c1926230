/*
 * Looks up the FTP settings stored for a country under parameter code 3 and uses them to rename
 * one file on an FTP server. The server move goes from the origin folder into the "in/" subfolder
 * of the configured path. execute copies the three ref arguments into fields and runs initialize,
 * then executePrivate. executePrivate first calls cargaarchivossinprocesarweb, then reads the
 * settings row through cursor P00142 and calls S111. S111 writes an ftp command script and a batch
 * file that runs it, runs the batch, then deletes the script. schmarca__default supplies the
 * cursor's SQL and maps its columns into the buffers that initialize registers.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
namespace GeneXus.Programs
{
	public class schmarca : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// later closes the connections this instance opened.
		/// </summary>
		public schmarca( )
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
		/// Nested entry: shares the caller's context and leaves IsMain false, so cleanup does not
		/// close the caller's connections.
		/// </summary>
		public schmarca( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The fields are copied back into the ref arguments after the run, so callers see any
		/// values that cargaarchivossinprocesarweb changed in them.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref string aP1_ArchivoMetodo ,
							 ref string aP2_ArchivoNombre )
		{
			this.AV17tbCountry = aP0_tbCountry;
			this.AV9ArchivoMetodo = aP1_ArchivoMetodo;
			this.AV10ArchivoNombre = aP2_ArchivoNombre;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV17tbCountry;
			aP1_ArchivoMetodo=this.AV9ArchivoMetodo;
			aP2_ArchivoNombre=this.AV10ArchivoNombre;
		}

		/// <summary>
		/// Passes the private field aP2_ArchivoNombre as the third argument and returns the file
		/// name field that execute left in AV10ArchivoNombre.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
								  ref string aP1_ArchivoMetodo )
		{
			execute(ref aP0_tbCountry, ref aP1_ArchivoMetodo, ref aP2_ArchivoNombre);
			return AV10ArchivoNombre ;
		}

		/// <summary>
		/// Runs the work on a fresh instance through Submit. The ref arguments are copied back from
		/// this instance, whose fields hold only the input values, not results of the submitted
		/// run.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
								   ref string aP1_ArchivoMetodo ,
								   ref string aP2_ArchivoNombre )
		{
			this.AV17tbCountry = aP0_tbCountry;
			this.AV9ArchivoMetodo = aP1_ArchivoMetodo;
			this.AV10ArchivoNombre = aP2_ArchivoNombre;
			schmarca objschmarca;
			objschmarca = new schmarca();
			objschmarca.AV17tbCountry = aP0_tbCountry;
			objschmarca.AV9ArchivoMetodo = aP1_ArchivoMetodo;
			objschmarca.AV10ArchivoNombre = aP2_ArchivoNombre;
			objschmarca.context.SetSubmitInitialConfig(context);
			objschmarca.initialize();
			Submit( executePrivateCatch,objschmarca);
			aP0_tbCountry=this.AV17tbCountry;
			aP1_ArchivoMetodo=this.AV9ArchivoMetodo;
			aP2_ArchivoNombre=this.AV10ArchivoNombre;
		}

		/// <summary>
		/// Runs on the submitted instance passed as stateInfo; any exception is logged under
		/// "Design" and rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((schmarca)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Called with the name second and the method third, the reverse of execute's order.
		/// Because all five are ref, whatever the call leaves in them is what the lookup and S111
		/// use.
		/// </summary>
		void executePrivate( )
		{
			GXt_char1 = "";
			GXt_int2 = 1;
			new cargaarchivossinprocesarweb(context ).execute( ref AV17tbCountry, ref AV10ArchivoNombre, ref AV9ArchivoMetodo, ref GXt_char1, ref GXt_int2) ;
			// Parameter code 3 selects the row holding the FTP settings.
			AV8ParCodigo = 3;
			/* Using cursor P00142 */
			pr_default.execute(0, new Object[] {AV17tbCountry, AV8ParCodigo});
			// Status 101 means no more rows. The unconditional break keeps only the first match.
			// With no match, the AV settings keep the empty strings set by initialize, and S111
			// still runs with them.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A179tbCountry = P00142_A179tbCountry[0];
				A240ParCodigo = P00142_A240ParCodigo[0];
				A254ParFTPServer = P00142_A254ParFTPServer[0];
				n254ParFTPServer = P00142_n254ParFTPServer[0];
				A255ParFTPUser = P00142_A255ParFTPUser[0];
				n255ParFTPUser = P00142_n255ParFTPUser[0];
				A256ParFTPPasswd = P00142_A256ParFTPPasswd[0];
				n256ParFTPPasswd = P00142_n256ParFTPPasswd[0];
				A367ParFTPRuta = P00142_A367ParFTPRuta[0];
				n367ParFTPRuta = P00142_n367ParFTPRuta[0];
				A368ParFTPRutaOrigen = P00142_A368ParFTPRutaOrigen[0];
				n368ParFTPRutaOrigen = P00142_n368ParFTPRutaOrigen[0];
				AV15ParFTPServer = A254ParFTPServer;
				AV16ParFTPUser = A255ParFTPUser;
				AV12ParFTPPasswd = A256ParFTPPasswd;
				AV13ParFTPRuta = A367ParFTPRuta;
				AV14ParFTPRutaOrigen = A368ParFTPRutaOrigen;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// S111 always sets returnInSub to false, so cleanup runs once on either path.
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// The rename source is the origin folder plus the file name, and the target is the
		/// configured path plus "in/". For example, ParFTPRutaOrigen "/y", ParFTPRuta "/x/" and
		/// name "a.txt" give "rename /y/a.txt /x/in/a.txt". Each value is trimmed, so the
		/// fixed-width padding from the cursor is dropped. The ftp paths use only the separators
		/// shown: "/" is added to the origin folder but not to ParFTPRuta.
		/// </summary>
		protected void S111( )
		{
			/* 'HACER COPIA FTP-RENAME' Routine */
			returnInSub = false;
			AV11copia = StringUtil.Trim( AV13ParFTPRuta) + "in/" + StringUtil.Trim( AV10ArchivoNombre);
			AV19Destino = StringUtil.Trim( AV14ParFTPRutaOrigen) + "/" + StringUtil.Trim( AV10ArchivoNombre);
			// Script lines follow the order that ftp -s feeds them to the client: open server,
			// user name, password, transfer mode, rename, quit. The return codes stored in AV20i
			// are overwritten at each step and not tested.
			AV20i = (short)(context.FileIOInstance.dfwopen("c:\\bmt\\CpySch.cfg", "", "", 0, ""));
			AV20i = (short)(context.FileIOInstance.dfwnext());
			AV20i = (short)(context.FileIOInstance.dfwptxt("open "+StringUtil.Trim(AV15ParFTPServer), 0));
			AV20i = (short)(context.FileIOInstance.dfwnext());
			AV20i = (short)(context.FileIOInstance.dfwptxt(StringUtil.Trim( AV16ParFTPUser), 0));
			AV20i = (short)(context.FileIOInstance.dfwnext());
			// The password is written to the script file as plain text; the script is deleted once
			// the batch has run.
			AV20i = (short)(context.FileIOInstance.dfwptxt(StringUtil.Trim( AV12ParFTPPasswd), 0));
			AV20i = (short)(context.FileIOInstance.dfwnext());
			AV20i = (short)(context.FileIOInstance.dfwptxt("ascii", 0));
			AV20i = (short)(context.FileIOInstance.dfwnext());
			// Carriage returns and line feeds are removed so the rename stays on one script line
			// and a name cannot add further ftp commands.
			AV18Texto = ("rename " + StringUtil.Trim( AV19Destino) + " " + StringUtil.Trim( AV11copia)).Replace("\r", "").Replace("\n", "");
			AV20i = (short)(context.FileIOInstance.dfwptxt(AV18Texto, 0));
			AV20i = (short)(context.FileIOInstance.dfwnext());
			AV20i = (short)(context.FileIOInstance.dfwptxt("quit", 0));
			AV20i = (short)(context.FileIOInstance.dfwnext());
			AV20i = (short)(context.FileIOInstance.dfwclose());
			// The batch file holds the single command that runs ftp with the script written above.
			AV20i = (short)(context.FileIOInstance.dfwopen("c:\\bmt\\CpySch.Bat", "", "", 0, ""));
			AV20i = (short)(context.FileIOInstance.dfwnext());
			AV20i = (short)(context.FileIOInstance.dfwptxt("ftp -s:c:\\bmt\\CpySch.cfg", 0));
			AV20i = (short)(context.FileIOInstance.dfwnext());
			AV20i = (short)(context.FileIOInstance.dfwclose());
			AV20i = (short)(GXUtil.Shell("c:\\bmt\\CpySch.bat", 1, 0));
			AV20i = (short)(GXUtil.Sleep(1));
			// The script is deleted after Shell returns and a one-second sleep; the batch file is
			// left in place.
			GxFile cfgFile = new GxFile(context.GetPhysicalPath());
			cfgFile.Source = "c:\\bmt\\CpySch.cfg";
			cfgFile.Delete();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then ends through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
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
		/// Each P00142 array has one slot. The provider writes the current row into slot 0 of each,
		/// which is why executePrivate reads index 0. The order in the Object[] below must match
		/// the buffer indexes used in getResults.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			scmdbuf = "";
			P00142_A179tbCountry = new string[] {""} ;
			P00142_A240ParCodigo = new short[1] ;
			P00142_A254ParFTPServer = new string[] {""} ;
			P00142_n254ParFTPServer = new bool[] {false} ;
			P00142_A255ParFTPUser = new string[] {""} ;
			P00142_n255ParFTPUser = new bool[] {false} ;
			P00142_A256ParFTPPasswd = new string[] {""} ;
			P00142_n256ParFTPPasswd = new bool[] {false} ;
			P00142_A367ParFTPRuta = new string[] {""} ;
			P00142_n367ParFTPRuta = new bool[] {false} ;
			P00142_A368ParFTPRutaOrigen = new string[] {""} ;
			P00142_n368ParFTPRutaOrigen = new bool[] {false} ;
			A179tbCountry = "";
			A254ParFTPServer = "";
			A255ParFTPUser = "";
			A256ParFTPPasswd = "";
			A367ParFTPRuta = "";
			A368ParFTPRutaOrigen = "";
			AV15ParFTPServer = "";
			AV16ParFTPUser = "";
			AV12ParFTPPasswd = "";
			AV13ParFTPRuta = "";
			AV14ParFTPRutaOrigen = "";
			AV11copia = "";
			AV19Destino = "";
			AV18Texto = "";
			pr_default = new DataStoreProvider(context, new schmarca__default(),
				new Object[][] {
					new Object[] {
					P00142_A179tbCountry, P00142_A240ParCodigo, P00142_A254ParFTPServer, P00142_n254ParFTPServer, P00142_A255ParFTPUser, P00142_n255ParFTPUser, P00142_A256ParFTPPasswd, P00142_n256ParFTPPasswd, P00142_A367ParFTPRuta, P00142_n367ParFTPRuta,
					P00142_A368ParFTPRutaOrigen, P00142_n368ParFTPRutaOrigen
					}
				}
			);
			context.Gx_err = 0;
		}

		private short GXt_int2 ;
		private short AV8ParCodigo ;
		private short A240ParCodigo ;
		private short AV20i ;
		private string AV17tbCountry ;
		private string AV9ArchivoMetodo ;
		private string AV10ArchivoNombre ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A179tbCountry ;
		private string A254ParFTPServer ;
		private string A255ParFTPUser ;
		private string A256ParFTPPasswd ;
		private string A367ParFTPRuta ;
		private string A368ParFTPRutaOrigen ;
		private string AV15ParFTPServer ;
		private string AV16ParFTPUser ;
		private string AV12ParFTPPasswd ;
		private string AV13ParFTPRuta ;
		private string AV14ParFTPRutaOrigen ;
		private string AV11copia ;
		private string AV19Destino ;
		private string AV18Texto ;
		private bool n254ParFTPServer ;
		private bool n255ParFTPUser ;
		private bool n256ParFTPPasswd ;
		private bool n367ParFTPRuta ;
		private bool n368ParFTPRutaOrigen ;
		private bool returnInSub ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private string aP1_ArchivoMetodo ;
		private string aP2_ArchivoNombre ;
		private IDataStoreProvider pr_default ;
		private string[] P00142_A179tbCountry ;
		private short[] P00142_A240ParCodigo ;
		private string[] P00142_A254ParFTPServer ;
		private bool[] P00142_n254ParFTPServer ;
		private string[] P00142_A255ParFTPUser ;
		private bool[] P00142_n255ParFTPUser ;
		private string[] P00142_A256ParFTPPasswd ;
		private bool[] P00142_n256ParFTPPasswd ;
		private string[] P00142_A367ParFTPRuta ;
		private bool[] P00142_n367ParFTPRuta ;
		private string[] P00142_A368ParFTPRutaOrigen ;
		private bool[] P00142_n368ParFTPRutaOrigen ;
	}

	public class schmarca__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00142;
				 // Country is bound as a 3-character NChar and the code as Int16, matching the two
				 // columns compared in the WHERE clause.
				 prmP00142 = new Object[] {
				new ParDef("@AV17tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV8ParCodigo",GXType.Int16,4,0)
				} ;
				// Reads with NOLOCK and filters on both key columns, so at most the rows for one
				// country and code come back; the caller uses only the first.
				def = new CursorDef[] {
					new CursorDef("P00142", "SELECT [tbCountry], [ParCodigo], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParFTPRuta], [ParFTPRutaOrigen] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV17tbCountry and [ParCodigo] = @AV8ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00142,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Even buffer slots get column values, truncated to 3, 60, 20, 20, 150 and 150
				// characters. Each following odd slot gets that column's null flag.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 20);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 20);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 150);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 150);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					break;
			}
		}

		/// <summary>
		/// No cursor-specific binding is done here; the parameters are set by the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
													IFieldSetter stmt ,
													Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}
