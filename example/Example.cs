/*
 * Reads a company number from the first argument and runs MotivosRechazo.sql on the Default data
 * store's database through a connection of its own. It then runs prcaltamotivosrechazo, either in
 * place or, with "submit", in the background. It reads the results back through that same separate
 * connection.
 */
namespace GeneXus.Programs {
   using System;
   using System.IO;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Data;
   using Microsoft.Data.Sqlite;
   /// <summary>
   /// This does a caller's part: it seeds MotivosRechazo for the company given, on the Default
   /// data store's database, and prints the company's rows.
   /// </summary>
   public class Example
   {
      public static int Main( string[] args )
      {
         long empresaId;
         // A missing or non-numeric first argument ends the run with exit code 2 before any
         // database is opened.
         if ( args.Length < 1 || ! long.TryParse(args[0], out empresaId) )
         {
            Console.Error.WriteLine("usage: dotnet run --project example -- EMPRESAID [submit]");
            return 2 ;
         }
         GxContext context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         // GetDataStore gives null for a name not yet loaded, so this read works only after
         // LoadDataStores. The string is GX_CONNECTION_DEFAULT or, unset, Default.db in the
         // working folder.
         string connectionString = ((GxDataStore)context.GetDataStore("Default")).ConnectionString;
         using ( SqliteConnection connection = new SqliteConnection(connectionString) )
         {
            connection.Open();
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "MotivosRechazo.sql"));
            command.ExecuteNonQuery();
            if ( args.Length > 1 && args[1] == "submit" )
            {
               // The background run keeps its Gx_err in its own context; this waits, at most thirty
               // seconds, until its rows are committed.
               new prcaltamotivosrechazo(context).executeSubmit(empresaId);
               // 48 is the count of codes per company, E01 to E07 and E20 to E60. After 300 waits
               // of 100 ms the rows are printed as they stand, with no error.
               for ( int wait = 0 ; wait < 300 && Count(connection, empresaId) < 48 ; wait++ )
               {
                  Thread.Sleep(100);
               }
            }
            else
            {
               new prcaltamotivosrechazo(context).execute(empresaId);
               // Disposing the stores' connections rolls back any transaction still open, so the
               // query below sees only committed rows.
               context.CloseConnections();
               Console.WriteLine("Gx_err: " + context.Gx_err);
            }
            command = connection.CreateCommand();
            command.CommandText = "SELECT [Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo] FROM [MotivosRechazo] WHERE [EmpresaId] = @EmpresaId ORDER BY [Motivo]";
            command.Parameters.AddWithValue("@EmpresaId", empresaId);
            using ( SqliteDataReader reader = command.ExecuteReader() )
            {
               while ( reader.Read() )
               {
                  Console.WriteLine(reader.GetString(0) + "\t" + reader.GetString(1) + "\t" + reader.GetString(2));
               }
            }
         }
         return 0 ;
      }

      private static long Count( SqliteConnection connection ,
                                 long empresaId )
      {
         SqliteCommand command = connection.CreateCommand();
         command.CommandText = "SELECT COUNT(*) FROM [MotivosRechazo] WHERE [EmpresaId] = @EmpresaId";
         command.Parameters.AddWithValue("@EmpresaId", empresaId);
         // SQLite gives COUNT(*) as a 64-bit integer, so the cast to long holds.
         return (long)command.ExecuteScalar() ;
      }
   }

}
