// Stand-in for the GeneXus runtime: the context, the procedure base class and the utilities that
// src/prcaltamotivosrechazo.cs calls, with the names and forms it calls them in. Its data stores
// hand the SQL to SQLite (stubs/Data.cs) in place of the application's SQL Server database.
namespace GeneXus.Application {
   using System;
   using System.Collections.Generic;
   using GeneXus.Data;

   public interface IGxContext
   {
      int Gx_err { get; set; }

      IGxDataStore GetDataStore( string name );

      void SetDefaultTheme( string theme );

      void SetSubmitInitialConfig( IGxContext context );

      string GetMessage( string id ,
                         string language );

      void CommitDataStores( string auditObject );

      void CloseConnections( );
   }

   public class GxContext : IGxContext
   {
      public int Gx_err { get; set; }

      public IGxDataStore GetDataStore( string name )
      {
         GxDataStore dataStore;
         dataStores.TryGetValue(name, out dataStore);
         return dataStore ;
      }

      public void AddDataStore( GxDataStore dataStore )
      {
         dataStores[dataStore.Name] = dataStore;
      }

      public void SetDefaultTheme( string theme )
      {
         this.theme = theme;
      }

      /// <summary>
      /// A context made for a background run takes the settings of the context that submitted it:
      /// the theme and each data store's connection string.
      /// </summary>
      public void SetSubmitInitialConfig( IGxContext context )
      {
         GxContext submitter = (GxContext)context;
         theme = submitter.theme;
         foreach ( GxDataStore dataStore in submitter.dataStores.Values )
         {
            dataStores[dataStore.Name].ConnectionString = dataStore.ConnectionString;
         }
      }

      public string GetMessage( string id ,
                                string language )
      {
         return messages[id] ;
      }

      public void CommitDataStores( string auditObject )
      {
         foreach ( GxDataStore dataStore in dataStores.Values )
         {
            dataStore.Commit();
         }
      }

      public void CloseConnections( )
      {
         foreach ( GxDataStore dataStore in dataStores.Values )
         {
            dataStore.Close();
         }
      }

      private static readonly Dictionary<string, string> messages = new Dictionary<string, string> {
         {"GXM_noupdate", "The database did not take the row."}
      };
      private string theme ;
      private readonly Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>(StringComparer.OrdinalIgnoreCase);
   }

}

namespace GeneXus.Procedure {
   using GeneXus.Application;

   public abstract class GXProcedure
   {
      public abstract void initialize( );

      /// <summary>
      /// A procedure here is always run by a caller in the same process, so the end of a run
      /// leaves the process to that caller.
      /// </summary>
      public void exitApplication( )
      {
      }

      protected IGxContext context ;
      protected bool IsMain ;
   }

}

namespace GeneXus.Utils {
   using System;
   using System.Globalization;

   public static class StringUtil
   {
      /// <summary>
      /// The number with the given decimals, right-aligned to length: Str(27, 4, 0) is "  27".
      /// </summary>
      public static string Str( decimal number ,
                                int length ,
                                int decimals )
      {
         return number.ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length) ;
      }

      public static string Trim( string text )
      {
         return text.Trim() ;
      }
   }

   public static class GXUtil
   {
      public static void SaveToEventLog( string source ,
                                         Exception exception )
      {
         Console.Error.WriteLine(source + ": " + exception);
      }
   }

}

// Namespaces that the procedure names only in using lines.
namespace GeneXus.Web {
}

namespace GeneXus.Web.Security {
}

namespace GeneXus.Http {
}

namespace GeneXus.Data.ADO {
}

namespace GeneXus.Attributes {
}

namespace System.Web.Services {
}
