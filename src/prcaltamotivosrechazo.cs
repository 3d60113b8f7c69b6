/*
 * Seeds the rejection-reason table MotivosRechazo for one company id. Codes E01 to E07 and E20 to
 * E26 get fixed descriptions, and a loop adds E27 to E60 with empty descriptions, for 48 rows per
 * run. The procedure class loads column buffers and runs INSERT statements through fifteen cursors
 * defined by its companion helper, then commits once at the end. Cursor positions used in
 * executePrivate match the order of the helper's def array, and the empty parameter arrays passed
 * in initialize must keep the same count. Callers run it either synchronously through execute or
 * on a thread-pool worker through executeSubmit, and both paths call initialize before
 * executePrivate.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System.Xml.Serialization;
   using GeneXus.Web;
   using GeneXus.Http;
   using GeneXus.Web.Security;
   using GeneXus.Application;
   using GeneXus.Data.ADO;
   using GeneXus.Attributes;
   using System.Threading;
   using System.Web.Services;
   /// <summary>
   /// Holds the input company id and a single set of column buffers that every insert step
   /// overwrites before binding. Cursor state lives in pr_default, which initialize creates.
   /// </summary>
   public class prcaltamotivosrechazo : GXProcedure
   {
      /// <summary>
      /// Resets the string buffers and error state and builds the data-store provider over the
      /// helper's cursors. The fifteen empty arrays line up one-for-one with the fifteen cursors
      /// returned by getCursors, so the two lists must grow or shrink together. Both execute paths
      /// call this method, so each run starts with a fresh provider.
      /// </summary>
      public override void initialize( )
      {
         A280Motivo = "" ;
         A281MotivoGlosa = "" ;
         Gx_emsg = "" ;
         A299MotivoOrigenDeRechazo = "" ;
         pr_default = new DataStoreProvider(context, new prcaltamotivosrechazo__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               }
            }
         );
         // Cleared so that a value left in the context by earlier work does not look like this
         // run's outcome.
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Used when another program calls this procedure inside its own context. IsMain false keeps
      /// cleanup from closing connections that the caller still owns.
      /// </summary>
      public prcaltamotivosrechazo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone entry point that creates its own context and loads the data stores. IsMain true
      /// lets cleanup close those connections at the end.
      /// </summary>
      public prcaltamotivosrechazo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
               dsCouldAPP = context.GetDataStore("CouldAPP");
               dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run for one company. The id must be stored before initialize and
      /// executePrivate, and executePrivate commits and closes through cleanup.
      /// </summary>
      public void execute( long aP0_EmpresaId )
      {
         this.AV9EmpresaId = aP0_EmpresaId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run that builds a separate instance with its own context, so the worker
      /// shares no buffers or cursors with this object. The method returns as soon as the work item
      /// is queued and gives the caller no completion signal.
      /// </summary>
      public void executeSubmit( long aP0_EmpresaId )
      {
         prcaltamotivosrechazo objprcaltamotivosrechazo;
         objprcaltamotivosrechazo = new prcaltamotivosrechazo();
         objprcaltamotivosrechazo.AV9EmpresaId = aP0_EmpresaId;
         // The new instance's context is configured from this one before initialize builds its
         // provider.
         objprcaltamotivosrechazo.context.SetSubmitInitialConfig(context);
         objprcaltamotivosrechazo.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objprcaltamotivosrechazo);
      }

      /// <summary>
      /// Thread-pool callback that runs the instance passed as state, not this one. Failures are
      /// written to the event log under Design and then rethrown on the worker thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcaltamotivosrechazo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // A bare throw keeps the original stack trace of the exception.
            throw;
         }
      }

      /// <summary>
      /// Inserts the reasons in sequence and handles every status the same way. Status 1 sets
      /// Gx_err to 1 with the GXM_noupdate message, and anything else resets both. A failure does
      /// not stop later inserts, and each step overwrites the previous outcome, so after the loop
      /// Gx_err and Gx_emsg reflect only the E60 insert.
      /// </summary>
      void executePrivate( )
      {
         // EmpresaId is reassigned before every insert even though it never changes within a run.
         // Each step reloads all the buffers it binds.
         A1EmpresaId = AV9EmpresaId;
         // E01 runs cursor 0, whose SQL writes an empty literal for the origin column. Only three
         // values are bound here and A299 is not sent. Every later code stores origin C.
         A280Motivo = "E01";
         A281MotivoGlosa = "Tipo y Nº de CFE ya fue reportado como anulado";
         /* Using cursor P005F2 */
         pr_default.execute(0, new Object[] {A280Motivo, A281MotivoGlosa, A1EmpresaId});
         pr_default.close(0);
         // Flags MotivosRechazo as updated in the Default store's smart cache after every insert,
         // whether or not the insert succeeded.
         dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
         // Status 1 from the provider is the only outcome treated as a failure.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1EmpresaId = AV9EmpresaId;
         // From here on each code binds four values, matching the parameter list of cursors 1 to
         // 14.
         A280Motivo = "E02";
         A281MotivoGlosa = "Tipo y Nº de CFE ya existe en los registros";
         A299MotivoOrigenDeRechazo = "C";
         /* Using cursor P005F3 */
         pr_default.execute(1, new Object[] {A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo, A1EmpresaId});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1EmpresaId = AV9EmpresaId;
         A280Motivo = "E03";
         A281MotivoGlosa = "Tipo y Nº de CFE no se corresponden con el CAE";
         A299MotivoOrigenDeRechazo = "C";
         /* Using cursor P005F4 */
         pr_default.execute(2, new Object[] {A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo, A1EmpresaId});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1EmpresaId = AV9EmpresaId;
         A280Motivo = "E04";
         A281MotivoGlosa = "Firma electrónica no es válida";
         A299MotivoOrigenDeRechazo = "C";
         /* Using cursor P005F5 */
         pr_default.execute(3, new Object[] {A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo, A1EmpresaId});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1EmpresaId = AV9EmpresaId;
         A280Motivo = "E05";
         A281MotivoGlosa = "No cumple validaciones (*) de Formato comprobantes";
         A299MotivoOrigenDeRechazo = "C";
         /* Using cursor P005F6 */
         pr_default.execute(4, new Object[] {A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo, A1EmpresaId});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1EmpresaId = AV9EmpresaId;
         A280Motivo = "E06";
         // E06 is stored with an empty description, like the E27 to E60 range.
         A281MotivoGlosa = "";
         A299MotivoOrigenDeRechazo = "C";
         /* Using cursor P005F7 */
         pr_default.execute(5, new Object[] {A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo, A1EmpresaId});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
         if ( (pr_default.getStatus(5) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1EmpresaId = AV9EmpresaId;
         A280Motivo = "E07";
         A281MotivoGlosa = "Fecha Firma de CFE no se corresponde con fecha CAE";
         A299MotivoOrigenDeRechazo = "C";
         /* Using cursor P005F8 */
         pr_default.execute(6, new Object[] {A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo, A1EmpresaId});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1EmpresaId = AV9EmpresaId;
         // Codes jump from E07 to E20, so E08 through E19 are never created here.
         A280Motivo = "E20";
         A281MotivoGlosa = "Orden de compra vencida";
         A299MotivoOrigenDeRechazo = "C";
         /* Using cursor P005F9 */
         pr_default.execute(7, new Object[] {A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo, A1EmpresaId});
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1EmpresaId = AV9EmpresaId;
         A280Motivo = "E21";
         A281MotivoGlosa = "Mercadería en mal estado";
         A299MotivoOrigenDeRechazo = "C";
         /* Using cursor P005F10 */
         pr_default.execute(8, new Object[] {A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo, A1EmpresaId});
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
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
         A1EmpresaId = AV9EmpresaId;
         A280Motivo = "E22";
         A281MotivoGlosa = "Proveedor inhabilitado por organismo de contralor";
         A299MotivoOrigenDeRechazo = "C";
         /* Using cursor P005F11 */
         pr_default.execute(9, new Object[] {A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo, A1EmpresaId});
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
         if ( (pr_default.getStatus(9) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1EmpresaId = AV9EmpresaId;
         A280Motivo = "E23";
         A281MotivoGlosa = "Contraprestación no recibida";
         A299MotivoOrigenDeRechazo = "C";
         /* Using cursor P005F12 */
         pr_default.execute(10, new Object[] {A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo, A1EmpresaId});
         pr_default.close(10);
         dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
         if ( (pr_default.getStatus(10) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1EmpresaId = AV9EmpresaId;
         A280Motivo = "E24";
         A281MotivoGlosa = "Diferencia precios y/o descuentos";
         A299MotivoOrigenDeRechazo = "C";
         /* Using cursor P005F13 */
         pr_default.execute(11, new Object[] {A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo, A1EmpresaId});
         pr_default.close(11);
         dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
         if ( (pr_default.getStatus(11) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1EmpresaId = AV9EmpresaId;
         A280Motivo = "E25";
         A281MotivoGlosa = "Factura con error cálculos";
         A299MotivoOrigenDeRechazo = "C";
         /* Using cursor P005F14 */
         pr_default.execute(12, new Object[] {A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo, A1EmpresaId});
         pr_default.close(12);
         dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
         if ( (pr_default.getStatus(12) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1EmpresaId = AV9EmpresaId;
         A280Motivo = "E26";
         A281MotivoGlosa = "Diferencia con plazos";
         A299MotivoOrigenDeRechazo = "C";
         /* Using cursor P005F15 */
         pr_default.execute(13, new Object[] {A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo, A1EmpresaId});
         pr_default.close(13);
         dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
         if ( (pr_default.getStatus(13) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Fills the remaining codes E27 through E60 inclusive, which is 34 rows. All of them go
         // through cursor 14, re-executed with new values on each pass.
         AV8i = 27;
         while ( AV8i <= 60 )
         {
            A1EmpresaId = AV9EmpresaId;
            // Str formats the number right-aligned in a four-character field and Trim strips the
            // padding. For example, 27 becomes "  27", then "27", giving "E27", and 60 gives
            // "E60". Without Trim the code would carry leading spaces.
            A280Motivo = "E" + StringUtil.Trim( StringUtil.Str( AV8i, 4, 0));
            A281MotivoGlosa = "";
            A299MotivoOrigenDeRechazo = "C";
            /* Using cursor P005F16 */
            pr_default.execute(14, new Object[] {A280Motivo, A281MotivoGlosa, A299MotivoOrigenDeRechazo, A1EmpresaId});
            pr_default.close(14);
            dsDefault.SmartCacheProvider.SetUpdated("MotivosRechazo") ;
            if ( (pr_default.getStatus(14) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // The counter ends at 61, which a short holds easily.
            AV8i = (short)(AV8i+1);
         }
         // The commit happens only here, once, after all 48 inserts have been issued.
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under this procedure's name and closes cursors. It closes
      /// connections only when this instance created its own context, then calls exitApplication.
      /// </summary>
      public void cleanup( )
      {
         context.CommitDataStores("prcAltaMotivosRechazo");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Nothing is left open here, because executePrivate closes each cursor right after executing
      /// it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Loop counter for the numbered codes, running from 27 up to 61.
      /// </summary>
      private short AV8i ;
      /// <summary>
      /// Company id received from the caller and copied into A1EmpresaId before each insert.
      /// </summary>
      private long AV9EmpresaId ;
      /// <summary>
      /// Column buffer bound into the INSERT parameters. This and the buffers below are overwritten
      /// for every row.
      /// </summary>
      private long A1EmpresaId ;
      /// <summary>
      /// Message from the last insert: the GXM_noupdate text on status 1, and empty otherwise.
      /// </summary>
      private string Gx_emsg ;
      private string A280Motivo ;
      private string A281MotivoGlosa ;
      private string A299MotivoOrigenDeRechazo ;
      /// <summary>
      /// Provider over the fifteen cursors. The indices passed to execute, close and getStatus
      /// address positions in the helper's def array.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Supplies the SQL for the procedure's provider: fifteen parameterized INSERT statements into
   /// MotivosRechazo, all on the DEFAULT store.
   /// </summary>
   public class prcaltamotivosrechazo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Wraps each definition in an UpdateCursor because none of them returns rows. The array
      /// order is the cursor index used by executePrivate.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every helper instance in the
    /// process.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Builds the array only on first use, and later calls reuse it.
       if ( def == null )
       {
          // Definition 0 differs from the rest by writing '' for MotivoOrigenDeRechazo instead of
          // binding a parameter. Definitions 1 through 14 share identical SQL.
          def = new CursorDef[] {
              new CursorDef("P005F2", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, '', @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
             ,new CursorDef("P005F3", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, @MotivoOrigenDeRechazo, @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
             ,new CursorDef("P005F4", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, @MotivoOrigenDeRechazo, @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
             ,new CursorDef("P005F5", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, @MotivoOrigenDeRechazo, @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
             ,new CursorDef("P005F6", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, @MotivoOrigenDeRechazo, @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
             ,new CursorDef("P005F7", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, @MotivoOrigenDeRechazo, @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
             ,new CursorDef("P005F8", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, @MotivoOrigenDeRechazo, @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
             ,new CursorDef("P005F9", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, @MotivoOrigenDeRechazo, @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
             ,new CursorDef("P005F10", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, @MotivoOrigenDeRechazo, @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
             ,new CursorDef("P005F11", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, @MotivoOrigenDeRechazo, @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
             ,new CursorDef("P005F12", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, @MotivoOrigenDeRechazo, @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
             ,new CursorDef("P005F13", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, @MotivoOrigenDeRechazo, @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
             ,new CursorDef("P005F14", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, @MotivoOrigenDeRechazo, @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
             ,new CursorDef("P005F15", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, @MotivoOrigenDeRechazo, @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
             ,new CursorDef("P005F16", "INSERT INTO [MotivosRechazo]([Motivo], [MotivoGlosa], [MotivoOrigenDeRechazo], [EmpresaId]) VALUES(@Motivo, @MotivoGlosa, @MotivoOrigenDeRechazo, @EmpresaId)", GxErrorMask.GX_NOMASK, false, -1, "DEFAULT" , false )
          };
       }
    }

    /// <summary>
    /// No cursor here produces a result set, so the switch has no cases and buf is never filled.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
          }
    }

 }

}
