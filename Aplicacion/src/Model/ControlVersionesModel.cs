/*
 * Gathers pending incidents for the chosen projects and incident type, lets the user pick which
 * ones make up a version, and records them both in a Jet database file and through the service.
 * Calls run in this order: InitializeCollections loads the valid incident types; GetDataSource
 * validates the input, remembers the file path and fetches the rows; GetVersionFinal keeps the
 * rows with a checked incident and joins their notes; Update inserts those rows into the file
 * inside a transaction. That transaction is committed only when the service update of the same
 * rows reports success. Problems are reported through LiteralManager.LiteralList instead of being
 * thrown, except where noted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using CalreNix;
using Infragistics.Windows.Editors;
using System.Data.OleDb;
using Aplicacion.Resources.Controles.Dialogos;
using System.IO;
using Globales;
using System.ServiceModel;
using Aplicacion.Extensions;
using BelteFen;
using Newtonsoft.Json;
using System.Data;
using System.Data.Entity;
using Aplicacion.ViewModel;
using System.Data.SqlClient;

namespace Aplicacion.Model
{
    public class ControlVersionesModel : BaseModel
    {

        private List<Tipo_incidencia> _ListTipoIncidencia;

        /// <summary>
        /// Set by GetDataSource only after validation passes, and read by getConnectionString.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// The lazy getter never returns null. validateDatos checks the chosen type code against
        /// this list.
        /// </summary>
        public List<Tipo_incidencia> ListTipoIncidencia
        {
            get
            {
                if (_ListTipoIncidencia == null)
                    _ListTipoIncidencia = new List<Tipo_incidencia>();
                return _ListTipoIncidencia;
            }
            private set
            {
                _ListTipoIncidencia = value;
            }
        }

        #region DONDE LAS HABIA

        private List<V_IncidenciaControl> _DataSource;

        /// <summary>
        /// All rows fetched by GetDataSource; GetVersionFinal filters this list into DataSourceMDB.
        /// </summary>
        public List<V_IncidenciaControl> DataSource
        {
            get
            {
                if (_DataSource == null)
                    _DataSource = new List<V_IncidenciaControl>();
                return _DataSource;
            }
            private set
            {
                _DataSource = value;
            }
        }

        #endregion

        #region NUEVAS

        private List<V_IncidenciaControl> _DataSourceMDB;

        /// <summary>
        /// Rows chosen for the version. UpdateMDB writes them to the file and UpdateBBDD sends them
        /// to the service.
        /// </summary>
        public List<V_IncidenciaControl> DataSourceMDB
        {
            get
            {
                if (_DataSourceMDB == null)
                    _DataSourceMDB = new List<V_IncidenciaControl>();
                return _DataSourceMDB;
            }
            set
            {
                _DataSourceMDB = value;
            }
        }
        #endregion

        public void GetDataSource(List<string> proyectos, string incidencia, string file)
        {
            if (validateDatos(proyectos, incidencia, file))
            {
                FilePath = file;

                DataSource = fhw.Proxi.V_IncidenciasDescripciones_GetIncidenciasControl(proyectos, incidencia);


                // The proxy is closed right after the fetch, before the empty-result check.
                fhw.Close();

                // A null result only queues this error; the next read of DataSource then returns a
                // new empty list through its lazy getter.
                if (DataSource == null || DataSource.Count == 0)
                {
                    LiteralManager.LiteralList.AddError("No existen incidencias pendientes");
                }
            }
        }

        private bool validateDatos(List<string> proyectos, string incidencia, string file)
        {
            if (proyectos == null || proyectos.Count == 0)
            {
                LiteralManager.LiteralList.AddError("Indique al menos un proyecto");
            }
            // The type must match a code loaded by InitializeCollections. If that was never called
            // the list is empty, so every type is rejected.
            if (string.IsNullOrEmpty(incidencia) || ListTipoIncidencia.All(x => x.Codigo != incidencia))
            {
                LiteralManager.LiteralList.AddError("Indique un tipo de incidencia válido");
            }
            // Only checks that the file exists; its contents are not examined here.
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                LiteralManager.LiteralList.AddError("Indique fichero mdb válido");
            }
            return !LiteralManager.HasErrors();


        }

        public void InitializeCollections()
        {
            // Clearing first also empties any list a caller took from an earlier read, because the
            // property is then pointed at a new list.
            ListTipoIncidencia.Clear();
            ListTipoIncidencia = fhw.ProxiGetAllGlobal(Globales.TipoObjeto.Versions).DeSerializa<List<Tipo_incidencia>>();
        }

        #region VERSION FINAL

        public void GetVersionFinal()
        {
            DataSourceMDB.Clear();
            // Rows with no checked incident are dropped entirely.
            DataSourceMDB = DataSource.Where(x => x.ListIncidencias.Any(y => y.IsChecked)).ToList();
            foreach (var team in DataSourceMDB)
            {
                // Joins the checked notes with a newline, so notes A and B give A, NewLine, B.
                // Aggregate has no seed, but it does not throw here because each kept row has at
                // least one checked incident.
                team.Nota = team.ListIncidencias.Where(x => x.IsChecked).Select(y => y.Nota).Aggregate((i, j) => i + Environment.NewLine + j);
            }
            // Queued after the loop, so an empty selection leaves DataSourceMDB empty and Update
            // would insert nothing.
            if (DataSourceMDB.Count == 0)
            {
                LiteralManager.LiteralList.AddError("Debe seleccionar al menos una incidencia");
            }
        }
        #endregion

        #region VERSION BBDD

        /// <summary>
        /// OleDb binds ? placeholders by position, so UpdateMDB must add its parameters in this
        /// column order; their names are not used for matching.
        /// </summary>
        private const string __SQL_INSERT = "Insert into Control_versions (Aplicacio, Data, Descripcio) values (?, ?, ?) ";

        /// <summary>
        /// Builds a Jet 4.0 OLE DB connection string with FilePath concatenated as is as the data
        /// source.
        /// </summary>
        private string getConnectionString()
        {
            return("Provider=Microsoft.Jet.OLEDB.4.0;User ID=Admin;Data Source=" + this.FilePath + ";" +
                              "Mode=Share Deny None;Extended Properties='';Jet OLEDB:System database='';" +
                              "Jet OLEDB:Registry Path='';Jet OLEDB:Engine Type=4;Jet OLEDB:Database Locking Mode=0;" +
                              "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Global Bulk Transactions=1;" +
                              "Jet OLEDB:Create System Database=False;Jet OLEDB:Encrypt Database=False;" +
                              "Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;" +
                              "Jet OLEDB:SFP=False");
        }

        /// <summary>
        /// Uses the connection and transaction the caller passes in and neither opens, commits nor
        /// rolls back. Rows are inserted in ascending Fecha order.
        /// </summary>
        public void UpdateMDB(OleDbConnection con, OleDbCommand cmd, OleDbTransaction trans)
        {
            cmd.Connection = con;
            cmd.Transaction = trans;
            cmd.CommandText = __SQL_INSERT;
            foreach (V_IncidenciaControl c in DataSourceMDB.OrderBy(x => x.Fecha))
            {
                // The same command object is reused for every row, so the previous row's
                // parameters are cleared before new ones are added.
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@Aplicacio", OleDbType.VarChar).Value = c.Proyecto;
                cmd.Parameters.Add("@Data", OleDbType.Date).Value = c.Fecha;
                cmd.Parameters.Add("@Descripcio", OleDbType.VarChar).Value = c.Nota;
                var result = cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Closes the proxy after the call and returns the service result unchanged; Update decides
        /// on commit from its Estado.
        /// </summary>
        private ClsEstado<Incidencia> UpdateBBDD()
        {

            var result = fhw.Proxi.Incidencias_UpdateIncidenciasControl(this.DataSourceMDB);
            fhw.Close();

            return result;
        }

        /// <summary>
        /// File inserts run first and stay inside the transaction. A failed service result
        /// therefore never reaches Commit, and an insert that throws skips the service call and
        /// goes to the rollback below.
        /// </summary>
        public void Update()
        {

            using (OleDbConnection oleDbCon = new OleDbConnection(getConnectionString()))
            {
                OleDbCommand oleDbCmd = new OleDbCommand();
                OleDbTransaction oleDbTrans = null;
                
                oleDbCmd.Connection = oleDbCon;
            
                try
                {
                    oleDbCon.Open();


                    oleDbTrans = oleDbCon.BeginTransaction(IsolationLevel.ReadCommitted);



                    UpdateMDB(oleDbCon, oleDbCmd, oleDbTrans);



                    ClsEstado<Incidencia> result = UpdateBBDD();
                    if (result.Estado)
                    {
                        oleDbTrans.Commit();
                    }
                    else
                    {
                        LiteralManager.LiteralList.AddError("Ha habido un error al actualizar la versión: " + result.Mensaje);
                    }
                }
                catch (Exception ex)
                {
                    // Adds the inner exception's message when there is one, as outer - inner.
                    string mens = (ex.InnerException != null) ? ex.Message + " - " + ex.InnerException.Message : ex.Message;

                    LiteralManager.LiteralList.AddError("Ha habido un error al actualizar la versión: " + mens);
                        try
                        {
                            // oleDbTrans is still null if Open or BeginTransaction failed. Errors
                            // from Rollback are swallowed so the first message is the one kept.
                            if (oleDbTrans != null)
                            {
                                oleDbTrans.Rollback();
                            }
                        }
                        catch { }
                }
            }
        }

        #endregion



        /// <summary>
        /// Closes the proxy only if it is still open, since GetDataSource and UpdateBBDD close it
        /// themselves.
        /// </summary>
        public void OnClose()
        {
            if (ListTipoIncidencia != null)
                ListTipoIncidencia.Clear();
            if (fhw.Proxi.State == CommunicationState.Opened) fhw.Close();
        }

    }
}
