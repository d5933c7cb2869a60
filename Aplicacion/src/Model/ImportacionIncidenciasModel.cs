/*
 * Copies users, projects, incident types, clients and incidents from an Access file, read with the
 * Jet OLE DB provider, into the application's database. It does this by building SQL text and
 * sending it through OAS.Servicio.ProxiEjecutarSql. ImportData(string) stores the path and starts
 * a BackgroundWorker whose DoWork runs the parameterless ImportData. That method clears four
 * target tables, opens the shared static connection and calls the Insert methods in a fixed order
 * while reporting progress. Each Insert method reads one source table and turns every row into
 * statements, using getStringFromReader to produce SQL literals that are already quoted, or NULL.
 * Row failures are collected in ErrorList instead of stopping the run, and ProgressFinished is
 * raised when the worker completes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using CalreNix;
using System.ComponentModel;

namespace Aplicacion.Model
{
    public class ImportacionIncidenciasModel : BaseModel
    {
        #region Constantes

        private const string __DELETE_INCIDENCIAS = "delete from Incidencia";
        private const string __DELETE_PROYECTOS = "delete from Proyecto";
        private const string __DELETE_USERS = "delete from Users";
        private const string __DELETE_TIPO_INCIDENCIA = "delete from Tipo_incidencia";
        private const string __SELECT_USUARIS = "SELECT ID, Nom from Usuaris";
        private const string __SELECT_PROJECTES = "SELECT Codi, Descripcio, Tancat from Projectes";
        private const string __SELECT_TIPUS_INCIDENCIA = "SELECT Codi, Descripcio from Tipus_incidencies";
        private const string __SELECT_CLIENTS = "SELECT codi_client, rao_social, nom_client, cif, telefon1, telefon2, fax, e_mail, direccio, codi_postal, poblacio, provincia from clients";
        /// <summary>
        /// Reads only incidents whose client, type, project and user all exist in their source
        /// tables and that start after a fixed cutoff, ordered by start date. InsertIncidencias
        /// reads these columns by position, not by name.
        /// </summary>
        private const string __SELECT_INCIDENCIES = @"SELECT codi_client1, DataInici, Usuari, Projecte, Tipus_incidencia, Desplaçament,Incidencia, Solucio, TempsFacturat, HoraInici, TempsActivitat, DataFi, Kilometres, Dietes, Peatges
                from incidencies where codi_client1 in (select codi_client from clients) and tipus_incidencia in (select codi from tipus_incidencies) and Projecte in (select codi from projectes) 
                and usuari in (select id from usuaris) and datainici >#1/9/2007#
                order by DataInici";
        /// <summary>
        /// The templates are filled with string.Format. Most placeholders have no quotes because
        /// the values arrive already quoted, or as the bare word NULL, from getStringFromReader or
        /// the Insert methods.
        /// </summary>
        private const string __INSERT_USERS = "Insert into Users (Codigo, Username) values ({0}, '{1}')";
        private const string __INSERT_PROYECTOS = "Insert into Proyecto (Codigo, Descripcion, Cerrado) values ('{0}', '{1}', {2})";
        private const string __INSERT_TIPO_INCIDENCIA = "Insert into Tipo_incidencia (Codigo, Descripcion) values ('{0}', {1})";
        private const string __INSERT_PERSONAS = @"Insert into Personas (Codigo, Razon_social, cliente, nombre, identificacion, telefono_particular, telefono_trabajo, fax, email1) 
                                                values ({0}, {1}, 1, {2}, {3}, {4}, {5}, {6}, {7})";
        /// <summary>
        /// newid() lets the database generate each address key, so the source supplies none.
        /// </summary>
        private const string __INSERT_DIRECCION = "Insert into Personas_direcciones (Codigo, Codigo_persona, Direccion, Codigo_postal, Municipio, Provincia) values (newid(), {0}, {1}, {2}, {3}, {4})";
        private const string __INSERT_INCIDENCIA = @"INSERT INTO Incidencia (Fk_cliente, Fecha_inicio, Fecha_fin, Fk_usuario, Fk_proyecto, Fk_tipo_incidencia, Visita, Nota, Nota_interna, Tiempo_facturado,
                Tiempo_Actividad, Fecha_cierre, Kilometros, Dietas, Peajes,Importe)
                values ({0}, {1}, {1}, {2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14})";
        /// <summary>
        /// A client's addresses are deleted and inserted again on every import, while Personas rows
        /// are inserted or updated in place.
        /// </summary>
        private const string __DELETE_DIRECCION = "Delete from personas_direcciones where Codigo_persona = {0}";
        private const string __UPDATE_PERSONAS = @"Update Personas set Razon_social = {1}, cliente = 1, nombre = {2}, identificacion = {3}, telefono_particular = {4}, telefono_trabajo = {5}, fax = {6}, email1 = {7} where Codigo = {0}";

        #endregion

        #region Atributos

        /// <summary>
        /// Static, so every instance shares it. ImportData opens it before any Insert method runs,
        /// and its finally block closes it.
        /// </summary>
        private static OleDbConnection con;
        /// <summary>
        /// Set by ImportData(string) before the worker starts, then read on the worker thread by
        /// the parameterless ImportData.
        /// </summary>
        private string FilePath;

        /// <summary>
        /// Each failed step adds one message, and the loop that hit it moves on to the next row.
        /// The completion handler replaces this field with the list the worker returned.
        /// </summary>
        public List<string> ErrorList = new List<string>();

        #endregion

        #region Propiedades
        private BackgroundWorker _worker;
        /// <summary>
        /// Created on first access with progress reporting turned on, so the three handlers are
        /// attached only once however many imports use it.
        /// </summary>
        protected BackgroundWorker worker
        {
            get
            {
                if (_worker == null)
                {
                    _worker = new BackgroundWorker { WorkerReportsProgress = true };
                    _worker.DoWork += _worker_DoWork;
                    _worker.RunWorkerCompleted += _worker_RunWorkerCompleted;
                    _worker.ProgressChanged += _worker_ProgressChanged;
                }
                return _worker;
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Passes the percentage and the Spanish status text given to each ReportProgress call in
        /// ImportData on to ProgressChanged subscribers.
        /// </summary>
        void _worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressChanged(sender, e);
        }

        public event ProgressChangedEventHandler ProgressChanged;
        public event EventHandler ProgressFinished;

        /// <summary>
        /// Returns at once; results come later through ProgressChanged, ProgressFinished and
        /// ErrorList. If the worker is still busy, RunWorkerAsync throws, and the message goes into
        /// ErrorList instead of a second run starting.
        /// </summary>
        public void ImportData(string fileName)
        {
            try
            {
                FilePath = fileName;
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                ErrorList.Add(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Returns ErrorList: it holds "El fichero no existe" when the
        /// path does not exist, and otherwise one entry per failed delete, row or stage.
        /// </summary>
        public List<string> ImportData()
        {
            if (System.IO.File.Exists(FilePath))
            {
                try
                {
                    // Progress goes 1, 15, 30, 45, 60, 80 and 100, with one report before each
                    // stage.
                    worker.ReportProgress(1, "Eliminando información anterior");

                    try
                    {
                        // One try covers all four deletes, so a failure skips the deletes after it
                        // but the import still goes on. Incidencia is emptied before the tables
                        // that its Fk_ columns refer to.
                        OAS.Servicio.ProxiEjecutarSql(__DELETE_INCIDENCIAS);
                        OAS.Servicio.ProxiEjecutarSql(__DELETE_PROYECTOS);
                        OAS.Servicio.ProxiEjecutarSql(__DELETE_USERS);
                        OAS.Servicio.ProxiEjecutarSql(__DELETE_TIPO_INCIDENCIA);
                    }
                    catch (Exception ex)
                    {
                        ErrorList.Add("Error: " + ex.Message);
                    }

                    // Jet 4.0 connection on the chosen file, opened with Share Deny None so other
                    // users are not locked out.
                    con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;User ID=Admin;Data Source=" + FilePath
                        + @";Mode=Share Deny None;Extended Properties='';Jet OLEDB:System database='';Jet OLEDB:Registry Path='';Jet OLEDB:Engine Type=4;Jet OLEDB:Database Locking Mode=0;Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Global Bulk Transactions=1;Jet OLEDB:Create System Database=False;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;Jet OLEDB:SFP=False");
                    con.Open();
                    worker.ReportProgress(15, "Importando usuarios");
                    // Users, projects and types are imported before clients and incidents.
                    // InsertIncidencias then checks each client against the database before
                    // inserting its incident.
                    InsertUsuaris();
                    worker.ReportProgress(30, "Importando proyectos");
                    InsertProjectes();
                    worker.ReportProgress(45, "Importando tipos de incidencia");
                    InsertTipoIncidencia();
                    worker.ReportProgress(60, "Importando clientes");
                    InsertClientes();
                    worker.ReportProgress(80, "Importando incidencias");
                    InsertIncidencias();
                    worker.ReportProgress(100, "Proceso finalizado");
                }
                catch (Exception ex)
                {
                    ErrorList.Add("Error: " + ex.Message);
                }
                finally
                {
                    // Runs whether the stages succeed or throw. The state check skips closing a
                    // connection that never opened.
                    if (con != null && con.State == ConnectionState.Open)
                        con.Close();
                }
            }
            else
                ErrorList.Add("El fichero no existe");

            return ErrorList;
        }

        private void InsertUsuaris()
        {

            // Each row becomes its own ProxiEjecutarSql call while this reader stays open on con.
            OleDbCommand oCom = new OleDbCommand(__SELECT_USUARIS, con);

            OleDbDataReader oDr = oCom.ExecuteReader();
            // Insertamos los users
            while (oDr.Read())
            {
                try
                {
                    // The ID may come back as text or as a number. Text is quoted with each '
                    // doubled, so ab'c becomes 'ab''c'. A number such as 7 is written bare,
                    // because the Codigo placeholder has no quotes. A null name makes GetString
                    // throw, which turns that row into an ErrorList entry.
                    if (oDr.FieldCount > 1)
                    {
                        object id = oDr.GetValue(0);
                        string codigo = id is string ? string.Format("'{0}'", ((string)id).Replace("'", "''")) : id.ToString();
                        OAS.Servicio.ProxiEjecutarSql(string.Format(__INSERT_USERS, codigo, oDr.GetString(1).Replace("'", "''")));
                    }
                }
                catch (Exception ex)
                {
                    ErrorList.Add("Error: " + ex.Message);
                }
            }
        }

        private void InsertProjectes()
        {
            OleDbCommand oCom = new OleDbCommand(__SELECT_PROJECTES, con);
            OleDbDataReader oDr = oCom.ExecuteReader();
            // Insertamos los proyectos
            while (oDr.Read())
            {
                try
                {
                    if (oDr.FieldCount > 2)
                    {
                        string codigo = oDr.GetString(0).Replace("'", "''");
                        string desc = oDr.GetString(1).Replace("'", "''");
                        // A null Tancat counts as not closed and is written as 0; true is written
                        // as 1.
                        bool cerrado = !oDr.IsDBNull(2) ? oDr.GetBoolean(2) : false;
                        OAS.Servicio.ProxiEjecutarSql(string.Format(__INSERT_PROYECTOS, codigo, desc, cerrado ? 1 : 0));
                    }
                }
                catch (Exception ex)
                {
                    ErrorList.Add("Error: " + ex.Message);
                }
            }
        }

        private void InsertTipoIncidencia()
        {

            OleDbCommand oCom = new OleDbCommand(__SELECT_TIPUS_INCIDENCIA, con);
            OleDbDataReader oDr = oCom.ExecuteReader();
            // Insertamos los tipos de incidencia
            while (oDr.Read())
            {
                try
                {
                    if (oDr.FieldCount > 1)
                    {
                        string codigo = oDr.GetString(0).Replace("'", "''");
                        // A null description becomes the bare word NULL, which is why the template
                        // leaves {1} unquoted.
                        string desc = oDr.IsDBNull(1) ? "NULL" : string.Format("'{0}'", oDr.GetString(1).Replace("'", "''"));
                        OAS.Servicio.ProxiEjecutarSql(string.Format(__INSERT_TIPO_INCIDENCIA, codigo, desc));
                    }
                }
                catch (Exception ex)
                {
                    ErrorList.Add("Error: " + ex.Message);
                }
            }

        }

        private void InsertClientes()
        {

            OleDbCommand oCom = new OleDbCommand(__SELECT_CLIENTS, con);
            OleDbDataReader oDr = oCom.ExecuteReader();

            // Insertamos los clientes
            while (oDr.Read())
            {
                try
                {
                    if (oDr.FieldCount > 1)
                    {
                        // A row whose code does not parse as an int is skipped with no error
                        // entry. A code such as 0042 passes the check and is still written as the
                        // original text, unquoted.
                        string codigo = oDr.GetString(0);
                        int idClient;
                        if (int.TryParse(codigo, out idClient))
                        {

                            string razSocial = getStringFromReader(oDr, 1);
                            string nombre = getStringFromReader(oDr, 2);
                            string NIF = getStringFromReader(oDr, 3);
                            string tel1 = getStringFromReader(oDr, 4);
                            string tel2 = getStringFromReader(oDr, 5);
                            string fax = getStringFromReader(oDr, 6);
                            string email = getStringFromReader(oDr, 7);
                            string dir = getStringFromReader(oDr, 8);
                            string cp = getStringFromReader(oDr, 9);
                            string pob = getStringFromReader(oDr, 10);
                            string prov = getStringFromReader(oDr, 11);

                            // OAS.ExistePersona chooses insert or update for each client, so
                            // running the import again refreshes existing Personas rows instead of
                            // duplicating them.
                            if (!OAS.ExistePersona(codigo))
                                OAS.Servicio.ProxiEjecutarSql(string.Format(__INSERT_PERSONAS, codigo, razSocial, nombre, NIF, tel1, tel2, fax, email));
                            else
                                OAS.Servicio.ProxiEjecutarSql(string.Format(__UPDATE_PERSONAS, codigo, razSocial, nombre, NIF, tel1, tel2, fax, email));

                            // The address is replaced, not merged: the client's old rows are
                            // removed, then one new row is written.
                            OAS.Servicio.ProxiEjecutarSql(string.Format(__DELETE_DIRECCION, codigo));
                            OAS.Servicio.ProxiEjecutarSql(string.Format(__INSERT_DIRECCION, codigo, dir, cp, pob, prov));
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorList.Add("Error: " + ex.Message);
                }
            }

        }

        private void InsertIncidencias()
        {
            OleDbCommand oCom = new OleDbCommand(__SELECT_INCIDENCIES, con);
            OleDbDataReader oDr = oCom.ExecuteReader();

            // Insertamos las incidencias
            while (oDr.Read())
            {
                try
                {
                    if (oDr.FieldCount > 1)
                    {
                        string codigo = oDr.GetString(0);
                        int idClient;
                        // The same int check as in InsertClientes. After it, an incident is
                        // inserted only when its client already exists as a Cliente on the server.
                        // Clients that failed in InsertClientes therefore lose their incidents
                        // with no error entry.
                        if (int.TryParse(codigo, out idClient))
                        {

                            if (OAS.Servicio.ProxiExisteByIdGlobal(Globales.TipoObjeto.Cliente, new Globales.ObjGlobal(new Persona { Codigo = codigo })))
                            {
                                // Añadimos la incidencia
                                string fecha_inicio = getStringFromReader(oDr, 1);
                                string fecha_fin = getStringFromReader(oDr, 2);
                                // Positions 3 and 4 use the length-checked overload with four as
                                // both minimum and maximum. Text 12 becomes '0012', text 123456
                                // becomes '1234', and a non-text column becomes NULL.
                                string usuario = getStringFromReader(oDr, 3, 4, 4);
                                string proyecto = getStringFromReader(oDr, 4, 4, 4);
                                string tipo = getStringFromReader(oDr, 5);
                                // Text longer than 998 characters is cut to its first 998; shorter
                                // text is quoted normally.
                                string visita = getStringFromReader(oDr, 6, 998);
                                string nota = getStringFromReader(oDr, 7, 998);
                                string nota_interna = getStringFromReader(oDr, 8);
                                string facturable = getStringFromReader(oDr, 10);
                                string tiempo_activ = getStringFromReader(oDr, 11);
                                string fecha_fin2 = getStringFromReader(oDr, 12);
                                string kilometros = getStringFromReader(oDr, 13);
                                string dietas = getStringFromReader(oDr, 14); 
                                string peajes = "0";
                                // The literal includes quotes because getStringFromReader returns
                                // quoted text. For this value, peajes takes what was read into
                                // nota_interna, and facturable and nota_interna are then both set
                                // to 0.
                                if(proyecto== "'7005'") // Comercial
                                {
                                    peajes = nota_interna;
                                    facturable = "0";
                                    nota_interna = "0";
                                }

                                // The arguments fill placeholders {0} to {14} in order. The
                                // template uses {1} twice, for Fecha_inicio and Fecha_fin, so
                                // fifteen arguments supply sixteen values.
                                OAS.Servicio.ProxiEjecutarSql(string.Format(__INSERT_INCIDENCIA, codigo, fecha_inicio, fecha_fin, usuario, proyecto, tipo, visita, nota, nota_interna, facturable,
                                    tiempo_activ, fecha_fin2, kilometros, dietas, peajes));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorList.Add("Error: " + ex.Message);
                }
            }

        }

        /// <summary>
        /// Minimum length 0, so only truncation to maxLength can apply.
        /// </summary>
        private string getStringFromReader(OleDbDataReader reader, int order, int maxLength)
        {
            return getStringFromReader(reader, order, 0, maxLength);
        }

        /// <summary>
        /// Builds a SQL literal for a text column within length limits. Null or whitespace-only
        /// text gives NULL. Text over maxLength is cut, so abcdef with maxLength 4 gives 'abcd'.
        /// Text under minLength is padded on the left with zeros, so 7 with minLength 4 gives
        /// '0007'. Anything in range goes through the two-argument form. A non-text column always
        /// gives NULL here.
        /// </summary>
        private string getStringFromReader(OleDbDataReader reader, int order, int minLength, int maxLength)
        {
            string res = string.Empty;
            if (reader.GetFieldType(order) == typeof(string))
            {
                if (reader.IsDBNull(order))
                    return "NULL";

                res = reader.GetString(order);
                if (res.Trim() == string.Empty)
                    return "NULL";

                if (res.Length > maxLength)
                    return string.Format("'{0}'", res.Substring(0, maxLength).Replace("'", "''"));
                else if (res.Length < minLength)
                    return string.Format("'{0}'", res.PadLeft(minLength, '0').Replace("'", "''"));
                else
                    return getStringFromReader(reader, order);
            }
            else
                return "NULL";
        }

        /// <summary>
        /// Turns the column at position order into text that goes straight into SQL. Text, dates
        /// and times are quoted with ' doubled; numbers are bare; booleans become 0 or 1. Database
        /// nulls, empty text and types not listed here become NULL.
        /// </summary>
        private string getStringFromReader(OleDbDataReader reader, int order)
        {
            string res = string.Empty;
            Type tipo = reader.GetFieldType(order);
            if (tipo == typeof(string))
            {
                res = (reader.IsDBNull(order)) ? string.Empty : reader.GetString(order);
                if (!string.IsNullOrEmpty(res))
                    return string.Format("'{0}'", res.Replace("'", "''"));
                else
                    return "NULL";
            }
            else if (tipo == typeof(decimal))
            {
                // int, byte and short use ToString with the current culture. Decimal uses the
                // invariant culture, and the double branch replaces a comma with a point.
                res = (reader.IsDBNull(order)) ? string.Empty : reader.GetDecimal(order).ToString(System.Globalization.CultureInfo.InvariantCulture);
                if (!string.IsNullOrEmpty(res))
                    return string.Format("{0}", res);
                else
                    return "NULL";
            }
            else if (tipo == typeof(int))
            {
                res = (reader.IsDBNull(order)) ? string.Empty : reader.GetInt32(order).ToString();
                if (!string.IsNullOrEmpty(res))
                    return string.Format("{0}", res);
                else
                    return "NULL";
            }
            else if (tipo == typeof(DateTime))
            {
                if (reader.IsDBNull(order))
                    return "NULL";

                DateTime fecha = reader.GetDateTime(order);
                // Dates before the year 1900 become NULL. Other dates are quoted in the current
                // culture's default DateTime.ToString format.
                if (fecha.Year < 1900)
                    return "NULL";

                return string.Format("'{0}'", fecha.ToString());
            }
            else if (tipo == typeof(TimeSpan))
            {
                res = (reader.IsDBNull(order)) ? string.Empty : reader.GetTimeSpan(order).ToString();
                if (!string.IsNullOrEmpty(res))
                    return string.Format("'{0}'", res.Replace("'", "''"));
                else
                    return "NULL";
            }
            else if (tipo == typeof(bool))
            {
                // A null boolean is written as 0, never as NULL.
                bool? res2 = (reader.IsDBNull(order)) ? false : reader.GetBoolean(order);
                return (!res2.Value) ? "0" : "1";
            }
            else if (tipo == typeof(byte))
            {
                res = (reader.IsDBNull(order)) ? string.Empty : reader.GetByte(order).ToString();
                if (!string.IsNullOrEmpty(res))
                    return string.Format("{0}", res);
                else
                    return "NULL";
            }
            else if (tipo == typeof(double))
            {
                // Formats the value with the current culture, then changes any comma to a point,
                // so 3,5 becomes 3.5.
                res = (reader.IsDBNull(order)) ? string.Empty : reader.GetDouble(order).ToString();
                if (!string.IsNullOrEmpty(res))
                    return string.Format("{0}", res.Replace(",", "."));
                else
                    return "NULL";
            }
            else if (tipo == typeof(short))
            {
                res = (reader.IsDBNull(order)) ? string.Empty : reader.GetInt16(order).ToString();
                if (!string.IsNullOrEmpty(res))
                    return string.Format("{0}", res);
                else
                    return "NULL";
            }
            else
                return "NULL";
        }

        /// <summary>
        /// Returns the list instance the import fills, not a copy.
        /// </summary>
        public List<string> GetErrorsImportacio()
        {
            return ErrorList;
        }

        #endregion

        void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs the whole import on the worker thread and passes the error list to
            // RunWorkerCompleted through e.Result.
            e.Result = ImportData();
        }

        void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Takes the returned list, normally the same ErrorList instance, before raising
            // ProgressFinished, so listeners can read the errors as soon as that event fires.
            if (e.Result is List<string>)
                ErrorList = (List<string>)e.Result;

            // Disparamos evento para cerrar progress
            ProgressFinished(sender, new EventArgs());
        }
    }
}
