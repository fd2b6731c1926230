/*
 * Stores, deletes and fetches files attached to an invoice in the PriteRaArchivos table, choosing
 * the action from a one-letter operation code. Op "A" reads a file from disk, stores it as Base64
 * under the next free line number, and moves the invoice's PriteRa row from state IN to PR. Op "E"
 * deletes one line. Ops "V" and "X" read a stored file back, write it into PrivateTempStorage, and
 * return its URL. The procedure class holds its arguments in fields and calls executePrivate after
 * initialize has built the data provider. The pbrowsesubir__default helper supplies the SQL,
 * including the statement built at run time for "V"/"X", and copies fetched columns into the
 * procedure's one-element buffers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;

namespace GeneXus.Programs
{
	public class pbrowsesubir : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores and marks itself as
		/// main, so cleanup will also close the connections.
		/// </summary>
		public pbrowsesubir( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pbrowsesubir( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the ref arguments into fields and runs the chosen operation. It then copies the
		/// fields back, so callers get the new line number for "A" and the URL for "V"/"X" through
		/// these arguments.
		/// </summary>
		public void execute( ref string aP0_BrwInvoice ,
		                     ref short aP1_BrwLinea ,
		                     ref string aP2_BrwTipo ,
		                     ref string aP3_BrwNombre ,
		                     ref string aP4_BrwExtension ,
		                     ref string aP5_archivotmp ,
		                     ref string aP6_Op )
		{
			this.AV8BrwInvoice = aP0_BrwInvoice;
			this.AV13BrwLinea = aP1_BrwLinea;
			this.AV9BrwTipo = aP2_BrwTipo;
			this.AV10BrwNombre = aP3_BrwNombre;
			this.AV11BrwExtension = aP4_BrwExtension;
			this.AV12archivotmp = aP5_archivotmp;
			this.AV18Op = aP6_Op;
			initialize();
			executePrivate();
			aP0_BrwInvoice=this.AV8BrwInvoice;
			aP1_BrwLinea=this.AV13BrwLinea;
			aP2_BrwTipo=this.AV9BrwTipo;
			aP3_BrwNombre=this.AV10BrwNombre;
			aP4_BrwExtension=this.AV11BrwExtension;
			aP5_archivotmp=this.AV12archivotmp;
			aP6_Op=this.AV18Op;
		}

		/// <summary>
		/// Passes the instance field aP6_Op as the operation code rather than a caller argument,
		/// and returns AV18Op as it stands after execution.
		/// </summary>
		public string executeUdp( ref string aP0_BrwInvoice ,
		                          ref short aP1_BrwLinea ,
		                          ref string aP2_BrwTipo ,
		                          ref string aP3_BrwNombre ,
		                          ref string aP4_BrwExtension ,
		                          ref string aP5_archivotmp )
		{
			execute(ref aP0_BrwInvoice, ref aP1_BrwLinea, ref aP2_BrwTipo, ref aP3_BrwNombre, ref aP4_BrwExtension, ref aP5_archivotmp, ref aP6_Op);
			return AV18Op ;
		}

		/// <summary>
		/// Runs the work on a fresh instance through Submit. The ref arguments are written back
		/// from this instance's fields, which hold only the inputs, so callers get their own values
		/// back and not the background results.
		/// </summary>
		public void executeSubmit( ref string aP0_BrwInvoice ,
		                           ref short aP1_BrwLinea ,
		                           ref string aP2_BrwTipo ,
		                           ref string aP3_BrwNombre ,
		                           ref string aP4_BrwExtension ,
		                           ref string aP5_archivotmp ,
		                           ref string aP6_Op )
		{
			this.AV8BrwInvoice = aP0_BrwInvoice;
			this.AV13BrwLinea = aP1_BrwLinea;
			this.AV9BrwTipo = aP2_BrwTipo;
			this.AV10BrwNombre = aP3_BrwNombre;
			this.AV11BrwExtension = aP4_BrwExtension;
			this.AV12archivotmp = aP5_archivotmp;
			this.AV18Op = aP6_Op;
			pbrowsesubir objpbrowsesubir;
			objpbrowsesubir = new pbrowsesubir();
			objpbrowsesubir.AV8BrwInvoice = aP0_BrwInvoice;
			objpbrowsesubir.AV13BrwLinea = aP1_BrwLinea;
			objpbrowsesubir.AV9BrwTipo = aP2_BrwTipo;
			objpbrowsesubir.AV10BrwNombre = aP3_BrwNombre;
			objpbrowsesubir.AV11BrwExtension = aP4_BrwExtension;
			objpbrowsesubir.AV12archivotmp = aP5_archivotmp;
			objpbrowsesubir.AV18Op = aP6_Op;
			objpbrowsesubir.context.SetSubmitInitialConfig(context);
			objpbrowsesubir.initialize();
			Submit( executePrivateCatch,objpbrowsesubir);
			aP0_BrwInvoice=this.AV8BrwInvoice;
			aP1_BrwLinea=this.AV13BrwLinea;
			aP2_BrwTipo=this.AV9BrwTipo;
			aP3_BrwNombre=this.AV10BrwNombre;
			aP4_BrwExtension=this.AV11BrwExtension;
			aP5_archivotmp=this.AV12archivotmp;
			aP6_Op=this.AV18Op;
		}

		/// <summary>
		/// Submit callback: the state object is the fresh instance prepared in executeSubmit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pbrowsesubir)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception and rethrows it, so the failure is still raised after
				// logging.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Dispatches on AV18Op: "A" adds, "E" deletes, "V"/"X" fetch; any other code changes
		/// nothing. Every path ends in cleanup.
		/// </summary>
		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV18Op, "A") == 0 )
			{
				AV13BrwLinea = 0;
				/* Using cursor P003R2 */
				pr_default.execute(0, new Object[] {AV8BrwInvoice});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A822BrwInvoice = P003R2_A822BrwInvoice[0];
					A826BrwLinea = P003R2_A826BrwLinea[0];
					AV13BrwLinea = (short)(A826BrwLinea+1);
					break;
				}
				pr_default.close(0);
				if ( 0 == AV13BrwLinea )
				{
					AV13BrwLinea = 1;
				}
				// AV12archivotmp is a file path here. Its contents are read and stored
				// Base64-encoded in BrwArchivo, and BrwEnviado starts at 0.
				AV14blob = AV12archivotmp;
				A822BrwInvoice = AV8BrwInvoice;
				A826BrwLinea = AV13BrwLinea;
				A827BrwTipo = AV9BrwTipo;
				// The n flags set to false mean each nullable column is sent with its value
				// instead of NULL.
				n827BrwTipo = false;
				A828BrwNombre = AV10BrwNombre;
				n828BrwNombre = false;
				A832BrwExtension = AV11BrwExtension;
				n832BrwExtension = false;
				A829BrwArchivo = context.FileToBase64( AV14blob);
				n829BrwArchivo = false;
				A830BrwEnviado = 0;
				n830BrwEnviado = false;
				/* Using cursor P003R3 */
				pr_default.execute(1, new Object[] {A822BrwInvoice, A826BrwLinea, n827BrwTipo, A827BrwTipo, n828BrwNombre, A828BrwNombre, n832BrwExtension, A832BrwExtension, n829BrwArchivo, A829BrwArchivo, n830BrwEnviado, A830BrwEnviado});
				pr_default.close(1);
				// Tells the Default store's smart cache that PriteRaArchivos changed.
				dsDefault.SmartCacheProvider.SetUpdated("PriteRaArchivos");
				// Status 1 from the insert cursor is reported as error 1 with the GXM_noupdate
				// message; any other status clears the error.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Then P003R4 sets BrwEstado to 'PR' on the invoice's PriteRa row, but only where
				// it is still 'IN'.
				n831BrwEstado = false;
				/* Using cursor P003R4 */
				pr_default.execute(2, new Object[] {AV8BrwInvoice});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("PriteRa");
			}
			else
			{
				// Delete targets exactly one line, identified by invoice and the AV13BrwLinea
				// passed in.
				if ( StringUtil.StrCmp(AV18Op, "E") == 0 )
				{
					/* Using cursor P003R5 */
					pr_default.execute(3, new Object[] {AV8BrwInvoice, AV13BrwLinea});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("PriteRaArchivos");
				}
				else
				{
					if ( ( StringUtil.StrCmp(AV18Op, "V") == 0 ) || ( StringUtil.StrCmp(AV18Op, "X") == 0 ) )
					{
						// AV17hay records whether any row was found (0 none, 1 found).
						AV17hay = 0;
						// The constraints given here are passed to conditional_P003R6, which uses
						// the operation code to decide which WHERE clauses the SQL gets.
						pr_default.dynParam(4, new Object[]{ new Object[]{
						                                     AV18Op ,
						                                     A826BrwLinea ,
						                                     AV13BrwLinea ,
						                                     A832BrwExtension ,
						                                     AV8BrwInvoice ,
						                                     A822BrwInvoice } ,
						                                     new int[]{
						                                     2, 2, 10
						                                     }
						});
						/* Using cursor P003R6 */
						pr_default.execute(4, new Object[] {AV8BrwInvoice, AV13BrwLinea});
						// Each fetched row overwrites the file name, content and extension, so
						// when "X" matches several spreadsheets, the last row read is the one
						// written out.
						while ( (pr_default.getStatus(4) != 101) )
						{
							A832BrwExtension = P003R6_A832BrwExtension[0];
							n832BrwExtension = P003R6_n832BrwExtension[0];
							A826BrwLinea = P003R6_A826BrwLinea[0];
							A822BrwInvoice = P003R6_A822BrwInvoice[0];
							A828BrwNombre = P003R6_A828BrwNombre[0];
							n828BrwNombre = P003R6_n828BrwNombre[0];
							A829BrwArchivo = P003R6_A829BrwArchivo[0];
							n829BrwArchivo = P003R6_n829BrwArchivo[0];
							// Builds "name.extension" with the name trimmed, and strips any
							// directory part. For example, " docs/fac " and "PDF" give "fac.PDF".
							AV12archivotmp = FileNameOnly( StringUtil.Trim( A828BrwNombre)+"."+A832BrwExtension);
							AV16BrwArchivo = A829BrwArchivo;
							AV11BrwExtension = A832BrwExtension;
							AV17hay = 1;
							pr_default.readNext(4);
						}
						pr_default.close(4);
						if ( AV17hay == 1 )
						{
							GXt_char1 = "";
							new getpathapp(context ).execute( out  GXt_char1) ;
							// Decodes the stored Base64 into a file under the application path's
							// PrivateTempStorage folder, using a backslash separator.
							AV15file.Source = GXt_char1 + "PrivateTempStorage\\" + StringUtil.Trim( AV12archivotmp);
							AV15file.FromBase64(AV16BrwArchivo);
							AV15file.Create();
							AV15file.Close();
							GXt_char1 = AV12archivotmp;
							// geturlapp fills GXt_char1 as an out argument. The returned value is
							// the application URL plus "PrivateTempStorage/" and the same file
							// name, so the file just written can be downloaded.
							new geturlapp(context ).execute( out  GXt_char1) ;
							AV12archivotmp = GXt_char1 + "PrivateTempStorage/" + StringUtil.Trim( AV12archivotmp);
						}
						else
						{
							// An empty string tells the caller no matching file exists.
							AV12archivotmp = "";
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Keeps the text after the last '\\', '/' or ':'. For example, "C:\\x\\a.pdf" gives
		/// "a.pdf", and a name with none of these comes back unchanged.
		/// </summary>
		private static string FileNameOnly( string name )
		{
			int pos = name.LastIndexOfAny(new char[] {'\\', '/', ':'});
			return (pos >= 0) ? name.Substring(pos + 1) : name;
		}

		/// <summary>
		/// Releases cursors and ends the procedure. Connections are closed only when this instance
		/// owns its context.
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
		/// Must run before executePrivate: it resets the fields and builds pr_default, whose buffer
		/// sets are matched by index to the cursors in getCursors.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Result buffers are one-element arrays, and getResults overwrites element 0 on each
			// fetch.
			P003R2_A822BrwInvoice = new string[] {""} ;
			P003R2_A826BrwLinea = new short[1] ;
			A822BrwInvoice = "";
			AV14blob = "";
			A827BrwTipo = "";
			A828BrwNombre = "";
			A832BrwExtension = "";
			A829BrwArchivo = "";
			Gx_emsg = "";
			P003R6_A832BrwExtension = new string[] {""} ;
			P003R6_n832BrwExtension = new bool[] {false} ;
			P003R6_A826BrwLinea = new short[1] ;
			P003R6_A822BrwInvoice = new string[] {""} ;
			P003R6_A828BrwNombre = new string[] {""} ;
			P003R6_n828BrwNombre = new bool[] {false} ;
			P003R6_A829BrwArchivo = new string[] {""} ;
			P003R6_n829BrwArchivo = new bool[] {false} ;
			AV16BrwArchivo = "";
			AV15file = new GxFile(context.GetPhysicalPath());
			GXt_char1 = "";
			// The five buffer sets follow cursor order 0–4. Update cursors 1–3 return no columns,
			// so their sets are empty.
			pr_default = new DataStoreProvider(context, new pbrowsesubir__default(),
				new Object[][] {
					new Object[] {
					P003R2_A822BrwInvoice, P003R2_A826BrwLinea
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P003R6_A832BrwExtension, P003R6_n832BrwExtension, P003R6_A826BrwLinea, P003R6_A822BrwInvoice, P003R6_A828BrwNombre, P003R6_n828BrwNombre, P003R6_A829BrwArchivo, P003R6_n829BrwArchivo
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13BrwLinea ;
		private short A826BrwLinea ;
		private short A830BrwEnviado ;
		private short AV17hay ;
		private int GX_INS87 ;
		private string AV8BrwInvoice ;
		private string AV9BrwTipo ;
		private string AV10BrwNombre ;
		private string AV11BrwExtension ;
		private string AV12archivotmp ;
		private string AV18Op ;
		private string scmdbuf ;
		private string A822BrwInvoice ;
		private string A827BrwTipo ;
		private string A828BrwNombre ;
		private string A832BrwExtension ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private bool n827BrwTipo ;
		private bool n828BrwNombre ;
		private bool n832BrwExtension ;
		private bool n829BrwArchivo ;
		private bool n830BrwEnviado ;
		private bool n831BrwEstado ;
		private string A829BrwArchivo ;
		private string AV16BrwArchivo ;
		private string AV14blob ;
		private GeneXus.Data.IGxDataStore dsFinanzas;
		private GeneXus.Data.IGxDataStore dsUserCore;
		private GeneXus.Data.IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P003R2_A822BrwInvoice ;
		private short[] P003R2_A826BrwLinea ;
		private string[] P003R6_A832BrwExtension ;
		private bool[] P003R6_n832BrwExtension ;
		private short[] P003R6_A826BrwLinea ;
		private string[] P003R6_A822BrwInvoice ;
		private string[] P003R6_A828BrwNombre ;
		private bool[] P003R6_n828BrwNombre ;
		private string[] P003R6_A829BrwArchivo ;
		private bool[] P003R6_n829BrwArchivo ;
		private GxFile AV15file ;
		private string aP0_BrwInvoice ;
		private short aP1_BrwLinea ;
		private string aP2_BrwTipo ;
		private string aP3_BrwNombre ;
		private string aP4_BrwExtension ;
		private string aP5_archivotmp ;
		private string aP6_Op ;
	}

	/// <summary>
	/// Supplies the SQL and parameter definitions for cursors 0–4, and maps fetched columns into
	/// the procedure's buffers.
	/// </summary>
	public class pbrowsesubir__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The array order fixes the cursor indices used by pr_default.execute: 0 and 4 read,
			// 1–3 change data.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built once and shared by all instances.
			if ( def == null )
			{
				Object[] prmP003R2;
				prmP003R2 = new Object[] {
				new ParDef("@AV8BrwInvoice",GXType.NVarChar,30,0)
				};
				Object[] prmP003R3;
				prmP003R3 = new Object[] {
				new ParDef("@BrwInvoice",GXType.NVarChar,30,0) ,
				new ParDef("@BrwLinea",GXType.Int16,4,0) ,
				new ParDef("@BrwTipo",GXType.NVarChar,4,0){Nullable=true} ,
				new ParDef("@BrwNombre",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@BrwExtension",GXType.NVarChar,4,0){Nullable=true} ,
				new ParDef("@BrwArchivo",GXType.Clob,12582912,0){Nullable=true} ,
				new ParDef("@BrwEnviado",GXType.Int16,1,0){Nullable=true}
				};
				Object[] prmP003R4;
				prmP003R4 = new Object[] {
				new ParDef("@AV8BrwInvoice",GXType.NVarChar,30,0)
				};
				Object[] prmP003R5;
				prmP003R5 = new Object[] {
				new ParDef("@AV8BrwInvoice",GXType.NVarChar,30,0) ,
				new ParDef("@AV13BrwLinea",GXType.Int16,4,0)
				};
				Object[] prmP003R6;
				prmP003R6 = new Object[] {
				new ParDef("@AV8BrwInvoice",GXType.NVarChar,30,0) ,
				new ParDef("@AV13BrwLinea",GXType.Int16,4,0)
				};
				 // The SQL for P003R6 is supplied on each execution by getDynamicStatement, not
				 // taken from this definition.
				 def = new CursorDef[] {
					 new CursorDef("P003R2", "SELECT TOP 1 [BrwInvoice], [BrwLinea] FROM [PriteRaArchivos] WITH (NOLOCK) WHERE [BrwInvoice] = @AV8BrwInvoice ORDER BY [BrwInvoice], [BrwLinea] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003R2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003R3", "INSERT INTO [PriteRaArchivos]([BrwInvoice], [BrwLinea], [BrwTipo], [BrwNombre], [BrwExtension], [BrwArchivo], [BrwEnviado]) VALUES(@BrwInvoice, @BrwLinea, @BrwTipo, @BrwNombre, @BrwExtension, @BrwArchivo, @BrwEnviado)", GxErrorMask.GX_NOMASK,prmP003R3)
					,new CursorDef("P003R4", "UPDATE [PriteRa] SET [BrwEstado]='PR'  WHERE ([BrwInvoice] = @AV8BrwInvoice) AND ([BrwEstado] = 'IN')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003R4)
					,new CursorDef("P003R5", "DELETE FROM [PriteRaArchivos]  WHERE [BrwInvoice] = @AV8BrwInvoice and [BrwLinea] = @AV13BrwLinea", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003R5)
					,new CursorDef("P003R6", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003R6,100,GxCacheFrequency.OFF,false,false )
				 };
			}
		}

		/// <summary>
		/// Copies the current row into the buffers passed in initialize. Only cursors 0 and 4
		/// return rows.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
	        switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				// The column order follows the P003R6 SELECT. The wasNull results fill the n flags
				// for extension, name and content.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 4);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((string[]) buf[3])[0] = rslt.getString(3, 30);
					((string[]) buf[4])[0] = rslt.getString(4, 100);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getLongVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					return;
			}
		}

		/// <summary>
		/// Cursor 4 gets its SQL from conditional_P003R6; other cursors fall back to the base
		/// behaviour.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
                                                      IGxContext context ,
                                                      Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 4 :
					 return conditional_P003R6(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns the SQL text plus a flag array for the two parameters.
		/// </summary>
		protected Object[] conditional_P003R6( IGxContext context ,
                                               string AV18Op ,
                                               short A826BrwLinea ,
                                               short AV13BrwLinea ,
                                               string A832BrwExtension ,
                                               string AV8BrwInvoice ,
                                               string A822BrwInvoice )
		{
			 System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			 string scmdbuf ;
			 short[] GXv_int2 = new short[2] ;
			 Object[] GXv_Object3 = new Object[2] ;
			 scmdbuf = "SELECT [BrwExtension], [BrwLinea], [BrwInvoice], [BrwNombre], [BrwArchivo] FROM [PriteRaArchivos] WITH (NOLOCK)";
			 AddWhere(sWhereString, "([BrwInvoice] = @AV8BrwInvoice)");
			 // Rows with an empty extension are never returned by either "V" or "X".
			 AddWhere(sWhereString, "(Not ([BrwExtension] = ''))");
			 if ( StringUtil.StrCmp(AV18Op, "V") == 0 )
			 {
				AddWhere(sWhereString, "([BrwLinea] = @AV13BrwLinea)");
			 }
			 else
			 {
				// When the line filter is left out, the second parameter (@AV13BrwLinea) is
				// flagged, since the SQL then has no placeholder for it.
				GXv_int2[1] = 1;
			 }
			 if ( StringUtil.StrCmp(AV18Op, "X") == 0 )
			 {
				// "X" returns only rows whose extension is XLS or XLSX, for any line of the
				// invoice.
				AddWhere(sWhereString, "([BrwExtension] = 'XLS' or [BrwExtension] = 'XLSX')");
			 }
			 scmdbuf = scmdbuf + sWhereString;
			 // Ordering only by invoice leaves the order of rows within one invoice unspecified.
			 scmdbuf = scmdbuf + " ORDER BY [BrwInvoice]";
			 GXv_Object3[0] = scmdbuf;
			 GXv_Object3[1] = GXv_int2;
			 return GXv_Object3 ;
		}

		private static CursorDef[] def;
	}

}
