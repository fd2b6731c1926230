/*
 * Seeds the CL data that the tracking panels read, creates signed-in users, and parses the grids
 * those panels send. Load clears only CL rows, and in AGENTE only dealers 101 and 102. It then
 * inserts dealers, state groups, states, a scheduling type, three vehicles, events and two
 * Finanzas documents. Rows pulls one grid's JSON out of its hidden field, and Grid turns each
 * row's cells back into field values by name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using GeneXus.Encryption;
using Newtonsoft.Json.Linq;

namespace GeneXusPrograms.Tests
{
   /// <summary>The vehicles, states, events and users that the vehicle tracking panels
   /// (wlog_chasis, wlog_chasisccs, wlog_chasisdispo, wlog_verifica) show, and the sign-in of a
   /// user of the logistics pages.</summary>
   static class TrackingData
   {
      /// <summary>
      /// These VINs are the keys shared by Load and the panel tests. Vin3 is the one of another
      /// make.
      /// </summary>
      public const string Vin1 = "WVWZZZ1KZ8W000001", Vin2 = "WVWZZZ1KZ8W000002", Vin3 = "WAUZZZ8V0JA000003";

      public static void Load()
      {
         // Rows are deleted before inserting so that the fixed keys below do not collide with a
         // previous run.
         foreach (string table in new[] { "Log_Privotro", "Log_PrivotroSch_Eve", "Log_EstadosSch", "Log_GrupoEstado", "TipoAgendamiento", "AGENTELocales", "CCSGrupoLista" })
            Db.Exec("Default", "DELETE FROM " + table + " WHERE tbCountry='CL'");
         Db.Exec("Default", "DELETE FROM AGENTE WHERE tbCountry='CL' AND CODIGOAGENTE IN (101, 102)");
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, RZAGENTE, GDAgente) VALUES('CL', 101, 'Automotora Uno', 1), ('CL', 102, 'Automotora Dos', 1)");
         Db.Exec("Default", "INSERT INTO AGENTELocales(tbCountry, CODIGOAGENTE, AgenteLocalId, AgenteDirDest) VALUES('CL', 101, 'L1', 'Av. Providencia 1234')");
         Db.Exec("Default", "INSERT INTO Log_GrupoEstado(tbCountry, Sch_GrupoEstadoID, Sch_GrupoEstadoNombre, Sch_GrupoEstadoFlag, Sch_GrupoEstadoOrden) VALUES('CL', 1, 'En transito', 0, 1), ('CL', 2, 'En patio', 0, 2), ('CL', 3, 'Despachado', 0, 3)");
         // Each state belongs to one group, and DL is the only final state (Sch_EstadoFinal = 1).
         Db.Exec("Default", "INSERT INTO Log_EstadosSch(tbCountry, Sch_EstadoID, Sch_GrupoEstadoID, Sch_EstadoFlag, Sch_EstadoFinal) VALUES('CL', 'MO', 1, 0, 0), ('CL', 'AV', 2, 0, 0), ('CL', 'DL', 3, 0, 1)");
         Db.Exec("Default", "INSERT INTO TipoAgendamiento(tbCountry, Sch_TipoAgendamiento, Sch_NombreAgendamiento) VALUES('CL', 'K', 'Cliente')");
         // The vehicles differ in dealer (101, 101, 102), current state (AV, DL, MO) and dispatch
         // number (only Vin2 has one, 5551). The VINs fill @p0 to @p2 in argument order.
         Db.Exec("Default", "INSERT INTO Log_Privotro(tbCountry, Sch_Vin, Tgt_HDL, Tgt_FZGKOMM, Tgt_Modell, Tgt_FabFab, Tgt_Modbez, Tgt_FakDat, Tgt_Color, Tgt_VKZ, Tgt_FVDTNR, Sch_Comentario, Sch_DestinoGD, Sch_EstadoActual, Sch_FechaArribo, Sch_FechaEntrega, Sch_TipoAgendamiento, Sch_NumeroDespacho) VALUES"
            + "('CL', @p0, '101', 'K0000001', '1K12F4', 'VW', 'Golf', '2024-02-10', 'Blanco', 'V', 'BL-001', 'Llega con detalle', 'SANTIAGO', 'AV', '2024-02-20', '2024-03-05', 'K', 0),"
            + "('CL', @p1, '101', 'K0000002', '1K12F4', 'VW', 'Golf', '2024-02-11', 'Negro', 'V', 'BL-001', NULL, 'TEMUCO', 'DL', '2024-02-21', '2024-03-07', 'K', 5551),"
            + "('CL', @p2, '102', 'K0000003', '8V1234', 'AU', 'A3', '2024-02-12', 'Gris', 'R', 'BL-002', NULL, 'SANTIAGO', 'MO', '2024-02-22', '2024-03-20', 'K', 0)", Vin1, Vin2, Vin3);
         // All three events belong to Vin1. The TI event has status 1 and a state that is not in
         // Log_EstadosSch.
         Db.Exec("Default", "INSERT INTO Log_PrivotroSch_Eve(tbCountry, Sch_Vin, Sch_EveEstadoFecha, Sch_EveEstadoNombre, Sch_EveAgendamiento, Sch_EveStatus, Sch_EveFecha, Sch_EveHora, Sch_EveZona, Sch_EveEstadoGP) VALUES"
            + "('CL', @p0, '2024-02-20', 'MO', 'K', 0, '2024-02-20', '10:00:00', 'Z1', 'Recibido'), ('CL', @p0, '2024-02-25', 'AV', 'K', 0, '2024-02-25', '11:30:00', 'Z2', 'En patio'), ('CL', @p0, '2024-02-26', 'TI', 'K', 1, '2024-02-26', '09:00:00', 'Z2', 'Interno')", Vin1);
         Db.Exec("Finanzas", "DELETE FROM DTESii WHERE tbCountry='CL'");
         // Both documents point at Vin1 through GuiaChasis and differ in TipoDTE and Folio. The
         // type-52 folio equals Vin2's dispatch number.
         Db.Exec("Finanzas", "INSERT INTO DTESii(tbCountry, TipoDTE, Folio, AgenteCodigo, AgenteLocal, GuiaChasis, FchEmis, SiiEstado) VALUES('CL', 52, 5551, '101', 'L1', @p0, '2024-03-01', 'ACEPTADO'), ('CL', 33, 9001, '101', 'L1', @p0, '2024-03-01', 'ACEPTADO')", Vin1);
      }

      /// <summary>A user of country CL with access type tipoAcc (password "clave1").</summary>
      public static void User(string usrCod, string tipoAcc)
      {
         // The password is stored as Crypto.Encrypt64 output, with the key next to it in
         // UsrxClave. Decrypt64 of that pair gives back "clave1", and a fixed key makes every run
         // write the same row.
         const string key = "0123456789ABCDEF0123456789ABCDEF";
         // Deleting first makes User repeatable for the same code.
         Db.Exec("Default", "DELETE FROM ERPUsuario WHERE tbCountry='CL' AND UsrCod=@p0", usrCod);
         Db.Exec("Default", "DELETE FROM ERPUsuarioTipoObjeto WHERE tbCountry='CL' AND UsrCod=@p0", usrCod);
         Db.Exec("Default", "INSERT INTO ERPUsuario(tbCountry, UsrCod, UsrName, UsrXPss, UsrxClave, UsrPerfil) VALUES('CL', @p0, @p0, @p1, @p2, 1)", usrCod, Crypto.Encrypt64("clave1", key), key);
         // The insert has no column list: country, user, access type and a fixed 1.
         Db.Exec("Default", "INSERT INTO ERPUsuarioTipoObjeto VALUES('CL', @p0, @p1, 1)", usrCod, tipoAcc);
      }

      /// <summary>A browser signed in through the sign-in page (logistica.aspx) as the given user.</summary>
      public static Browser SignIn(string usrCod, string tipoAcc)
      {
         User(usrCod, tipoAcc);
         var b = new Browser();
         b.Get("logistica.aspx");
         // The sign-in post sends no event name, only the country, the user and the password.
         b.Post("logistica.aspx", "", new Dictionary<string, string> { ["tbCountry"] = "CL", ["UsrCod"] = usrCod, ["Password"] = "clave1" });
         return b;
      }

      /// <summary>The rows of a grid of the last page (sent as JSON in NAMEContainerData): the
      /// values of the inputs of each row, by their names without the row suffix.</summary>
      public static List<Dictionary<string, string>> Grid(Browser b, string grid)
      {
         var rows = new List<Dictionary<string, string>>();
         foreach (string cells in Rows(b, grid))
         {
            // A Browser is used here only as a parser. Setting Html to one row's cells lets
            // Fields() read that row's inputs.
            var html = new Browser { Html = cells };
            var values = new Dictionary<string, string>();
            foreach (var f in html.Fields())
               values[Regex.Replace(f.Key, "_\\d{4}$", "")] = f.Value;
            rows.Add(values);
         }
         return rows;
      }

      /// <summary>The VINs of the rows of grid Grid1 of the last page.</summary>
      public static IEnumerable<string> Vins(Browser b) { return Grid(b, "Grid1").Select(r => r["SCH_VIN"]); }

      /// <summary>The HTML of the cells of each row of a grid of the last page.</summary>
      public static List<string> Rows(Browser b, string grid)
      {
         var rows = new List<string>();
         // The captured value is HTML-encoded JSON and is decoded before parsing.
         string data = Regex.Match(b.Html, "name=\"" + grid + "ContainerData\"[^>]*? value=\"([^\"]*)\"").Groups[1].Value;
         // Each entry in Rows has a Cells array of HTML fragments, which are joined into one
         // string per row.
         foreach (JToken row in JObject.Parse(WebUtility.HtmlDecode(data))["Rows"])
            rows.Add(string.Join("", row["Cells"].ToObject<string[]>()));
         return rows;
      }
   }
}
