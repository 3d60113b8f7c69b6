/*
 * Tests prcaltamotivosrechazo on a throwaway SQLite file per test. The constructor points
 * GX_CONNECTION_DEFAULT at the file and runs the table script, and Dispose clears the setting and
 * deletes the file. Contexts must be built after the setting is made, because each data store
 * reads it when LoadDataStores creates it. Run and Rows open their own connections, so they see
 * only committed rows.
 */
namespace GeneXus.Programs.Tests {
   using System;
   using System.Collections.Generic;
   using System.IO;
   using System.Linq;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Data;
   using Microsoft.Data.Sqlite;
   using Xunit;

   public class prcaltamotivosrechazoTests : IDisposable
   {
      public prcaltamotivosrechazoTests( )
      {
         Environment.SetEnvironmentVariable("GX_CONNECTION_DEFAULT", connectionString);
         Run(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "MotivosRechazo.sql")));
      }

      public void Dispose( )
      {
         Environment.SetEnvironmentVariable("GX_CONNECTION_DEFAULT", null);
         // Pooling=False lets closed connections release the file, so the delete can go through.
         File.Delete(file);
      }

      [Fact]
      public void ExecuteSeedsTheCompanysCodes( )
      {
         GxContext context = NewContext();
         new prcaltamotivosrechazo(context).execute(1);
         Assert.Equal(0, context.Gx_err);
         // This disposes any transaction still open, rolling it back, and frees the file for the
         // next run and the reads.
         context.CloseConnections();
         // The constructor without a context still writes to this file, as the last assertion
         // checks for company 2.
         new prcaltamotivosrechazo().execute(2);

         Dictionary<string, string[]> rows = Rows(1);
         Assert.Equal(AllCodes, rows.Keys.OrderBy(code => code));
         // Codes differ in which fields are filled: E01 has no origin, while E06, E27 and E60 have
         // no text.
         Assert.Equal(new[] {"Tipo y Nº de CFE ya fue reportado como anulado", ""}, rows["E01"]);
         Assert.Equal(new[] {"Tipo y Nº de CFE ya existe en los registros", "C"}, rows["E02"]);
         Assert.Equal(new[] {"", "C"}, rows["E06"]);
         Assert.Equal(new[] {"", "C"}, rows["E27"]);
         Assert.Equal(new[] {"", "C"}, rows["E60"]);
         Assert.Equal(AllCodes, Rows(2).Keys.OrderBy(code => code));
      }

      [Fact]
      public void RejectedInsertsSetGxErrAndTheRunGoesOn( )
      {
         // Company 5 already holds E03 with its own text. The run keeps that text and still adds
         // the other 47 codes.
         Run("INSERT INTO [MotivosRechazo] VALUES(5, 'E03', 'Otra', 'C')");
         GxContext context = NewContext();
         new prcaltamotivosrechazo(context).execute(5);
         Assert.Equal(AllCodes, Rows(5).Keys.OrderBy(code => code));
         Assert.Equal("Otra", Rows(5)["E03"][0]);

         // The second run meets only codes already there, so Gx_err becomes 1 and the count stays
         // at 48.
         new prcaltamotivosrechazo(context).execute(5);
         context.CloseConnections();
         Assert.Equal(1, context.Gx_err);
         Assert.Equal(48, Rows(5).Count);
      }

      [Fact]
      public void ExecuteSubmitCommitsOnAPoolThread( )
      {
         GxContext context = NewContext();
         new prcaltamotivosrechazo(context).executeSubmit(7);
         // At most 200 waits of 100 ms, 20 seconds in all.
         for ( int wait = 0 ; wait < 200 && Rows(7).Count < 48 ; wait++ )
         {
            Thread.Sleep(100);
         }
         Assert.Equal(AllCodes, Rows(7).Keys.OrderBy(code => code));
      }

      private static GxContext NewContext( )
      {
         GxContext context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         return context ;
      }

      private void Run( string statement )
      {
         using ( SqliteConnection connection = new SqliteConnection(connectionString) )
         {
            connection.Open();
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = statement;
            command.ExecuteNonQuery();
         }
      }

      private Dictionary<string, string[]> Rows( long empresaId )
      {
         Dictionary<string, string[]> rows = new Dictionary<string, string[]>();
         using ( SqliteConnection connection = new SqliteConnection(connectionString) )
         {
            connection.Open();
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = "SELECT [Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo] FROM [MotivosRechazo] WHERE [EmpresaId] = @EmpresaId";
            command.Parameters.AddWithValue("@EmpresaId", empresaId);
            using ( SqliteDataReader reader = command.ExecuteReader() )
            {
               while ( reader.Read() )
               {
                  rows[reader.GetString(0)] = new[] {reader.GetString(1), reader.GetString(2)};
               }
            }
         }
         return rows ;
      }

      /// <summary>
      /// Range(1, 7) gives 1 to 7 and Range(20, 41) gives 20 to 60, so 48 codes. Two-digit padding
      /// keeps them in the order of the sorted keys they are compared with.
      /// </summary>
      private static readonly IEnumerable<string> AllCodes = Enumerable.Range(1, 7).Concat(Enumerable.Range(20, 41)).Select(i => "E" + i.ToString("00")).ToArray();
      /// <summary>
      /// xUnit makes a new instance for each test, so each test gets a new file name.
      /// </summary>
      private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
      private string connectionString => "Data Source=" + file + ";Pooling=False";
   }

}
