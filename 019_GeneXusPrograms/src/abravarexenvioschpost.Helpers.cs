/*
 * Routines of a partial procedure class that move a processed file into a copy folder on an FTP
 * server, record a vehicle's destination dealer in Log_Privotro, log an event, gather mail
 * recipients and text, and look up a color description. They share state through class fields:
 * AV113tbcountry, AV66Sch_Vin and AV28DealerCode key both the log write and the event, and S211
 * calls S271 only when it has to insert a row. S131 fills AV43MailMsg and the subject, body and
 * footer fields for later use. Each routine clears returnInSub on entry.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mail;
namespace GeneXus.Programs {
	public partial class abravarexenvioschpost : GXProcedure {

		/// <summary>
		/// Writes an ftp command script to c:\bmt\MovSch.cfg and a batch file that runs ftp with
		/// it. It then runs the batch and deletes the script. The script logs in with the server,
		/// user and password parameters and switches to ascii mode. The text written between
		/// dfwnext calls forms one line of the script.
		/// </summary>
		protected void S261( )
		{
			/* 'ENVIAR FTP' Routine */
			returnInSub = false;
			// No separator is added between the parts, so the route should end with one: "/out/"
			// and "A.txt" give "/out/Copia/A.txt" here and "/out/Copia" on the next line.
			AV14copia = StringUtil.Trim( AV50ParFTPRuta) + "Copia/" + StringUtil.Trim( AV11ArchivoNombre);
			AV165copia2 = StringUtil.Trim( AV50ParFTPRuta) + "Copia";
			AV39i = this.context.FileIOInstance.dfwopen( "c:\\bmt\\MovSch.cfg", "", "", 0, "");
			AV39i = this.context.FileIOInstance.dfwnext();
			AV39i = this.context.FileIOInstance.dfwptxt( "open " + StringUtil.Trim( AV53ParFTPServer), 0);
			AV39i = this.context.FileIOInstance.dfwnext();
			AV39i = this.context.FileIOInstance.dfwptxt( StringUtil.Trim( AV54ParFTPUser), 0);
			AV39i = this.context.FileIOInstance.dfwnext();
			AV39i = this.context.FileIOInstance.dfwptxt( StringUtil.Trim( AV49ParFTPPasswd), 0);
			AV39i = this.context.FileIOInstance.dfwnext();
			AV39i = this.context.FileIOInstance.dfwptxt( "ascii", 0);
			AV39i = this.context.FileIOInstance.dfwnext();
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV165copia2)) ) )
			{
				AV115Texto = "mkdir " + StringUtil.Trim( AV165copia2);
				AV39i = this.context.FileIOInstance.dfwptxt( AV115Texto, 0);
				AV39i = this.context.FileIOInstance.dfwnext();
			}
			// A cd is written only when a source folder is set. The rename below uses the bare
			// file name, so it is resolved against that folder, while the target is the full copy
			// path.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV52ParFTPRutaOrigen)) ) )
			{
				AV115Texto = "cd " + StringUtil.Trim( AV52ParFTPRutaOrigen);
				AV39i = this.context.FileIOInstance.dfwptxt( AV115Texto, 0);
				AV39i = this.context.FileIOInstance.dfwnext();
			}
			AV115Texto = "rename " + StringUtil.Trim( AV11ArchivoNombre) + " " + StringUtil.Trim( AV14copia);
			AV39i = this.context.FileIOInstance.dfwptxt( AV115Texto, 0);
			AV39i = this.context.FileIOInstance.dfwnext();
			AV39i = this.context.FileIOInstance.dfwptxt( "quit", 0);
			AV39i = this.context.FileIOInstance.dfwnext();
			AV39i = this.context.FileIOInstance.dfwclose();
			AV39i = this.context.FileIOInstance.dfwopen( "c:\\bmt\\MovSch.Bat", "", "", 0, "");
			AV39i = this.context.FileIOInstance.dfwnext();
			AV39i = this.context.FileIOInstance.dfwptxt( "ftp -s:c:\\bmt\\MovSch.cfg", 0);
			AV39i = this.context.FileIOInstance.dfwnext();
			AV39i = this.context.FileIOInstance.dfwclose();
			// The cfg holds the password in plain text until it is deleted below, after the batch
			// has run and one second has passed.
			AV39i = (short)((int)(GXUtil.Shell( "c:\\bmt\\MovSch.bat", 1, 0)));
			AV39i = GXUtil.Sleep( 1);
			GxFile cfgFile = new GxFile(context.GetPhysicalPath());
			cfgFile.Source = "c:\\bmt\\MovSch.cfg";
			cfgFile.Delete();
		}

		/// <summary>
		/// First tries an update of the Log_Privotro row for this country and VIN, using the dealer
		/// code. If no row matches, it inserts one and records the event.
		/// </summary>
		protected void S211( )
		{
			/* 'ACTUALIZAR LOG_PRIVOTRO' Routine */
			returnInSub = false;
			// 0 means the update matched no row. The branch below relies on it to decide whether
			// to insert.
			AV223GXLvl2169 = 0;
			/* Optimized UPDATE. */
			n702Sch_DestinoGD = false;
			pr_default.execute(7, new Object[] {n702Sch_DestinoGD, AV28DealerCode, AV113tbcountry, AV66Sch_Vin});
			// Status 101 means no row was found.
			if ( (pr_default.getStatus(7) != 101) )
			{
				AV223GXLvl2169 = 1;
			}
			pr_default.close(7);
			// Marks the table as changed so cached queries on Log_Privotro are not served stale
			// after the write.
			dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro");
			/* End optimized UPDATE. */
			if ( AV223GXLvl2169 == 0 )
			{
				// The new row gets today's date and VKZ "V".
				A179tbCountry = AV113tbcountry;
				A588Sch_Vin = AV66Sch_Vin;
				A702Sch_DestinoGD = AV28DealerCode;
				n702Sch_DestinoGD = false;
				A617Sch_FechaIngreso = Gx_date;
				n617Sch_FechaIngreso = false;
				A705Tgt_VKZ = "V";
				n705Tgt_VKZ = false;
				pr_default.execute(8, new Object[] {A179tbCountry, A588Sch_Vin, n617Sch_FechaIngreso, A617Sch_FechaIngreso, n702Sch_DestinoGD, A702Sch_DestinoGD, n705Tgt_VKZ, A705Tgt_VKZ});
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro");
				// A status of 1 from the insert is reported through Gx_err = 1 and the
				// GXM_noupdate message. Any other status clears the error.
				if ( (pr_default.getStatus(8) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// The event is logged only when a row was inserted, not when an existing row was
				// updated.
				S271 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Logs a "Cargado WS" event for the current country, VIN and dealer through
		/// plog_crearevento. The temporaries are passed by ref and reset on every call, so anything
		/// the callee changes does not carry into the next event.
		/// </summary>
		protected void S271( )
		{
			/* 'INSERTOEVENTO' Routine */
			returnInSub = false;
			GXt_char2 = "Cargado WS";
			GXt_int3 = 1;
			GXt_char1 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			new plog_crearevento(context ).execute( ref  AV113tbcountry, ref  AV66Sch_Vin, ref  Gx_date, ref  GXt_char2, ref  AV28DealerCode, ref  GXt_int3, ref  GXt_char1, ref  GXt_char4, ref  GXt_char5, ref  GXt_char6) ;
		}

		/// <summary>
		/// Rebuilds AV43MailMsg from the mail settings rows for the current country, make and mail
		/// code. Recipients from every matching row are added. If no row matches, the message has
		/// no recipients and the subject, body and footer fields keep their previous values.
		/// </summary>
		protected void S131( )
		{
			/* 'OBTENER_CORREOS' Routine */
			returnInSub = false;
			AV43MailMsg.Clear();
			/* Using cursor P002X11 */
			pr_default.execute(9, new Object[] {AV113tbcountry, AV114tbFabrikat, AV9CorreosCodigo});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A140tbFabrikat = P002X11_A140tbFabrikat[0];
				A203CorreosCodigo = P002X11_A203CorreosCodigo[0];
				A179tbCountry = P002X11_A179tbCountry[0];
				A223CorreosParaName = P002X11_A223CorreosParaName[0];
				n223CorreosParaName = P002X11_n223CorreosParaName[0];
				A222CorreosParaMail = P002X11_A222CorreosParaMail[0];
				n222CorreosParaMail = P002X11_n222CorreosParaMail[0];
				A220CorreosCopiaUno = P002X11_A220CorreosCopiaUno[0];
				n220CorreosCopiaUno = P002X11_n220CorreosCopiaUno[0];
				A216CorreosCopiaDos = P002X11_A216CorreosCopiaDos[0];
				n216CorreosCopiaDos = P002X11_n216CorreosCopiaDos[0];
				A218CorreosCopiaTres = P002X11_A218CorreosCopiaTres[0];
				n218CorreosCopiaTres = P002X11_n218CorreosCopiaTres[0];
				A221CorreosCopiaUnoN = P002X11_A221CorreosCopiaUnoN[0];
				n221CorreosCopiaUnoN = P002X11_n221CorreosCopiaUnoN[0];
				A217CorreosCopiaDosN = P002X11_A217CorreosCopiaDosN[0];
				n217CorreosCopiaDosN = P002X11_n217CorreosCopiaDosN[0];
				A219CorreosCopiaTresN = P002X11_A219CorreosCopiaTresN[0];
				n219CorreosCopiaTresN = P002X11_n219CorreosCopiaTresN[0];
				A214CorreosAsunto = P002X11_A214CorreosAsunto[0];
				n214CorreosAsunto = P002X11_n214CorreosAsunto[0];
				A215CorreosBody = P002X11_A215CorreosBody[0];
				n215CorreosBody = P002X11_n215CorreosBody[0];
				A224CorreosPie = P002X11_A224CorreosPie[0];
				n224CorreosPie = P002X11_n224CorreosPie[0];
				// The To entry depends on the name being set, not the address.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A223CorreosParaName)) ) )
				{
					AV44mailRecipient.Address = StringUtil.Trim( A222CorreosParaMail);
					AV44mailRecipient.Name = StringUtil.Trim( A223CorreosParaName);
					AV43MailMsg.To.Add(AV44mailRecipient);
				}
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A220CorreosCopiaUno)) ) )
				{
					// Copy recipients use the address as their display name as well.
					AV44mailRecipient.Address = StringUtil.Trim( A220CorreosCopiaUno);
					AV44mailRecipient.Name = StringUtil.Trim( A220CorreosCopiaUno);
					AV43MailMsg.CC.Add(AV44mailRecipient);
				}
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A216CorreosCopiaDos)) ) )
				{
					AV44mailRecipient.Address = StringUtil.Trim( A216CorreosCopiaDos);
					AV44mailRecipient.Name = StringUtil.Trim( A216CorreosCopiaDos);
					AV43MailMsg.CC.Add(AV44mailRecipient);
				}
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A218CorreosCopiaTres)) ) )
				{
					AV44mailRecipient.Address = StringUtil.Trim( A218CorreosCopiaTres);
					AV44mailRecipient.Name = StringUtil.Trim( A218CorreosCopiaTres);
					AV43MailMsg.CC.Add(AV44mailRecipient);
				}
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A221CorreosCopiaUnoN)) ) )
				{
					AV44mailRecipient.Address = StringUtil.Trim( A221CorreosCopiaUnoN);
					AV44mailRecipient.Name = StringUtil.Trim( A221CorreosCopiaUnoN);
					AV43MailMsg.CC.Add(AV44mailRecipient);
				}
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A217CorreosCopiaDosN)) ) )
				{
					AV44mailRecipient.Address = StringUtil.Trim( A217CorreosCopiaDosN);
					AV44mailRecipient.Name = StringUtil.Trim( A217CorreosCopiaDosN);
					AV43MailMsg.CC.Add(AV44mailRecipient);
				}
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A219CorreosCopiaTresN)) ) )
				{
					AV44mailRecipient.Address = StringUtil.Trim( A219CorreosCopiaTresN);
					AV44mailRecipient.Name = StringUtil.Trim( A219CorreosCopiaTresN);
					AV43MailMsg.CC.Add(AV44mailRecipient);
				}
				// These are overwritten for each row, so the last matching row supplies the
				// subject, body and footer.
				AV15CorreosAsunto = A214CorreosAsunto;
				AV16CorreosBody = A215CorreosBody;
				AV17CorreosPie = A224CorreosPie;
				pr_default.readNext(9);
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Sets AV169DescripcionColor from the color matching AV168CodigoColor. It stays empty when
		/// none matches, and if several match the last one read wins.
		/// </summary>
		protected void S171( )
		{
			/* 'OBTENER_DESCRIPTION' Routine */
			returnInSub = false;
			AV169DescripcionColor = "";
			/* Using cursor P002X12 */
			pr_default.execute(10, new Object[] {AV168CodigoColor});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A132CodigoColor = P002X12_A132CodigoColor[0];
				A133DescripcionColor = P002X12_A133DescripcionColor[0];
				n133DescripcionColor = P002X12_n133DescripcionColor[0];
				AV169DescripcionColor = A133DescripcionColor;
				pr_default.readNext(10);
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Connections are closed only when this procedure runs as the main program, so a caller's
		/// connections stay open.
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
	}

}
