/*
 * Defines the thirteen SQL Server statements that read, step through, insert, update and delete
 * rows of dbo.Homologados, keyed by Pais and CHASIS, and that look up the brand name in Marcas.
 * getCursors builds the shared definition table through cursorDefinitions. It wraps each query in
 * a ForEachCursor and wraps the insert, update and delete in an UpdateCursor. A cursor's number is
 * its position in that table. getResults copies the current row of a query cursor into one-element
 * arrays supplied by the caller, in SELECT column order, and parameter binding is handed to the
 * base class.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class homologados__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Built on the first call to cursorDefinitions and then reused by every instance; its
		/// indices are the cursor numbers that getResults switches on.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The size and positions must match def, because callers and getResults address
			// cursors only by these indices.
			Cursor[] cursors = new Cursor[13];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new ForEachCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			// Indices 8 to 10 are the INSERT, UPDATE and DELETE, which return no rows, so they get
			// UpdateCursor and have no case in getResults.
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new UpdateCursor(def[10]);
			cursors[11] = new ForEachCursor(def[11]);
			cursors[12] = new ForEachCursor(def[12]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// The definitions are created only while def is still null, so later calls return at
			// once and keep the same objects.
			if ( def == null )
			{
				 def = new CursorDef[13];
				// Each ParDef gives a parameter name, type, length and scale; key sizes are 3 for
				// Pais, 17 for CHASIS and 2 for Marca throughout.
				Object[] prmT000H2;
				 prmT000H2 = new Object[] {
				new ParDef("@HomologadosPais",GXType.NVarChar,3,0) ,
				new ParDef("@HomologadosCHASIS",GXType.NVarChar,17,0)
				};
				Object[] prmT000H3;
				 prmT000H3 = new Object[] {
				new ParDef("@HomologadosPais",GXType.NVarChar,3,0) ,
				new ParDef("@HomologadosCHASIS",GXType.NVarChar,17,0)
				};
				Object[] prmT000H4;
				 prmT000H4 = new Object[] {
				new ParDef("@HomologadosPais",GXType.NVarChar,3,0) ,
				new ParDef("@HomologadosMarca",GXType.NVarChar,2,0)
				};
				Object[] prmT000H5;
				 prmT000H5 = new Object[] {
				new ParDef("@HomologadosPais",GXType.NVarChar,3,0) ,
				new ParDef("@HomologadosCHASIS",GXType.NVarChar,17,0)
				};
				Object[] prmT000H6;
				 prmT000H6 = new Object[] {
				new ParDef("@HomologadosPais",GXType.NVarChar,3,0) ,
				new ParDef("@HomologadosMarca",GXType.NVarChar,2,0)
				};
				Object[] prmT000H7;
				 prmT000H7 = new Object[] {
				new ParDef("@HomologadosPais",GXType.NVarChar,3,0) ,
				new ParDef("@HomologadosCHASIS",GXType.NVarChar,17,0)
				};
				Object[] prmT000H8;
				 prmT000H8 = new Object[] {
				new ParDef("@HomologadosPais",GXType.NVarChar,3,0) ,
				new ParDef("@HomologadosCHASIS",GXType.NVarChar,17,0)
				};
				Object[] prmT000H9;
				 prmT000H9 = new Object[] {
				new ParDef("@HomologadosPais",GXType.NVarChar,3,0) ,
				new ParDef("@HomologadosCHASIS",GXType.NVarChar,17,0)
				};
				// Follows the VALUES list of T000H10, so CHASIS comes first and Pais and Marca
				// come last.
				Object[] prmT000H10;
				 prmT000H10 = new Object[] {
				new ParDef("@HomologadosCHASIS",GXType.NVarChar,17,0) ,
				new ParDef("@HomologadosMotor",GXType.NVarChar,10,0) ,
				new ParDef("@HomologadosModelo",GXType.NVarChar,40,0) ,
				new ParDef("@HomologadosHomologado",GXType.Decimal,10,0) ,
				new ParDef("@HomologadosFechaFactura",GXType.Date,8,0) ,
				new ParDef("@HomologadosFactura",GXType.NVarChar,10,0) ,
				new ParDef("@HomologadosCodigo",GXType.NVarChar,20,0) ,
				new ParDef("@HomologadosFechaImpresion",GXType.Date,8,0) ,
				new ParDef("@HomologadosPais",GXType.NVarChar,3,0) ,
				new ParDef("@HomologadosMarca",GXType.NVarChar,2,0)
				};
				// Follows the UPDATE text: the SET values and Marca come first and the key pair
				// Pais, CHASIS last, because the key columns are only matched and never changed.
				Object[] prmT000H11;
				 prmT000H11 = new Object[] {
				new ParDef("@HomologadosMotor",GXType.NVarChar,10,0) ,
				new ParDef("@HomologadosModelo",GXType.NVarChar,40,0) ,
				new ParDef("@HomologadosHomologado",GXType.Decimal,10,0) ,
				new ParDef("@HomologadosFechaFactura",GXType.Date,8,0) ,
				new ParDef("@HomologadosFactura",GXType.NVarChar,10,0) ,
				new ParDef("@HomologadosCodigo",GXType.NVarChar,20,0) ,
				new ParDef("@HomologadosFechaImpresion",GXType.Date,8,0) ,
				new ParDef("@HomologadosMarca",GXType.NVarChar,2,0) ,
				new ParDef("@HomologadosPais",GXType.NVarChar,3,0) ,
				new ParDef("@HomologadosCHASIS",GXType.NVarChar,17,0)
				};
				Object[] prmT000H12;
				 prmT000H12 = new Object[] {
				new ParDef("@HomologadosPais",GXType.NVarChar,3,0) ,
				new ParDef("@HomologadosCHASIS",GXType.NVarChar,17,0)
				};
				Object[] prmT000H13;
				 prmT000H13 = new Object[] {
				new ParDef("@HomologadosPais",GXType.NVarChar,3,0) ,
				new ParDef("@HomologadosMarca",GXType.NVarChar,2,0)
				};
				// Left empty because T000H14 scans every key and takes no parameters.
				Object[] prmT000H14;
				 prmT000H14 = new Object[] {
				};
				 // Reads the full row by key with UPDLOCK, which keeps the row reserved for the
				 // rest of the transaction, unlike the otherwise identical NOLOCK read in T000H3.
				 def[0] = new CursorDef("T000H2", "SELECT [CHASIS], [Motor], [Modelo], [Homologado], [FechaFactura], [Factura], [Codigo], [FechaImpresion], [Pais] AS HomologadosPais, [Marca] AS HomologadosMarca FROM dbo.[Homologados] WITH (UPDLOCK) WHERE [Pais] = @HomologadosPais AND [CHASIS] = @HomologadosCHASIS ", true, GxErrorMask.GX_NOMASK, false, this,prmT000H2, 1, GxCacheFrequency.OFF ,true, false );
				 def[1] = new CursorDef("T000H3", "SELECT [CHASIS], [Motor], [Modelo], [Homologado], [FechaFactura], [Factura], [Codigo], [FechaImpresion], [Pais] AS HomologadosPais, [Marca] AS HomologadosMarca FROM dbo.[Homologados] WITH (NOLOCK) WHERE [Pais] = @HomologadosPais AND [CHASIS] = @HomologadosCHASIS ", true, GxErrorMask.GX_NOMASK, false, this,prmT000H3, 1, GxCacheFrequency.OFF ,true, false );
				 // Brand-name lookup by country and brand code; the same statement appears again
				 // as T000H6 and T000H13.
				 def[2] = new CursorDef("T000H4", "SELECT [tbFabrikatName] AS HomologadosMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @HomologadosPais AND [tbFabrikat] = @HomologadosMarca ", true, GxErrorMask.GX_NOMASK, false, this,prmT000H4, 1, GxCacheFrequency.OFF ,true, false );
				 // Returns the row together with its brand name. Because the join is INNER, a
				 // Homologados row with no matching Marcas row for its Pais and Marca produces no
				 // result here.
				 def[3] = new CursorDef("T000H5", "SELECT TM1.[CHASIS], TM1.[Motor], TM1.[Modelo], TM1.[Homologado], TM1.[FechaFactura], TM1.[Factura], TM1.[Codigo], T2.[tbFabrikatName] AS HomologadosMarcaName, TM1.[FechaImpresion], TM1.[Pais] AS HomologadosPais, TM1.[Marca] AS HomologadosMarca FROM (dbo.[Homologados] TM1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[Pais] AND T2.[tbFabrikat] = TM1.[Marca]) WHERE TM1.[Pais] = @HomologadosPais and TM1.[CHASIS] = @HomologadosCHASIS ORDER BY TM1.[Pais], TM1.[CHASIS]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmT000H5, 100, GxCacheFrequency.OFF ,true, false );
				 def[4] = new CursorDef("T000H6", "SELECT [tbFabrikatName] AS HomologadosMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @HomologadosPais AND [tbFabrikat] = @HomologadosMarca ", true, GxErrorMask.GX_NOMASK, false, this,prmT000H6, 1, GxCacheFrequency.OFF ,true, false );
				 // Returns only the key, so it serves to test whether a row with this Pais and
				 // CHASIS exists.
				 def[5] = new CursorDef("T000H7", "SELECT [Pais] AS HomologadosPais, [CHASIS] FROM dbo.[Homologados] WITH (NOLOCK) WHERE [Pais] = @HomologadosPais AND [CHASIS] = @HomologadosCHASIS  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT000H7, 1, GxCacheFrequency.OFF ,true, false );
				 // Finds the next key in (Pais, CHASIS) order. For example, with keys (ARG,X1),
				 // (ARG,X2) and (BRA,A1), starting from (ARG,X2) rules out both ARG rows and TOP 1
				 // returns (BRA,A1).
				 def[6] = new CursorDef("T000H8", "SELECT TOP 1 [Pais] AS HomologadosPais, [CHASIS] FROM dbo.[Homologados] WITH (NOLOCK) WHERE ( [Pais] > @HomologadosPais or [Pais] = @HomologadosPais and [CHASIS] > @HomologadosCHASIS) ORDER BY [Pais], [CHASIS]  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT000H8, 1, GxCacheFrequency.OFF ,true, true );
				 // The mirror of T000H8: strict less-than comparisons with both columns sorted
				 // DESC make TOP 1 the nearest previous key.
				 def[7] = new CursorDef("T000H9", "SELECT TOP 1 [Pais] AS HomologadosPais, [CHASIS] FROM dbo.[Homologados] WITH (NOLOCK) WHERE ( [Pais] < @HomologadosPais or [Pais] = @HomologadosPais and [CHASIS] < @HomologadosCHASIS) ORDER BY [Pais] DESC, [CHASIS] DESC  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT000H9, 1, GxCacheFrequency.OFF ,true, true );
				 def[8] = new CursorDef("T000H10", "INSERT INTO dbo.[Homologados]([CHASIS], [Motor], [Modelo], [Homologado], [FechaFactura], [Factura], [Codigo], [FechaImpresion], [Pais], [Marca]) VALUES(@HomologadosCHASIS, @HomologadosMotor, @HomologadosModelo, @HomologadosHomologado, @HomologadosFechaFactura, @HomologadosFactura, @HomologadosCodigo, @HomologadosFechaImpresion, @HomologadosPais, @HomologadosMarca)", GxErrorMask.GX_NOMASK,prmT000H10);
				 def[9] = new CursorDef("T000H11", "UPDATE dbo.[Homologados] SET [Motor]=@HomologadosMotor, [Modelo]=@HomologadosModelo, [Homologado]=@HomologadosHomologado, [FechaFactura]=@HomologadosFechaFactura, [Factura]=@HomologadosFactura, [Codigo]=@HomologadosCodigo, [FechaImpresion]=@HomologadosFechaImpresion, [Marca]=@HomologadosMarca  WHERE [Pais] = @HomologadosPais AND [CHASIS] = @HomologadosCHASIS", GxErrorMask.GX_NOMASK,prmT000H11);
				 def[10] = new CursorDef("T000H12", "DELETE FROM dbo.[Homologados]  WHERE [Pais] = @HomologadosPais AND [CHASIS] = @HomologadosCHASIS", GxErrorMask.GX_NOMASK,prmT000H12);
				 def[11] = new CursorDef("T000H13", "SELECT [tbFabrikatName] AS HomologadosMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @HomologadosPais AND [tbFabrikat] = @HomologadosMarca ", true, GxErrorMask.GX_NOMASK, false, this,prmT000H13, 1, GxCacheFrequency.OFF ,true, false );
				 // Lists every key in ascending Pais, CHASIS order.
				 def[12] = new CursorDef("T000H14", "SELECT [Pais] AS HomologadosPais, [CHASIS] FROM dbo.[Homologados] WITH (NOLOCK) ORDER BY [Pais], [CHASIS]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmT000H14, 100, GxCacheFrequency.OFF ,true, false );
			}
		}

		/// <summary>
		/// Each buf slot is a one-element array whose element type must match the cast used here.
		/// Column positions are 1-based, and the second getString argument is the column's width.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Cursors 8, 9 and 10 have no case, so for them the switch falls through and buf is
			// left untouched.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 17);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						((string[]) buf[5])[0] = rslt.getString(6, 10);
						((string[]) buf[6])[0] = rslt.getString(7, 20);
						((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
						((string[]) buf[8])[0] = rslt.getString(9, 3);
						((string[]) buf[9])[0] = rslt.getString(10, 2);
						return;
					// The same layout as cursor 0, since T000H3 selects the same columns.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 17);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						((string[]) buf[5])[0] = rslt.getString(6, 10);
						((string[]) buf[6])[0] = rslt.getString(7, 20);
						((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
						((string[]) buf[8])[0] = rslt.getString(9, 3);
						((string[]) buf[9])[0] = rslt.getString(10, 2);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						return;
					// Twelve slots: the brand name and its null flag occupy buf 7 and 8. That
					// pushes FechaImpresion, Pais and Marca to buf 9 to 11, while their SQL column
					// numbers are 9 to 11.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 17);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						((string[]) buf[5])[0] = rslt.getString(6, 10);
						((string[]) buf[6])[0] = rslt.getString(7, 20);
						((string[]) buf[7])[0] = rslt.getString(8, 30);
						((bool[]) buf[8])[0] = rslt.wasNull(8);
						((DateTime[]) buf[9])[0] = rslt.getGXDate(9);
						((string[]) buf[10])[0] = rslt.getString(10, 3);
						((string[]) buf[11])[0] = rslt.getString(11, 2);
						return;
					// The same layout as cursor 2 for the repeated brand lookup.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						return;
					// Cursors 5, 6, 7 and 12 return just the key, Pais in buf 0 and CHASIS in buf
					// 1.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 17);
						return;
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 17);
						return;
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 17);
						return;
					// The same layout as cursor 2 for the third copy of the brand lookup.
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						return;
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 17);
						return;
			}
		}

		/// <summary>
		/// Explicit interface implementation that delegates binding to the base class, which works
		/// from the ParDef arrays registered with each CursorDef.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
