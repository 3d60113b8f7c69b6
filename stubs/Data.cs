// Stand-in for the GeneXus runtime's data access and for the application's SQL Server database:
// each data store is a SQLite database reached through Microsoft.Data.Sqlite, which takes the
// procedure's statements, [brackets] and @parameters, as they are written.
namespace GeneXus.Data {
   using System;
   using System.Collections.Generic;
   using GeneXus.Application;
   using Microsoft.Data.Sqlite;

   public interface IGxDataStore
   {
      SmartCacheProvider SmartCacheProvider { get; }
   }

   public class SmartCacheProvider
   {
      /// <summary>
      /// This records when a table was last written, for what caches its rows.
      /// </summary>
      public void SetUpdated( string table )
      {
         updated[table] = DateTime.UtcNow;
      }

      private readonly Dictionary<string, DateTime> updated = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
   }

   /// <summary>
   /// A data store's connection string is the setting GX_CONNECTION_ followed by its name in
   /// capitals (GX_CONNECTION_DEFAULT); unset, it is a database file named after the store in the
   /// working folder. The connection opens on first use, with one transaction for the run.
   /// </summary>
   public class GxDataStore : IGxDataStore
   {
      public GxDataStore( string name )
      {
         Name = name;
         ConnectionString = Environment.GetEnvironmentVariable("GX_CONNECTION_" + name.ToUpperInvariant()) ?? "Data Source=" + name + ".db";
      }

      public string Name { get; }

      public string ConnectionString { get; set; }

      public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();

      public SqliteCommand CreateCommand( string statement )
      {
         if ( connection == null )
         {
            connection = new SqliteConnection(ConnectionString);
            connection.Open();
         }
         if ( transaction == null )
         {
            transaction = connection.BeginTransaction();
         }
         SqliteCommand command = connection.CreateCommand();
         command.CommandText = statement;
         command.Transaction = transaction;
         return command ;
      }

      public void Commit( )
      {
         if ( transaction != null )
         {
            transaction.Commit();
            transaction.Dispose();
            transaction = null;
         }
      }

      /// <summary>
      /// A transaction still open here is rolled back with its connection.
      /// </summary>
      public void Close( )
      {
         transaction?.Dispose();
         transaction = null;
         connection?.Dispose();
         connection = null;
      }

      private SqliteConnection connection ;
      private SqliteTransaction transaction ;
   }

   public static class DataStoreUtil
   {
      /// <summary>
      /// This gives the context the application's data stores.
      /// </summary>
      public static void LoadDataStores( IGxContext context )
      {
         ((GxContext)context).AddDataStore(new GxDataStore("Default"));
         ((GxContext)context).AddDataStore(new GxDataStore("CouldAPP"));
      }
   }

}

namespace GeneXus.Data.NTier {
   using System;
   using System.Text.RegularExpressions;
   using GeneXus.Application;
   using GeneXus.Data;
   using Microsoft.Data.Sqlite;

   public enum GxErrorMask
   {
      GX_NOMASK
   }

   public interface IFieldGetter
   {
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );

      void getResults( int cursor ,
                       IFieldGetter rslt ,
                       Object[] buf );
   }

   public abstract class DataStoreHelperBase
   {
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor ,
                    Object[] parms );

      void close( int cursor );

      int getStatus( int cursor );
   }

   /// <summary>
   /// This runs a helper's cursors, by their number, on the data stores of a context. The buffers
   /// take the rows that a cursor reads; none of the procedure's cursors reads any.
   /// </summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      public DataStoreProvider( IGxContext context ,
                                IDataStoreHelper helper ,
                                Object[][] buffers )
      {
         this.context = context;
         cursors = helper.getCursors();
      }

      public void execute( int cursor ,
                           Object[] parms )
      {
         cursors[cursor].execute(context, parms);
      }

      public void close( int cursor )
      {
         cursors[cursor].close();
      }

      public int getStatus( int cursor )
      {
         return cursors[cursor].status ;
      }

      private readonly IGxContext context ;
      private readonly ICursor[] cursors ;
   }

   public class CursorDef
   {
      /// <summary>
      /// The stand-in runs the statement on the data store that the sixth argument names; the
      /// cursor's name and the generated runtime's options, third to fifth and seventh, it has no
      /// use for.
      /// </summary>
      public CursorDef( string name ,
                        string statement ,
                        GxErrorMask errorMask ,
                        bool option1 ,
                        int option2 ,
                        string dataStoreName ,
                        bool option3 )
      {
         Statement = statement;
         DataStoreName = dataStoreName;
      }

      public string Statement { get; }

      public string DataStoreName { get; }
   }

   public interface ICursor
   {
      int status { get; }

      void execute( IGxContext context ,
                    Object[] parms );

      void close( );
   }

   public abstract class Cursor : ICursor
   {
      protected Cursor( CursorDef def )
      {
         this.def = def;
      }

      public int status { get; protected set; }

      public abstract void execute( IGxContext context ,
                                    Object[] parms );

      public void close( )
      {
         command?.Dispose();
         command = null;
      }

      protected readonly CursorDef def ;
      protected SqliteCommand command ;
   }

   /// <summary>
   /// A statement that writes rows. The values are bound, in order, to the @parameters in the order
   /// they stand in the statement. A row that the database refuses as a duplicate gives status 1,
   /// success 0; any other error is thrown.
   /// </summary>
   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base(def)
      {
      }

      public override void execute( IGxContext context ,
                                    Object[] parms )
      {
         command = ((GxDataStore)context.GetDataStore(def.DataStoreName)).CreateCommand(def.Statement);
         MatchCollection names = Regex.Matches(def.Statement, @"@\w+");
         for ( int i = 0 ; i < names.Count ; i++ )
         {
            command.Parameters.AddWithValue(names[i].Value, parms[i]);
         }
         try
         {
            command.ExecuteNonQuery();
            status = 0;
         }
         catch ( SqliteException e ) when ( e.SqliteExtendedErrorCode == SQLITE_CONSTRAINT_PRIMARYKEY || e.SqliteExtendedErrorCode == SQLITE_CONSTRAINT_UNIQUE )
         {
            status = 1;
         }
      }

      private const int SQLITE_CONSTRAINT_PRIMARYKEY = 1555 ;
      private const int SQLITE_CONSTRAINT_UNIQUE = 2067 ;
   }

}
