using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pcargadmr : GeneXus.Procedure.GXProcedure {
		public pcargadmr( ) {
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		public pcargadmr( GeneXus.Application.IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_tbCountry ,
							 ref int aP1_CodigoAgente ,
							 ref short aP2_Ahno ,
							 ref string aP3_FABFAB )
		{
			this.AV9tbCountry = aP0_tbCountry;
			this.AV10CodigoAgente = aP1_CodigoAgente;
			this.AV11Ahno = aP2_Ahno;
			this.AV8FABFAB = aP3_FABFAB;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV9tbCountry;
			aP1_CodigoAgente=this.AV10CodigoAgente;
			aP2_Ahno=this.AV11Ahno;
			aP3_FABFAB=this.AV8FABFAB;
		}

		public string executeUdp( ref string aP0_tbCountry ,
								  ref int aP1_CodigoAgente ,
								  ref short aP2_Ahno )
		{
			// aP3_FABFAB is the unset private field here, not a caller value, so the brand comes
			// from whatever AV8FABFAB already holds. The result is the brand after the run.
			execute(ref aP0_tbCountry, ref aP1_CodigoAgente, ref aP2_Ahno, ref aP3_FABFAB);
			return AV8FABFAB ;
		}

		/// <summary>
		/// This runs the work on a separate instance through Submit. The ref parameters are copied
		/// back from this instance, not the submitted one, so they do not carry the submitted run's
		/// results.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
								   ref int aP1_CodigoAgente ,
								   ref short aP2_Ahno ,
								   ref string aP3_FABFAB )
		{
			this.AV9tbCountry = aP0_tbCountry;
			this.AV10CodigoAgente = aP1_CodigoAgente;
			this.AV11Ahno = aP2_Ahno;
			this.AV8FABFAB = aP3_FABFAB;
			pcargadmr objpcargadmr;
			objpcargadmr = new pcargadmr();
			objpcargadmr.AV9tbCountry = aP0_tbCountry;
			objpcargadmr.AV10CodigoAgente = aP1_CodigoAgente;
			objpcargadmr.AV11Ahno = aP2_Ahno;
			objpcargadmr.AV8FABFAB = aP3_FABFAB;
			// The new instance has its own context. SetSubmitInitialConfig carries the caller's
			// configuration over before initialize builds the data provider.
			objpcargadmr.context.SetSubmitInitialConfig(context);
			objpcargadmr.initialize();
			Submit( executePrivateCatch,objpcargadmr);
			aP0_tbCountry=this.AV9tbCountry;
			aP1_CodigoAgente=this.AV10CodigoAgente;
			aP2_Ahno=this.AV11Ahno;
			aP3_FABFAB=this.AV8FABFAB;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcargadmr)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 // The exception is logged and then rethrown, so the submitted run still fails
				 // visibly after logging.
				 GXUtil.SaveToEventLog("Design", e);
				 throw ;
			}
		}

		void executePrivate( )
		{
			// The AGENTE step is an INSERT (cursor P001E2), not an update: it adds a row with an
			// empty RutAgenteRecep and zero ForumAgente and DMRAgente. Status 1 from the provider
			// sets Gx_err to 1 with the GXM_noupdate message, and the routine still goes on to the
			// model-group loop.
			A179tbCountry = AV9tbCountry;
			A134CODIGOAGENTE = AV10CodigoAgente;
			A531RutAgenteRecep = "";
			n531RutAgenteRecep = false;
			A532ForumAgente = 0;
			n532ForumAgente = false;
			A535DMRAgente = 0;
			n535DMRAgente = false;
			/* Using cursor P001E2 */
			pr_default.execute(0, new Object[] {A179tbCountry, A134CODIGOAGENTE, n531RutAgenteRecep, A531RutAgenteRecep, n532ForumAgente, A532ForumAgente, n535DMRAgente, A535DMRAgente});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("AGENTE");
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// HDL is a text column, so the agent code is formatted as text and trimmed to match
			// it: agent 42 becomes "42", not "    42". The width of 6 follows the Int32
			// parameter's declared length of 6 digits.
			AV14HDL = StringUtil.Trim( StringUtil.Str( (decimal)(AV10CodigoAgente), 6, 0));
			/* Using cursor P001E3 */
			pr_default.execute(1, new Object[] {AV8FABFAB, AV14HDL});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A4FABFAB = P001E3_A4FABFAB[0];
				n4FABFAB = P001E3_n4FABFAB[0];
				A38HDL = P001E3_A38HDL[0];
				n38HDL = P001E3_n38HDL[0];
				A12MGTMG = P001E3_A12MGTMG[0];
				n12MGTMG = P001E3_n12MGTMG[0];
				A179tbCountry = P001E3_A179tbCountry[0];
				A3FZGKOMM = P001E3_A3FZGKOMM[0];
				// The model group is copied out before the row-buffer fields are overwritten,
				// because A179tbCountry and the A-fields are reused below as insert parameters.
				AV13tbModGrup = A12MGTMG;
				// A179tbCountry holds the current FIFAPCLIE row's country, and the inserts need
				// the caller's country instead. It is saved in W179tbCountry and restored after
				// each insert so the row value survives. Every insert repeats this
				// save/overwrite/restore pattern.
				W179tbCountry = A179tbCountry;
				A179tbCountry = AV9tbCountry;
				A134CODIGOAGENTE = AV10CodigoAgente;
				A140tbFabrikat = AV8FABFAB;
				A139tbModGrup = AV13tbModGrup;
				/* Using cursor P001E4 */
				pr_default.execute(2, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcas");
				// Only Gx_err and Gx_emsg record a failed insert, and the next insert overwrites
				// them. After the loop they reflect only the last statement.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A179tbCountry = W179tbCountry;
				W179tbCountry = A179tbCountry;
				A179tbCountry = AV9tbCountry;
				A134CODIGOAGENTE = AV10CodigoAgente;
				A140tbFabrikat = AV8FABFAB;
				A139tbModGrup = AV13tbModGrup;
				// The year row is keyed by the parent's four columns plus tbYear. It is inserted
				// after the parent row, which is the order a foreign key on the year table would
				// need.
				A536tbYear = AV11Ahno;
				/* Using cursor P001E5 */
				pr_default.execute(3, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcasYear");
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A179tbCountry = W179tbCountry;
				// Twelve month rows, tbMes 1 through 12, are inserted for the year. The counter is
				// a short, and the loop stops after 12, so it cannot overflow.
				AV12mes = 1;
				while ( (AV12mes <= 12) )
				{
					W179tbCountry = A179tbCountry;
					A179tbCountry = AV9tbCountry;
					A134CODIGOAGENTE = AV10CodigoAgente;
					A140tbFabrikat = AV8FABFAB;
					A139tbModGrup = AV13tbModGrup;
					A536tbYear = AV11Ahno;
					A537tbMes = AV12mes;
					/* Using cursor P001E6 */
					pr_default.execute(4, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcasYearMes");
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A179tbCountry = W179tbCountry;
					AV12mes = (short)(AV12mes+1);
				}
				// readNext is called only after all inserts for this group, so each FIFAPCLIE row
				// produces one parent row, one year row and twelve month rows: 14 inserts per row.
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// The renumbering runs after the insert loop, so model groups added just now are
			// numbered along with any existing rows for this country, agent and brand.
			AV15tbModGrupMetaOrden = 1;
			/* Using cursor P001E7 */
			pr_default.execute(5, new Object[] {AV9tbCountry, AV10CodigoAgente, AV8FABFAB});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A541tbModGrupMetaOrden = P001E7_A541tbModGrupMetaOrden[0];
				n541tbModGrupMetaOrden = P001E7_n541tbModGrupMetaOrden[0];
				A140tbFabrikat = P001E7_A140tbFabrikat[0];
				A134CODIGOAGENTE = P001E7_A134CODIGOAGENTE[0];
				A179tbCountry = P001E7_A179tbCountry[0];
				A139tbModGrup = P001E7_A139tbModGrup[0];
				// The stored order value is replaced with the running counter whatever it was
				// before. The counter is a short, so more than 32767 groups would wrap it.
				A541tbModGrupMetaOrden = AV15tbModGrupMetaOrden;
				n541tbModGrupMetaOrden = false;
				AV15tbModGrupMetaOrden = (short)(AV15tbModGrupMetaOrden+1);
				/* Using cursor P001E8 */
				pr_default.execute(6, new Object[] {n541tbModGrupMetaOrden, A541tbModGrupMetaOrden, A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcas");
				pr_default.readNext(5);
			}
			pr_default.close(5);
			// cleanup ends the procedure inside executePrivate. Work added after this call would
			// run after ExitApp.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only the instance created by the parameterless constructor owns its context and
			// closes its connections. A nested call leaves the caller's connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			A179tbCountry = "";
			A531RutAgenteRecep = "";
			Gx_emsg = "";
			AV14HDL = "";
			scmdbuf = "";
			P001E3_A4FABFAB = new string[] {""} ;
			P001E3_n4FABFAB = new bool[] {false} ;
			P001E3_A38HDL = new string[] {""} ;
			P001E3_n38HDL = new bool[] {false} ;
			P001E3_A12MGTMG = new string[] {""} ;
			P001E3_n12MGTMG = new bool[] {false} ;
			P001E3_A179tbCountry = new string[] {""} ;
			P001E3_A3FZGKOMM = new string[] {""} ;
			A4FABFAB = "";
			A38HDL = "";
			A12MGTMG = "";
			A3FZGKOMM = "";
			AV13tbModGrup = "";
			W179tbCountry = "";
			A140tbFabrikat = "";
			A139tbModGrup = "";
			P001E7_A541tbModGrupMetaOrden = new short[1] ;
			P001E7_n541tbModGrupMetaOrden = new bool[] {false} ;
			P001E7_A140tbFabrikat = new string[] {""} ;
			P001E7_A134CODIGOAGENTE = new int[1] ;
			P001E7_A179tbCountry = new string[] {""} ;
			P001E7_A139tbModGrup = new string[] {""} ;
			// Result buffers line up with cursor indexes: slot 1 is FIFAPCLIE and slot 5 is
			// AgenteMetasMarcas. getResults fills those same arrays by position, so reordering
			// either one breaks the fetch.
			pr_default = new DataStoreProvider(context, new pcargadmr__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P001E3_A4FABFAB, P001E3_n4FABFAB, P001E3_A38HDL, P001E3_n38HDL, P001E3_A12MGTMG, P001E3_n12MGTMG, P001E3_A179tbCountry, P001E3_A3FZGKOMM
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P001E7_A541tbModGrupMetaOrden, P001E7_n541tbModGrupMetaOrden, P001E7_A140tbFabrikat, P001E7_A134CODIGOAGENTE, P001E7_A179tbCountry, P001E7_A139tbModGrup
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11Ahno ;
		private short A532ForumAgente ;
		private short A535DMRAgente ;
		private short A536tbYear ;
		private short AV12mes ;
		private short A537tbMes ;
		private short AV15tbModGrupMetaOrden ;
		private short A541tbModGrupMetaOrden ;
		private int AV10CodigoAgente ;
		private int GX_INS54 ;
		private int A134CODIGOAGENTE ;
		private int GX_INS55 ;
		private int GX_INS56 ;
		private int GX_INS57 ;
		private string AV9tbCountry ;
		private string AV8FABFAB ;
		private string A179tbCountry ;
		private string A531RutAgenteRecep ;
		private string Gx_emsg ;
		private string AV14HDL ;
		private string scmdbuf ;
		private string A4FABFAB ;
		private string A38HDL ;
		private string A12MGTMG ;
		private string A3FZGKOMM ;
		private string AV13tbModGrup ;
		private string W179tbCountry ;
		private string A140tbFabrikat ;
		private string A139tbModGrup ;
		private bool n531RutAgenteRecep ;
		private bool n532ForumAgente ;
		private bool n535DMRAgente ;
		private bool n4FABFAB ;
		private bool n38HDL ;
		private bool n12MGTMG ;
		private bool n541tbModGrupMetaOrden ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private int aP1_CodigoAgente ;
		private short aP2_Ahno ;
		private string aP3_FABFAB ;
		private IDataStoreProvider pr_default ;
		private string[] P001E3_A4FABFAB ;
		private bool[] P001E3_n4FABFAB ;
		private string[] P001E3_A38HDL ;
		private bool[] P001E3_n38HDL ;
		private string[] P001E3_A12MGTMG ;
		private bool[] P001E3_n12MGTMG ;
		private string[] P001E3_A179tbCountry ;
		private string[] P001E3_A3FZGKOMM ;
		private short[] P001E7_A541tbModGrupMetaOrden ;
		private bool[] P001E7_n541tbModGrupMetaOrden ;
		private string[] P001E7_A140tbFabrikat ;
		private int[] P001E7_A134CODIGOAGENTE ;
		private string[] P001E7_A179tbCountry ;
		private string[] P001E7_A139tbModGrup ;
	}

#if PCARGADMR_FIFAPCLIE
	// Left out of the build: a second copy of pcargadmr__default, on table FIFAPCLIE, which nothing
	// else reads; the copy built is pcargadmr__default.cs, on tagestab like the rest of the code.
	public class pcargadmr__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The order of this array is the cursor number used by pr_default.execute and
			// getResults. 0, 2, 3, 4 and 6 are statements, and 1 and 5 are row-by-row reads.
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new ForEachCursor(def[5])
				,new UpdateCursor(def[6])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			 Object[] prmP001E2;
			 prmP001E2 = new Object[] {
			new ParDef("@tbCountry",GXType.Char,3,0) ,
			new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
			new ParDef("@RutAgenteRecep",GXType.Char,12,0){Nullable=true} ,
			new ParDef("@ForumAgente",GXType.Int16,4,0){Nullable=true} ,
			new ParDef("@DMRAgente",GXType.Int16,4,0){Nullable=true}
			};
			 Object[] prmP001E3;
			 prmP001E3 = new Object[] {
			new ParDef("@AV8FABFAB",GXType.Char,50,0) ,
			new ParDef("@AV14HDL",GXType.Char,50,0)
			};
			 Object[] prmP001E4;
			 prmP001E4 = new Object[] {
			new ParDef("@tbCountry",GXType.Char,3,0) ,
			new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
			new ParDef("@tbFabrikat",GXType.Char,50,0) ,
			new ParDef("@tbModGrup",GXType.Char,50,0)
			};
			 Object[] prmP001E5;
			 prmP001E5 = new Object[] {
			new ParDef("@tbCountry",GXType.Char,3,0) ,
			new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
			new ParDef("@tbFabrikat",GXType.Char,50,0) ,
			new ParDef("@tbModGrup",GXType.Char,50,0) ,
			new ParDef("@tbYear",GXType.Int16,4,0)
			};
			 Object[] prmP001E6;
			 prmP001E6 = new Object[] {
			new ParDef("@tbCountry",GXType.Char,3,0) ,
			new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
			new ParDef("@tbFabrikat",GXType.Char,50,0) ,
			new ParDef("@tbModGrup",GXType.Char,50,0) ,
			new ParDef("@tbYear",GXType.Int16,4,0) ,
			new ParDef("@tbMes",GXType.Int16,4,0)
			};
			 Object[] prmP001E7;
			 prmP001E7 = new Object[] {
			new ParDef("@AV9tbCountry",GXType.Char,3,0) ,
			new ParDef("@AV10CodigoAgente",GXType.Int32,6,0) ,
			new ParDef("@AV8FABFAB",GXType.Char,50,0)
			};
			 Object[] prmP001E8;
			 prmP001E8 = new Object[] {
			new ParDef("@tbModGrupMetaOrden",GXType.Int16,4,0){Nullable=true} ,
			new ParDef("@tbCountry",GXType.Char,3,0) ,
			new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
			new ParDef("@tbFabrikat",GXType.Char,50,0) ,
			new ParDef("@tbModGrup",GXType.Char,50,0)
			};
			def= new CursorDef[] {
					new CursorDef("P001E2", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, RutAgenteRecep, ForumAgente, DMRAgente) VALUES(@tbCountry, @CODIGOAGENTE, @RutAgenteRecep, @ForumAgente, @DMRAgente)", GxErrorMask.GX_NOMASK,prmP001E2)
					, new CursorDef("P001E3", "SELECT FABFAB, HDL, MGTMG, tbCountry, FZGKOMM FROM FIFAPCLIE WHERE FABFAB = ( @AV8FABFAB) and HDL = ( @AV14HDL) ORDER BY tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmP001E3,100, GxCacheFrequency.OFF ,true,false )
					, new CursorDef("P001E4", "INSERT INTO AgenteMetasMarcas(tbCountry, CODIGOAGENTE, tbFabrikat, tbModGrup) VALUES(@tbCountry, @CODIGOAGENTE, @tbFabrikat, @tbModGrup)", GxErrorMask.GX_NOMASK,prmP001E4)
					, new CursorDef("P001E5", "INSERT INTO AgenteMetasMarcasYear(tbCountry, CODIGOAGENTE, tbFabrikat, tbModGrup, tbYear) VALUES(@tbCountry, @CODIGOAGENTE, @tbFabrikat, @tbModGrup, @tbYear)", GxErrorMask.GX_NOMASK,prmP001E5)
					, new CursorDef("P001E6", "INSERT INTO AgenteMetasMarcasYearMes(tbCountry, CODIGOAGENTE, tbFabrikat, tbModGrup, tbYear, tbMes) VALUES(@tbCountry, @CODIGOAGENTE, @tbFabrikat, @tbModGrup, @tbYear, @tbMes)", GxErrorMask.GX_NOMASK,prmP001E6)
					, new CursorDef("P001E7", "SELECT tbModGrupMetaOrden, tbFabrikat, CODIGOAGENTE, tbCountry, tbModGrup FROM AgenteMetasMarcas WITH (UPDLOCK) WHERE tbCountry = @AV9tbCountry and CODIGOAGENTE = @AV10CodigoAgente and tbFabrikat = @AV8FABFAB ORDER BY tbCountry, CODIGOAGENTE, tbFabrikat, tbModGrup ",true, GxErrorMask.GX_NOMASK, false, this,prmP001E7,100, GxCacheFrequency.OFF ,true,false )
					, new CursorDef("P001E8", "UPDATE AgenteMetasMarcas SET tbModGrupMetaOrden=@tbModGrupMetaOrden  WHERE tbCountry = @tbCountry and CODIGOAGENTE = @CODIGOAGENTE and tbFabrikat = @tbFabrikat and tbModGrup = @tbModGrup", GxErrorMask.GX_NOMASK,prmP001E8)
			};
		}

		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 50);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getString(3, 50);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getString(4, 3);
						((string[]) buf[7])[0] = rslt.getString(5, 15);
						break;
					case 5 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 50);
						((int[]) buf[3])[0] = rslt.getInt(3);
						((string[]) buf[4])[0] = rslt.getString(4, 3);
						((string[]) buf[5])[0] = rslt.getString(5, 50);
						break;
			}
		}
	}

#endif
}
