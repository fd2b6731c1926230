/*
 * Defines the two SQL statements for a procedure that reads one Log_Privotro row by tbCountry and
 * Sch_Vin under an update lock and then rewrites its Tgt_VKZ column. getCursors builds the
 * definitions once and returns them as a for-each reader (cursor 0) and an update (cursor 1).
 * getResults copies a fetched row into caller buffers, and parameter binding is left to the base
 * class.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	public class pcambiatipo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it; it is filled on the first getCursors call, and each
		/// array index is the cursor number callers pass.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ new ForEachCursor(def[0]) ,new UpdateCursor(def[1])};
		}

		private void cursorDefinitions( )
		{
			// Only the first call builds the definitions; later calls reuse the same array.
			if ( def == null )
			{
				 Object[] cmdBufferP0 = new Object[]{
				  new ParDef("@AV9tbCountry",GXType.Char,3,0) ,
				  new ParDef("@AV10Sch_Vin",GXType.Char,17,0)
				};
				 Object[] cmdBufferP2 = new Object[]{
				  new ParDef("@Tgt_VKZ",GXType.Char,1,0){Nullable=true} ,
				  new ParDef("@tbCountry",GXType.Char,3,0) ,
				  new ParDef("@Sch_Vin",GXType.Char,17,0)
				};
				 // P002A2 reads WITH (UPDLOCK), so the selected row stays locked for the UPDATE in
				 // P002A3, which matches on the same two key columns.
				 def= new CursorDef[] {
					 new CursorDef("P002A2", "SELECT [Sch_Vin], [tbCountry], [Tgt_VKZ] FROM [Log_Privotro] WITH (UPDLOCK) WHERE [tbCountry] = @AV9tbCountry and [Sch_Vin] = @AV10Sch_Vin ORDER BY [tbCountry], [Sch_Vin] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferP0,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P002A3", "UPDATE [Log_Privotro] SET [Tgt_VKZ]=@Tgt_VKZ  WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP2)
				};
			}
		}

		public  void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
         switch (cursor)
         {
               // Cursor 0 fills buf[0] with Sch_Vin (17 chars), buf[1] with tbCountry (3), buf[2]
               // with Tgt_VKZ (1) and buf[3] with whether Tgt_VKZ was null; other cursor numbers
               // leave buf untouched.
               case 0:
                  ((string[]) buf[0])[0] = rslt.getString(1, 17);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
		}

	 	void IDataStoreHelper.setParameters( int cursor ,
		    IFieldSetter stmt ,
		    Object[] parms  )
		{
            base.setParameters(cursor,stmt,parms);
		}

	}

}
