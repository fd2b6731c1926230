/*
 * Tears down the descomprime procedure by closing open cursors, closing the context's connections
 * only when it runs as the main program, then exiting.
 */
using System.Security;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using System.Xml.Serialization;
using GeneXus.Utils;

namespace GeneXus.Programs {
public partial class descomprime : GeneXus.Procedure.GXProcedure
{


public override void cleanup( )
{
	this.CloseOpenCursors();
	// When IsMain is false, the connections are left open.
	if ( IsMain )
	{
		context.CloseConnections();
	}
	ExitApp();
}

/// <summary>
/// Has an empty body, so the first step of cleanup has no effect.
/// </summary>
protected void CloseOpenCursors()
{
}

}

}
