using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// The master page of the logistics pages (log_ccsgrupo, tlog_ccsgrupo): the same frame as masterhome, a title bar over the page's content.
   /// </summary>
   public class wlog_master : masterhome
   {
      public wlog_master( ) : base( )
      {
      }

      public wlog_master( IGxContext context ) : base( context )
      {
      }

   }

}
