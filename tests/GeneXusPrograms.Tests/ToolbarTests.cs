/*
 * Loads each toolbaropciones* procedure by name, calls its executeUdp, and compares the returned
 * toolbar with a compact text shape. Reflection plus dynamic lets one test body cover every user
 * type. The last button of each toolbar is also checked as the sign-out entry.
 */
using System;
using System.Linq;
using GeneXus.Utils;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The menu toolbars of each user type (toolbaropciones*): each execute returns the
   /// toolbar of its menu page, its entries in order, a menu with its items.</summary>
   public class ToolbarTests
   {
      /// <summary>
      /// Recursively writes each button's Id, followed by its items in brackets when it has any,
      /// with buttons separated by spaces. For example, a menu X with items A and B followed by a
      /// plain Y gives "X[A B] Y".
      /// </summary>
      static string Shape(GXBaseCollection<SdtgxuiButton> buttons)
      {
         return string.Join(" ", buttons.Select(b => b.gxTpr_Items.Count == 0 ? b.gxTpr_Id : b.gxTpr_Id + "[" + Shape(b.gxTpr_Items) + "]"));
      }

      [Theory]
      [InlineData("toolbaropcioneslog", "LOGM[ADMIN_AGE ADMIN_USUARIOS LOG_GRUPOS LOG_ESTADOS LOG_AGENDAM] SEPA LOGP[LOG_CARGA LOG_EST LOG_BL] SEPA LOGC[LOG_SCH LOG_CCS LOG_CHA] SEPA FILL SEPA CAMBIAPASSWORD SEPA SAL")]
      [InlineData("toolbaropcionescon", "SCH[ADMIN_METODOS PCLSCH SCH_SI] SEPA FILL SEPA CAMBIAPASSWORD SEPA SAL")]
      [InlineData("toolbaropcionestb", "PROCESOS[POR_EXCEL TGB_EXCEL] SEPA DMR[DMR_METAS ADMIN_MODELOS DMR_DATOS DMR_HDL] SEPA CONSULTAS[CON_REPORT] SEPA SCH[ADMIN_METODOS PCLSCH SCH_SI] SEPA BRW[ADMIN_BRW] SEPA FILL SEPA CAMBIAPASSWORD SEPA SAL")]
      [InlineData("toolbaropcionestbpia", "PROCESOS[OBTAFEN_EXCEL] CONSULTAS[OBTAFEN_REPORT] SEPA FILL SEPA CAMBIAPASSWORD SEPA SAL")]
      [InlineData("toolbaropcionesadmin", "ADMIN[ADMIN_PARAM ADMIN_PAIS ADMIN_MODELOS ADMIN_TIPOACCESO ADMIN_USUARIOS ADMIN_CORREOS] SEPA TBL[TBL_GIROS TBL_AGENT TBL_COLOR] SEPA DMR[DMR_METAS DMR_DATOS DMR_HDL] SEPA PROCESOS[POR_EXCEL TGB_EXCEL POR_VIN] SEPA CONSULTAS[CON_REPORT PIA_REPORT] SEPA SCH[ADMIN_METODOS PCLSCH SCH_SI SCH_TEST] SEPA BRW[ADMIN_BRW] SEPA CAMBIAPASSWORD SEPA SAL")]
      [InlineData("toolbaropcionestbco", "ADMIN[ADMIN_PARAM ADMIN_MODELOS ADMIN_USUARIOS] SEPA PROCESOS[POR_EXCEL TGB_EXCEL] SEPA CONSULTAS[CON_REPORT] SEPA FILL SEPA CAMBIAPASSWORD SEPA SAL")]
      public void EachToolbarProcedureReturnsTheMenuOfItsUserType(string procedure, string shape)
      {
         // Passing true as throwOnError makes a misspelled procedure name fail here instead of
         // yielding null.
         dynamic p = Activator.CreateInstance(Type.GetType("GeneXus.Programs." + procedure + ", GeneXusPrograms", true));
         SdtgxuiToolbar toolbar = p.executeUdp();
         Assert.Equal(shape, Shape(toolbar.gxTpr_Buttons));
         // Every expected shape ends in SAL. That button is checked by its text, its type and a
         // .png icon.
         var logout = toolbar.gxTpr_Buttons.Last();
         Assert.Equal(new[] { "Cerrar Sesión", "Button" }, new[] { logout.gxTpr_Text, logout.gxTpr_Type });
         Assert.EndsWith(".png", logout.gxTpr_Icon);
      }
   }
}
