using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// The master page of the CO home pages (erpusuariomarcasco, erpmarcasco): the same frame as masterhome, a title bar over the page's content.
   /// </summary>
   public class mastehomeco : masterhome
   {
      public mastehomeco( ) : base( )
      {
      }

      public mastehomeco( IGxContext context ) : base( context )
      {
      }

   }

}
