/*
 * Holds the three write statements for stipoagendamiento on the TipoAgendamiento table. Cursor 0
 * inserts a row. Cursor 1 updates the state and name of the row matching country and type. Cursor
 * 2 deletes that row. The definitions are built once into a static array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Data.GxProperties;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class stipoagendamiento__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The order here fixes the cursor indices: 0 is P00292 (insert), 1 is P00293 (update)
			// and 2 is P00294 (delete).
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00292;
				 prmP00292 = new Object[] {
				new ParDef("@tbCountry",GXType.Char,3,0) ,
				new ParDef("@Sch_TipoAgendamiento",GXType.Char,30,0) ,
				new ParDef("@Sch_NombreAgendamiento",GXType.Char,50,0){Nullable=true} ,
				new ParDef("@Sch_EstadoAgendamiento",GXType.Byte,1,0){Nullable=true}
				};
				Object[] prmP00293;
				 prmP00293 = new Object[] {
				new ParDef("@Sch_EstadoAgendamiento",GXType.Byte,1,0){Nullable=true} ,
				new ParDef("@Sch_NombreAgendamiento",GXType.Char,50,0){Nullable=true} ,
				new ParDef("@AV8tbCountry",GXType.Char,3,0) ,
				new ParDef("@AV9Sch_TipoAgendamiento",GXType.Char,30,0)
				};
				Object[] prmP00294;
				 prmP00294 = new Object[] {
				new ParDef("@AV8tbCountry",GXType.Char,3,0) ,
				new ParDef("@AV9Sch_TipoAgendamiento",GXType.Char,30,0)
				};
				// In P00293 and P00294 the parameters are in SET-then-WHERE order; execute must
				// pass its values in that order.
				def= new CursorDef[] {
					new CursorDef("P00292", "INSERT INTO [TipoAgendamiento]([tbCountry], [Sch_TipoAgendamiento], [Sch_NombreAgendamiento], [Sch_EstadoAgendamiento]) VALUES(@tbCountry, @Sch_TipoAgendamiento, @Sch_NombreAgendamiento, @Sch_EstadoAgendamiento)", GxErrorMask.GX_NOMASK,prmP00292)
					,new CursorDef("P00293", "UPDATE [TipoAgendamiento] SET [Sch_EstadoAgendamiento]=@Sch_EstadoAgendamiento, [Sch_NombreAgendamiento]=@Sch_NombreAgendamiento  WHERE [tbCountry] = @AV8tbCountry and [Sch_TipoAgendamiento] = @AV9Sch_TipoAgendamiento", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00293)
					,new CursorDef("P00294", "DELETE FROM [TipoAgendamiento]  WHERE [tbCountry] = @AV8tbCountry and [Sch_TipoAgendamiento] = @AV9Sch_TipoAgendamiento", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00294)
				};
			}
		}
		/// <summary>
		/// Left empty because none of the three statements returns rows.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

	}

}
