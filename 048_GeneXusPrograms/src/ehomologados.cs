/*
 * Runs a procedure that it loads by name at runtime, handing it the shared context and one string
 * that goes in and comes back out. The parameterless constructor creates and owns a context, while
 * the other borrows the caller's, and IsMain records which case applies so cleanup knows whether
 * to close connections. Callers run initialize before executePrivate, and executePrivate finishes
 * with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public class ehomologados : GXProcedure
    {
        /// <summary>
        /// Owns a fresh context, so IsMain is true and cleanup will close its connections.
        /// </summary>
        public ehomologados()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsFinanzas = context.GetDataStore("Finanzas");
            dsUserCore = context.GetDataStore("UserCore");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
        }

        /// <summary>
        /// Borrows the caller's context; IsMain stays false so the caller's connections are left
        /// open.
        /// </summary>
        public ehomologados(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsFinanzas = context.GetDataStore("Finanzas");
            dsUserCore = context.GetDataStore("UserCore");
            dsDefault = context.GetDataStore("Default");
        }

        public void execute(ref string aP0_tbFabrikat)
        {
            AV2tbFabrikat = aP0_tbFabrikat;
            initialize();
            executePrivate();
            aP0_tbFabrikat = AV2tbFabrikat;
        }

        public string executeUdp()
        {
            execute(ref aP0_tbFabrikat);
            return AV2tbFabrikat;
        }

        public void executeSubmit(ref string aP0_tbFabrikat)
        {
            ehomologados objehomologados = new ehomologados();
            objehomologados.AV2tbFabrikat = aP0_tbFabrikat;
            objehomologados.context.SetSubmitInitialConfig(context);
            objehomologados.initialize();
            // The new instance is passed as state, so the work uses that copy's field and context.
            Submit(executePrivateCatch, objehomologados);
            aP0_tbFabrikat = AV2tbFabrikat;
        }

        private void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((ehomologados)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                // Logs the failure and rethrows, so the caller still sees the exception.
                GXUtil.SaveToEventLog("Design", e);
                throw;
            }
        }

        private void executePrivate()
        {
            args = new object[] { AV2tbFabrikat };
            ClassLoader.Execute("aehomologados", "GeneXus.Programs", "aehomologados", new object[] { context }, "execute", args);
            // The value is copied back only when args is non-null and holds exactly one element.
            if ((args != null) && (args.Length == 1))
            {
                AV2tbFabrikat = (string)args[0];
            }
            // Cleanup is skipped if the loaded procedure throws.
            cleanup();
        }

        public override void cleanup()
        {
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
        }

        protected void CloseOpenCursors()
        {
        }

        public override void initialize()
        {
            // Clears any earlier error code before each run.
            context.Gx_err = 0;
        }

        private string AV2tbFabrikat;
        private IGxDataStore dsFinanzas;
        private IGxDataStore dsUserCore;
        private IGxDataStore dsDefault;
        private string aP0_tbFabrikat;
        private object[] args;
    }
}
