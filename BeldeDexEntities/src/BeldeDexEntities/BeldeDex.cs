/*
 * Handles a SQL Server catalog of users, per-application user rows and company links through an
 * Entity Framework context, and manages SQL Server databases through the master database.
 * SetServer has to run first. It fills the shared Variables object with the login, the master
 * connection string and the entity connection string, and every other method reads these. The user
 * methods query MelnolixEntities for users, their application rows and company links. The master
 * methods run raw SQL to create, list, upgrade, back up, restore, attach, disconnect and drop
 * databases. Many methods report success, messages and results through ClsEstado objects instead
 * of throwing, while TornaDataSetConsulta and EjecutaSqlMaster let exceptions through to their
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.IO;
using System.Linq;
using Globales;
using System.Data;
using System.Data.SqlClient;
using Globales;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Globales.Helpers;
using CalreNix;


namespace BeldeDexEntities
{
    /// <summary>
    /// Keeps no connection open between calls: each method builds its own context or SqlConnection
    /// from the strings stored in Variables.
    /// </summary>
    public class BeldeDex
    {


        /// <summary>
        /// Shared connection settings. SetLogin and GetUsuarioCompleto clear Server, UserDB and
        /// Pass when no user is found, but they leave the two connection strings already built by
        /// SetServer unchanged, so later calls still connect.
        /// </summary>
        public VariablesServicio Variables = new VariablesServicio();

        #region Constructores

        public BeldeDex()
        { }

        /// <summary>
        /// Uses the caller's settings object, so connection strings prepared elsewhere are reused
        /// without calling SetServer again.
        /// </summary>
        public BeldeDex(VariablesServicio aux)
        {
            Variables = aux;
        }

        #endregion

        #region ConnectionString

        /// <summary>
        /// Builds both connection strings from a fixed SQL login and the given server name, stores
        /// them in Variables and returns Variables. The entity string wraps a provider string for
        /// the BeldeDex catalog together with the model's csdl, ssdl and msl resources, which
        /// MelnolixEntities needs to map entities to tables.
        /// </summary>
        public VariablesServicio SetServer(string IDServidor)
        {
            Variables.UserDB = "cdduet";
            Variables.Pass = "<db-password>";
            Variables.Server = IDServidor;
            // CREATE, ALTER, BACKUP, RESTORE and the query helpers all use this master string.
            Variables.CadenaConexioMaster = "Server=" + Variables.Server + ";User Id=" + Variables.UserDB + ";Pwd=" + Variables.Pass + ";Database=master";

            string providerConnectionString = new SqlConnectionStringBuilder
            {
                DataSource = Variables.Server,
                InitialCatalog = "BeldeDex",
                IntegratedSecurity = false,
                UserID = Variables.UserDB,
                Password = Variables.Pass
            }.ToString();

            EntityConnectionStringBuilder connectionString = new EntityConnectionStringBuilder
            {
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = providerConnectionString,
                Metadata = @"res://*/BeldeDexModel.csdl|" + @"res://*/BeldeDexModel.ssdl|" + @"res://*/BeldeDexModel.msl"
            };

            // Every method that creates a MelnolixEntities context reads this string.
            Variables.CadenaConexioBeldeDex = connectionString.ToString();
            return Variables;
        }

        #endregion

        #region Usuarios

        /// <summary>
        /// Returns the user for a login, or null. A fixed built-in account is accepted without a
        /// database call and gets both Administrador and Supervisor. Any other login is matched on
        /// Id_usuario and on a stored Password equal to the EncodeTo64 form of the given password.
        /// Group accounts are refused. For a normal user, the rows for nombreAplicacion are
        /// attached and their flags copied onto the user. IDServidor is not read here, because the
        /// server comes from Variables.
        /// </summary>
        public Usuario SetLogin(string IDServidor, string IDUsuari, string IDPassword, string nombreAplicacion)
        {
            try
            {
                if (IDUsuari == "cdduet" && IDPassword == "<db-password>")
                {
                    Usuario us = new Usuario();
                    us.Id_usuario = "cdduet";
                    us.Password = "<db-password>";
                    us.Administrador = true;
                    us.Supervisor = true;
                    return us;
                }
                else
                {
                    // With lazy loading on, the navigation properties of the returned user load
                    // later through this context, which stays undisposed.
                    MelnolixEntities bd = new MelnolixEntities(Variables.CadenaConexioBeldeDex);
                    var encryptPass = Encrypter.EncodeTo64(IDPassword);
                    bd.ContextOptions.LazyLoadingEnabled = true;
                    // Include loads the whole chain, user to App_Usuarios to App_Empresas to
                    // App_Us_Empresas, in the same query.
                    var query = bd.Usuarios.Include("App_Usuarios.App_Empresas.App_Us_Empresas").Where(Us => Us.Id_usuario == IDUsuari && Us.Password == encryptPass);

                    // Count and First each run a query. If several rows match, the first one
                    // returned is used.
                    if (query.Count() > 0)
                    {
                        var usuari = query.First();
                        if (usuari.Es_grupo)
                        {
                            //Si es una grup no permitiremos el acceso porque no tenemos su password correcto.
                            return null;
                        }
                        else
                        {

                            // A second query that keeps only this application's rows, with their
                            // companies. The Include above loads rows for every application.
                            var query_usapp = bd.App_Usuarios.Include("App_Empresas.App_Us_Empresas").Where(x => x.Aplicacion == nombreAplicacion && x.Id_usuario == usuari.Id_usuario);
                            if(query_usapp != null)
                            {
                                // Each row overwrites the three flags, so when the same user and
                                // application have several rows, the last row read decides them.
                                // With no rows, the user's own flag values stay as they are.
                                foreach (var item in query_usapp)
                                {
                                    usuari.App_Usuarios.Add(item);
                                    usuari.Administrador = item.Administrador;
                                    usuari.Supervisor = item.Supervisor;
                                    usuari.Usuario_visita = item.Usuario_visita;
                                }
                            }
                             

                            return usuari;
                        }
                    }

                    // Reached when no user matches the id and encoded password.
                    Variables.Server = "";
                    Variables.UserDB = "";
                    Variables.Pass = "";
                    return null;
                }
            }
            catch (Exception e)
            {
                // Any exception passes the current settings to BBDDMelnolix and calls
                // ActualizarBDMelnolix. The login still returns null, so the caller sees a failed
                // login in that case too.
                BBDDMelnolix BB = new BBDDMelnolix(Variables);
                BB.ActualizarBDMelnolix();

                return null;
            }
        }

        /// <summary>
        /// True when the user has an App_Usuarios row for the application that is joined through
        /// Id_App_Usuario to an App_Empresas row with the given company code. For example, user U1,
        /// application A and code 01 give true only if both rows exist and are linked. The join and
        /// Any run as one server query.
        /// </summary>
        public bool UsuarioAccesoEmpresa(string idUsuario, string codigoEmpresa, string aplicacion)
        {
            var context = new MelnolixEntities(Variables.CadenaConexioBeldeDex);
            ObjectSet<App_Usuario> usuuaris = context.App_Usuarios;
            ObjectSet<App_Empresa> empresas = context.App_Empresas;

            bool existe = usuuaris.Join(empresas, us => us.Id_App_Usuario, emp => emp.Id_App_Usuario, (us, emp) => new { us, emp }).Any(z => z.us.Id_usuario == idUsuario && z.us.Aplicacion == aplicacion && z.emp.Codigo_empresa == codigoEmpresa);

            return existe;
        }

        /// <summary>
        /// Same checks as SetLogin, but the result is wrapped in an ObjGlobal. Estado gives the
        /// outcome, and Serializa receives the user found, or an empty Usuario when nothing matches
        /// or an error occurs. A group account returns Estado false without calling Serializa, and
        /// no application rows are merged here.
        /// </summary>
        public ObjGlobal ValidaLoginBeldeDex(Usuario us)
        {
            var objGlobal = new ObjGlobal();

            MelnolixEntities bd = new MelnolixEntities(Variables.CadenaConexioBeldeDex);
            try
            {
                // A null us throws inside the try and ends in the catch, which returns Estado
                // false.
                if (us.Id_usuario == "cdduet" && us.Password == "<db-password>")
                {
                    Usuario usuari = new Usuario();
                    usuari.Id_usuario = "cdduet";
                    usuari.Password = "<db-password>";
                    usuari.Administrador = true;
                    usuari.Supervisor = true;

                    objGlobal.Estado = true;
                    objGlobal.Serializa(usuari);
                }
                else
                {
                    var encryptPass = Encrypter.EncodeTo64(us.Password);
                    bd.ContextOptions.LazyLoadingEnabled = true;
                    var query = bd.Usuarios.Include("App_Usuarios.App_Empresas.App_Us_Empresas").Where(Us => Us.Id_usuario == us.Id_usuario && Us.Password == encryptPass);
                    if (query.Count() > 0)
                    {
                        var usuari = query.First();
                        if (usuari.Es_grupo == true)
                        {
                            objGlobal.Estado = false;
                            return objGlobal;
                        }
                        else
                        {
                            objGlobal.Estado = true;
                            objGlobal.Serializa(usuari);
                        }


                    }
                    else
                    {
                        objGlobal.Estado = false;
                        objGlobal.Serializa(new Usuario());
                    }
                }
            }
            catch (Exception e)
            {
                objGlobal.Estado = false;
                objGlobal.Serializa(new Usuario());
            }

            return objGlobal;
        }


        /// <summary>
        /// Stores the EncodeTo64 form of the new password, resets Inicio_password to the current
        /// time and saves. Returns false when ExisteixUsuaris says the user does not exist or when
        /// SaveChanges throws.
        /// </summary>
        public bool CambiaPassword(string Id, string NouPassword)
        {

            if (ExisteixUsuaris(Id))
            {
                using (MelnolixEntities bd = new MelnolixEntities(Variables.CadenaConexioBeldeDex))
                {

                    var query = bd.Usuarios.Where(obj => obj.Id_usuario == Id);
                    if (query.Count() > 0)
                    {
                        var encryptPass = Encrypter.EncodeTo64(NouPassword);
                        // First runs twice, but the context returns the same tracked instance both
                        // times, so both changes reach SaveChanges.
                        query.First().Password = encryptPass;
                        query.First().Inicio_password = DateTime.Now;
                    }
                    try
                    {
                        bd.SaveChanges();
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            return false;
        }

        #endregion Usuarios

        #region master

        /// <summary>
        /// Wraps a name in brackets and doubles any closing bracket, so the name stays one SQL
        /// Server identifier: a]b becomes [a]]b]. A null name gives [].
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted literal: it's becomes it''s.
        /// Callers add the surrounding quotes themselves.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Creates a database with server defaults through master. A failure is caught and put in
        /// Mensaje without setting Estado to true. The finally block closes the connection in
        /// either case.
        /// </summary>
        public ClsEstado<string> CrearBaseDatos(string nomBD)
        {
            var clsEstado = new ClsEstado<string>();
            var connection = new SqlConnection(Variables.CadenaConexioMaster);
            SqlCommand command = new SqlCommand("CREATE DATABASE " + QuoteName(nomBD), connection);
            try
            {
                connection.Open();
                command.ExecuteNonQuery();
                clsEstado.Estado = true;
                clsEstado.Mensaje = "Base de datos creada correctamente";
            }
            catch (Exception ex)
            {
                clsEstado.Mensaje = "Error: " + ex.Message;
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
            return clsEstado;
        }

        /// <summary>
        /// Lists databases whose name starts with NomAplicacio as companies visible to idUsuario.
        /// It reads the server version to choose a compatibility level and raises any database
        /// below it. It then reads each database's Parametros row for display name, description and
        /// update date, and filters by UsuarioAccesoEmpresa. The list goes in Tag with Estado true.
        /// Any exception is logged and stored in excepcion with Estado false, and the companies
        /// gathered before it are not returned.
        /// </summary>
        public ClsEstado<List<ClsEmpresa>> TornaEmpreses(string idUsuario, string NomAplicacio)
        {
            ClsEstado<List<ClsEmpresa>> clsEstado = new ClsEstado<List<ClsEmpresa>>();
            List<ClsEmpresa> LlistaEmpreses = new List<ClsEmpresa>();
            SqlConnection cnn = new SqlConnection();
            try
            {
                var modeDB = "";
                // Runs on master through TornaDataSetConsulta, which rethrows, so a failure here
                // goes straight to the catch blocks below.
                var dsVersion = TornaDataSetConsulta("SELECT SERVERPROPERTY('ProductVersion') AS ProductVersion, SERVERPROPERTY('ProductLevel') AS ProductLevel, SERVERPROPERTY('Edition') AS Edition");
                if (dsVersion.Tables[0].Rows.Count > 0)
                {
                    // The switch maps the value Left(2) returns, "12" to "16", to compatibility
                    // levels 120 to 160. Any other value leaves modeDB empty, and then no database
                    // is altered.
                    switch (dsVersion.Tables[0].Rows[0]["ProductVersion"].ToString().Left(2))
                    {
                        case "12":
                            modeDB = "120";
                            break;
                        case "13":
                            modeDB = "130";
                            break;
                        case "14":
                            modeDB = "140";
                            break;
                        case "15":
                            modeDB = "150";
                            break;
                        case "16":
                            modeDB = "160";
                            break;
                    }
                }


                cnn.ConnectionString = Variables.CadenaConexioMaster;
                cnn.Open();

                ClsEmpresa objEmpresa = null;
                SqlCommand cmd = null;

                SqlDataReader rdd = null;
                // Selects database names starting with the application name, in name order.
                // compatibility_level decides whether the database needs an upgrade.
                cmd = new SqlCommand("SELECT name, compatibility_level FROM sys.databases WHERE name LIKE '" + QuoteLiteral(NomAplicacio) + "%' ORDER BY name");
                // Writes the command text to the log before it runs.
                new Logger().LogError($"TornaEmpreses. Command: {cmd.CommandText}");
                // 3600 seconds, one hour.
                cmd.CommandTimeout = 3600;

                cmd.CommandType = CommandType.Text;
                cmd.Connection = cnn;
                rdd = cmd.ExecuteReader(CommandBehavior.Default);
                while (rdd.Read())
                {
                    // Example: with modeDB "150" and a database at 130, 130 < 150, so the database
                    // is altered to 150. A database already at or above that level is left alone.
                    // A second connection is opened because the open reader keeps the first one
                    // busy.
                    if (modeDB != "" && rdd["compatibility_level"].ToInt() < modeDB.ToInt())
                    {

                        SqlConnection cnnUPD = new SqlConnection();
                        cnnUPD.ConnectionString = Variables.CadenaConexioMaster;
                        cnnUPD.Open();

                        SqlCommand cmdUPD = new SqlCommand("ALTER DATABASE " + QuoteName(rdd["name"].ToString()) + "  SET COMPATIBILITY_LEVEL = " + modeDB, cnnUPD);
                        var execute = cmdUPD.ExecuteNonQuery();

                        cmdUPD.Dispose();
                        cnnUPD.Close();
                        cnnUPD = null;
                    }

                    // Reads the Parametros table inside that database. If the query fails,
                    // TornaDataSetConsulta rethrows and the whole listing ends in the catch.
                    var dsDatos = TornaDataSetConsulta("SELECT Sel_empresa_nombre," +
                        "sel_empresa_descripcion, Fecha_act_bd FROM " + QuoteName(rdd["name"].ToString()) + ".dbo.Parametros");

                    objEmpresa = new ClsEmpresa();
                    // codi comes from Funciones.Right over the name with 2. It is the value passed
                    // to UsuarioAccesoEmpresa as the company code.
                    objEmpresa.codi = Funciones.Right((string)rdd["name"], 2);
                    objEmpresa.Nom = (string)rdd["name"];
                    // Name and description start as the database name and are replaced below only
                    // by non-empty Parametros values.
                    objEmpresa.SelEmpresaNombre = (string)rdd["name"];
                    objEmpresa.SelEmpresaDescripcion = (string)rdd["name"];
                    if (dsDatos != null && dsDatos.Tables.Count > 0 && dsDatos.Tables[0].Rows.Count > 0)
                    {
                        if (dsDatos.Tables[0].Rows[0]["Sel_empresa_nombre"].ToString() != string.Empty)
                        {
                            objEmpresa.SelEmpresaNombre = dsDatos.Tables[0].Rows[0]["Sel_empresa_nombre"].ToString();
                        }
                        if (dsDatos.Tables[0].Rows[0]["Sel_empresa_descripcion"].ToString() != string.Empty)
                        {
                            objEmpresa.SelEmpresaDescripcion = dsDatos.Tables[0].Rows[0]["Sel_empresa_descripcion"].ToString();
                        }

                        // Fecha_act_bd is set only when the column holds a DateTime. NULL leaves
                        // it unset.
                        if (dsDatos.Tables[0].Rows[0]["Fecha_act_bd"] != DBNull.Value && dsDatos.Tables[0].Rows[0]["Fecha_act_bd"] is DateTime)
                        {
                            objEmpresa.Fecha_act_bd = (DateTime)dsDatos.Tables[0].Rows[0]["Fecha_act_bd"];
                        }
                    }

                    // An empty user or the built-in account sees every matching database without a
                    // check. Other users need an application and company link, which costs one
                    // query per database.
                    if (string.IsNullOrEmpty(idUsuario) || idUsuario == "cdduet")
                    {
                        LlistaEmpreses.Add(objEmpresa);
                    }
                    else
                    {
                        if (UsuarioAccesoEmpresa(idUsuario, objEmpresa.codi, NomAplicacio))
                        {
                            LlistaEmpreses.Add(objEmpresa);
                        }
                    }
                    // TornaDataSetConsulta either returns a DataSet or throws, so dsDatos is never
                    // null here.
                    dsDatos.Dispose();
                    dsDatos = null;
                    objEmpresa = null;
                }
                rdd.Close();
                rdd.Dispose();
                rdd = null;
                cmd.Dispose();
                cnn.Close();
                cnn = null;
                clsEstado.Tag = LlistaEmpreses;
                clsEstado.Estado = true;
            }
            catch (SqlException e)
            {
                clsEstado.excepcion = e;
                clsEstado.Estado = false;
                new Logger().LogError($"TornaEmpreses. SqlException: {(e.InnerException != null ? e.Message + " " + e.InnerException.Message : e.Message)}");

            }
            catch (Exception e)
            {
                new Logger().LogError($"TornaEmpreses. Exception: {(e.InnerException != null ? e.Message + " " + e.InnerException.Message : e.Message)}");

                clsEstado.Estado = false;
                clsEstado.excepcion = e;
            }
            finally
            {
                // On success cnn is already null, so this only closes the master connection after
                // an exception.
                if (cnn != null)
                    if (cnn.State == ConnectionState.Open)
                        cnn.Close();
            }
            return clsEstado;
        }

        /// <summary>
        /// Runs a query on master and returns the first result as a DataTable named Tabla, or null
        /// after any error. Fill opens and closes the connection itself when it finds it closed.
        /// </summary>
        public DataTable TornaDataTableConsulta(string Sql)
        {
            DataTable dt;
            try
            {
                SqlConnection cnn = new SqlConnection();
                cnn.ConnectionString = Variables.CadenaConexioMaster;
                SqlDataAdapter dataAdapter = new SqlDataAdapter(Sql, cnn);
                dataAdapter.Fill(dt = new DataTable("Tabla"));
                cnn.Close();
                cnn = null;
            }
            catch (SqlException e)
            {
                dt = null;
            }
            catch (Exception e)
            {
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// Like TornaDataTableConsulta, but every result set becomes a table of the DataSet and
        /// exceptions reach the caller. TornaEmpreses depends on this to stop the listing.
        /// </summary>
        public DataSet TornaDataSetConsulta(string Sql)
        {
            DataSet dt = new DataSet();

            try
            {
                SqlConnection cnn = new SqlConnection();
                cnn.ConnectionString = Variables.CadenaConexioMaster;
                SqlDataAdapter dataAdapter = new SqlDataAdapter(Sql, cnn);

                dataAdapter.Fill(dt);
                dataAdapter.Dispose();
                cnn.Close();
                cnn.Dispose();
                cnn = null;

            }
            catch (SqlException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;

            }

            return dt;
        }

        /// <summary>
        /// Runs a statement on master with a 300-second timeout and returns the count from
        /// ExecuteNonQuery. The count is -1 for statements that change no rows through INSERT,
        /// UPDATE or DELETE, such as DDL, BACKUP or RESTORE, and CierreConexiones and CrearEmpresa
        /// test for that value.
        /// </summary>
        public int EjecutaSqlMaster(string sql)
        {
            var connection = new SqlConnection(Variables.CadenaConexioMaster);
            try
            {
                var command = connection.CreateCommand();
                command.CommandTimeout = 300;
                command.CommandText = sql;
                connection.Open();
                var res = command.ExecuteNonQuery();
                connection.Close();
                connection.Dispose();
                connection = null;
                return res;

            }
            catch (SqlException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // After a normal return connection is null, so this only closes it after an
                // exception.
                if (connection != null)
                    if (connection.State == ConnectionState.Open)
                        connection.Close();
            }
        }
        #endregion master

        #region Get
        /// <summary>
        /// Returns every user along with the Include chain. With lazy loading off, only those
        /// relations are present. The query runs when the result is enumerated, through this
        /// undisposed context.
        /// </summary>
        public IEnumerable<Usuario> GetUsuarios()
        {
            MelnolixEntities db = new MelnolixEntities(Variables.CadenaConexioBeldeDex);
            db.ContextOptions.LazyLoadingEnabled = false;
            return db.Usuarios.Include("App_Usuarios.App_Empresas.App_Us_Empresas").Select(us => us).AsEnumerable();
        }

        public Usuario GetUsuario(string usuario)
        {
            MelnolixEntities db = new MelnolixEntities(Variables.CadenaConexioBeldeDex);
            db.ContextOptions.LazyLoadingEnabled = false;
            // First throws when no user has this id, whereas GetUsuarioCompleto returns null.
            return db.Usuarios.Include("App_Usuarios.App_Empresas.App_Us_Empresas").Where(Us => Us.Id_usuario == usuario).First();

        }

        /// <summary>
        /// Returns the user's row for one application with its companies and their user links, or
        /// null. Count and First each run a query.
        /// </summary>
        public App_Usuario GetApp_Usuario(string usuario, string aplicacion)
        {
            MelnolixEntities db = new MelnolixEntities(Variables.CadenaConexioBeldeDex);
            db.ContextOptions.LazyLoadingEnabled = false;
            var query = db.App_Usuarios.Include("App_Empresas.App_Us_Empresas").Where(Us => Us.Id_usuario == usuario && Us.Aplicacion == aplicacion);
            if (query.Count() > 0)
            {
                return query.First();
            }
            else
            {

                return null;
            }

        }

        /// <summary>
        /// Same load as GetUsuario, but returns null when the user is missing and then clears
        /// server and login in Variables. aplicacion is not used in the query.
        /// </summary>
        public Usuario GetUsuarioCompleto(string IDUsuari, string aplicacion)
        {
            MelnolixEntities db = new MelnolixEntities(Variables.CadenaConexioBeldeDex);
            db.ContextOptions.LazyLoadingEnabled = false;
            var query = db.Usuarios.Include("App_Usuarios.App_Empresas.App_Us_Empresas").Where(Us => Us.Id_usuario == IDUsuari);
            if (query.Count() > 0)
            {
                return query.First();
            }
            else
            {
                Variables.Server = "";
                Variables.UserDB = "";
                Variables.Pass = "";
                return null;
            }
        }

        #endregion

        #region Update


        /// <summary>
        /// ApplyChanges merges the detached graph into the context using the change state recorded
        /// on its entities, so one SaveChanges writes the inserts, edits and deletions in the
        /// graph. On failure Estado is not set to true, and Mensaje gets the exception text
        /// followed by the inner exception's text.
        /// </summary>
        public ClsEstado<App_Usuario> GuardaUsuarioEmpresas(App_Usuario UsActual)
        {
            ClsEstado<App_Usuario> clsRes = new ClsEstado<App_Usuario>();


            try
            {
                MelnolixEntities bd = new MelnolixEntities(Variables.CadenaConexioBeldeDex);

                bd.App_Usuarios.ApplyChanges(UsActual);
                bd.SaveChanges();

                clsRes.Estado = true;

                clsRes.Tag = UsActual;
                return clsRes;
            }
            catch (Exception e)
            {
                clsRes.Tag = UsActual;
                clsRes.Mensaje = e.InnerException != null ? e.Message + " " + e.InnerException.Message : e.Message;
                return clsRes;
            }

        }

        public ClsEstado<App_Empresa> BorraAppEmpresa(App_Empresa obj)
        {
            ClsEstado<App_Empresa> clsRes = new ClsEstado<App_Empresa>();


            try
            {
                MelnolixEntities bd = new MelnolixEntities(Variables.CadenaConexioBeldeDex);
                // Deletes by id with a raw command that bypasses entity tracking. Tag is null on
                // success and obj on failure.
                bd.ExecuteStoreCommand("DELETE FROM App_empresas WHERE ID_App_Emp=" + obj.Id_App_Emp.ToString());

                clsRes.Estado = true;
                clsRes.Tag = null;
                return clsRes;
            }
            catch (Exception e)
            {
                clsRes.Estado = false;
                clsRes.Tag = obj;

                clsRes.Mensaje = e.InnerException != null ? e.Message + " " + e.InnerException.Message : e.Message;
                return clsRes;
            }
        }

        /// <summary>
        /// Rejects an empty id or an empty password before touching the database; a null value
        /// passes these checks. The password is saved as it is in Valor, because this method does
        /// not call EncodeTo64 on it. Tag is set only on failure.
        /// </summary>
        public ClsEstado<Usuario> GuardaUsuario(Usuario Valor)
        {
            ClsEstado<Usuario> clsRes = new ClsEstado<Usuario>();

            if (Valor.Id_usuario == "")
            {
                clsRes.Estado = false;
                clsRes.Mensaje = "Inicio de sesión en blanco";
                return clsRes;
            }

            if (Valor.Password == "")
            {
                clsRes.Estado = false;
                clsRes.Mensaje = "Contraseña en blanco";
                return clsRes;
            }

            MelnolixEntities bd = new MelnolixEntities(Variables.CadenaConexioBeldeDex);

            try
            {
                bd.Usuarios.ApplyChanges(Valor);
                bd.SaveChanges();
                clsRes.Estado = true;
                return clsRes;
            }
            catch (Exception e)
            {
                clsRes.Tag = Valor;
                clsRes.Estado = false;
                clsRes.Mensaje = e.InnerException != null ? e.Message + " " + e.InnerException.Message : e.Message;
                return clsRes;
            }

        }

        public ClsEstado<bool> BorrarAppUsuario(string idUsuario, string aplicacion)
        {
            ClsEstado<bool> clsRes = new ClsEstado<bool>();

            try
            {
                MelnolixEntities bd = new MelnolixEntities(Variables.CadenaConexioBeldeDex);
                // The {0} and {1} placeholders are sent as store parameters, and nulls are sent as
                // empty strings. Estado is true even when no row matched.
                bd.ExecuteStoreCommand("DELETE FROM App_Usuarios WHERE Id_usuario={0} AND Aplicacion={1}", idUsuario ?? string.Empty, aplicacion ?? string.Empty);
                clsRes.Estado = true;
                clsRes.Tag = true;
                return clsRes;
            }
            catch (Exception e)
            {
                clsRes.Estado = false;
                clsRes.Tag = false;
                clsRes.Mensaje = e.InnerException != null ? e.Message + " " + e.InnerException.Message : e.Message;
                return clsRes;
            }
        }

        /// <summary>
        /// Returns true for a null Id without querying. Otherwise it is true when at least one user
        /// has that id.
        /// </summary>
        public bool ExisteixUsuaris(string Id)
        {
            if (Id == null) { return true; }

            using (MelnolixEntities bd = new MelnolixEntities(Variables.CadenaConexioBeldeDex))
            {
                return bd.Usuarios.Where(obj => obj.Id_usuario == Id).Count() > 0;
            }
        }

        #endregion

        #region Notas
        /// <summary>
        /// Applies the recorded changes of one note and saves, inside a context disposed by using.
        /// Tag holds obj in both outcomes, and a failure message adds the inner exception after a
        /// carriage return.
        /// </summary>
        public ClsEstado<Notas> UpdateNota(Notas obj)
        {
            ClsEstado<Notas> clsRes = new ClsEstado<Notas>();

            using (MelnolixEntities db = new MelnolixEntities(Variables.CadenaConexioBeldeDex))
            {

                try
                {
                    db.Notas.ApplyChanges(obj);
                    db.SaveChanges();
                    clsRes.Estado = true;
                    clsRes.Mensaje = "Actualizado correctamente";
                    clsRes.Tag = obj;
                    return clsRes;
                }
                catch (Exception ex)
                {
                    clsRes.Estado = false;
                    clsRes.Mensaje = ex.Message;
                    clsRes.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    clsRes.Tag = obj;
                    return clsRes;
                }
            }
        }

        public IEnumerable<Notas> GetNotas(string nombre_aplicacion, string id_usuario, string formulario)
        {
            MelnolixEntities db = new MelnolixEntities(Variables.CadenaConexioBeldeDex);
            db.ContextOptions.LazyLoadingEnabled = false;
            // A note is shown when it is the user's own or global, matches the application and
            // form, has started, and has no end date or ends today or later. Example: a note with
            // Fecha_fin yesterday is excluded, and one with Fecha_fin today is included.
            // DateTime.Today is midnight, so a Fecha_inicio later today excludes the note until
            // tomorrow.
            return db.Notas.Where(Nt => (Nt.Id_usuario == id_usuario || Nt.Nota_Global == true) && Nt.Aplicacion == nombre_aplicacion && Nt.Formulario == formulario && Nt.Fecha_inicio <= DateTime.Today && (Nt.Fecha_fin >= DateTime.Today || Nt.Fecha_fin == null)).AsEnumerable();
        }

        #endregion

        #region GridPanels
        /// <summary>
        /// Same save pattern as UpdateNota, applied to one grid or panel configuration.
        /// </summary>
        public ClsEstado<GridsPaneles> UpdateGridsPaneles(GridsPaneles obj)
        {
            ClsEstado<GridsPaneles> clsRes = new ClsEstado<GridsPaneles>();

            using (MelnolixEntities db = new MelnolixEntities(Variables.CadenaConexioBeldeDex))
            {

                try
                {
                    db.GridsPaneles.ApplyChanges(obj);
                    db.SaveChanges();
                    clsRes.Estado = true;
                    clsRes.Mensaje = "Actualizado correctamente";
                    clsRes.Tag = obj;
                    return clsRes;
                }
                catch (Exception ex)
                {
                    clsRes.Estado = false;
                    clsRes.Mensaje = ex.Message;
                    clsRes.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    clsRes.Tag = obj;
                    return clsRes;
                }
            }
        }

        public List<GridsPaneles> GetConfiguracionesGridPanel(string nombre_aplicacion, string id_usuario, string formulario)
        {
            MelnolixEntities db = new MelnolixEntities(Variables.CadenaConexioBeldeDex);
            db.ContextOptions.LazyLoadingEnabled = false;
            // When HasValue is false for either string, null is returned instead of an empty list.
            // formulario is not part of the filter.
            if (nombre_aplicacion.HasValue() && id_usuario.HasValue())
            {
                // Returns global configurations plus the user's own, for every form of the
                // application. ToList runs the query before the method returns.
                return db.GridsPaneles.Where(x => x.Aplicacion == nombre_aplicacion && (x.Global == true || x.Id_usuario == id_usuario)).ToList();
            }
            return null;
        }

        #endregion

        #region Actualizaciones

        /// <summary>
        /// Same save pattern as UpdateNota, applied to an Actualizaciones row.
        /// </summary>
        public ClsEstado<Actualizaciones> Actualizaciones_UpdateActualizacion(Actualizaciones obj)
        {
            ClsEstado<Actualizaciones> clsRes = new ClsEstado<Actualizaciones>();

            using (MelnolixEntities db = new MelnolixEntities(Variables.CadenaConexioBeldeDex))
            {

                try
                {
                    db.Actualizaciones.ApplyChanges(obj);
                    db.SaveChanges();
                    clsRes.Estado = true;
                    clsRes.Mensaje = "Actualizado correctamente";
                    clsRes.Tag = obj;
                    return clsRes;
                }
                catch (Exception ex)
                {
                    clsRes.Estado = false;
                    clsRes.Mensaje = ex.Message;
                    clsRes.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                    clsRes.Tag = obj;
                    return clsRes;
                }
            }
        }

        public Actualizaciones Actualizaciones_GetActualizacionById(string nombreAplicacion)
        {
            MelnolixEntities db = new MelnolixEntities(Variables.CadenaConexioBeldeDex);
            db.ContextOptions.LazyLoadingEnabled = false;

            ObjectSet<Actualizaciones> act = db.Actualizaciones;

            // Matches on Aplicacion and returns the first row, or null.
            return act.FirstOrDefault(x => x.Aplicacion == nombreAplicacion);
        }


        #endregion

        #region Backups

        #region BackupDatabase 

        /// <summary>
        /// Handler type for PorcentajeParcial; only the sender is passed.
        /// </summary>
        public delegate void BackupPorcentaje(object sender);

        public event BackupPorcentaje PorcentajeParcial;

        /// <summary>
        /// Backs up databaseName to a .bak file in destinationPath, named from the database and the
        /// current time. It runs through EjecutaSqlMaster, so the 300-second timeout applies to the
        /// whole backup. Errors are returned in Mensaje and through AddException.
        /// </summary>
        public ClsEstado<DBNull> BackupBaseDatos(string databaseName, string destinationPath)
        {
            var clsRes = new ClsEstado<DBNull>();

            try
            {
                // DateTime.Now.ToString() follows the current culture. Slashes and colons are
                // replaced so the text can be part of a file name, so a time shown as d/m/y h:m:s
                // gives d_m_y h_m_s.
                destinationPath = Path.Combine(destinationPath, databaseName + "_" + DateTime.Now.ToString().Replace("/", "_").Replace(":", "_") + ".bak");

                // NOINIT appends to an existing file, and SKIP ignores expiry checks. STATS = 10
                // makes the server report progress in 10 percent steps, which this call does not
                // read.
                string comanda = "BACKUP DATABASE " + QuoteName(databaseName) + " TO DISK = N'" + QuoteLiteral(destinationPath) + "' WITH NOFORMAT, NOINIT, NAME = N'" + QuoteLiteral(databaseName) + "', SKIP, NOREWIND, NOUNLOAD,  STATS = 10 ";
                EjecutaSqlMaster(comanda);

                clsRes.Estado = true;
                return clsRes;
            }
            catch (Exception e)
            {
                clsRes.Estado = false;
                clsRes.Mensaje = e.Message;
                clsRes.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                clsRes.AddException(e);
                return clsRes;
            }
        }
        #endregion

        #region Restaura

        /// <summary>
        /// Kills the sessions on the target database first, outside the try, so an error there
        /// reaches the caller. It then restores from destinationPath, moves the logical files
        /// Agrocoop and Agrocoop_Log to bdpath plus the name with .mdf and _log.ldf, and replaces
        /// any existing database. The backup must contain those two logical names. bdpath is
        /// concatenated directly, so it needs its trailing separator.
        /// </summary>
        public ClsEstado<DBNull> RecuperaBaseDatos(string databaseName, string destinationPath, string bdpath)
        {
            CierreConexiones(databaseName);
            var clsRes = new ClsEstado<DBNull>();
            try
            {
                string comanda = "RESTORE DATABASE " + QuoteName(databaseName) + " FROM DISK = N'" + QuoteLiteral(destinationPath) + "' WITH FILE = 1, MOVE N'Agrocoop' TO N'" + QuoteLiteral(bdpath + databaseName + ".mdf") + "', MOVE N'Agrocoop_Log' TO N'" + QuoteLiteral(bdpath + databaseName + "_log.ldf") + "', NOUNLOAD,  REPLACE";
                EjecutaSqlMaster(comanda);

                clsRes.Estado = true;
                return clsRes;
            }
            catch (Exception e)
            {
                clsRes.Estado = false;
                clsRes.Mensaje = e.Message;
                clsRes.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                clsRes.AddException(e);
                return clsRes;
            }
        }

        #endregion

        /// <summary>
        /// Forces single-user mode, which rolls back open transactions of other sessions, then
        /// drops the database in the same batch. Failures come back as exceptions from
        /// EjecutaSqlMaster, and the return value is always null.
        /// </summary>
        public ClsEstado<DBNull> BorrarBaseDatos(string databaseName)
        {

            string comanda = "ALTER DATABASE " + QuoteName(databaseName) + " SET  SINGLE_USER WITH ROLLBACK IMMEDIATE;\r\n                        DROP DATABASE " + QuoteName(databaseName);
            EjecutaSqlMaster(comanda);
            return null;
        }

        public ClsEstado<DBNull> CrearEmpresaSMO(string nom, string path)
        {
            var object1 = new ClsEstado<DBNull>();

            return object1;
        }

        #endregion

        #region AgrocoopPlantilla

        /// <summary>
        /// Builds one string of kill commands for every session whose database_id is the named
        /// database, then executes it in the same batch. If there are no sessions, the string stays
        /// empty and nothing is killed. Returns true when the count is -1, since the batch modifies
        /// no rows. This connection is on master, so it is not among the sessions killed.
        /// </summary>
        public bool CierreConexiones(string nomBD)
        {

            string clsEstado = $@"DECLARE @kill varchar(8000) = '';  
                    SELECT @kill = @kill + 'kill ' + CONVERT(varchar(5), session_id) + ';'  
                    FROM sys.dm_exec_sessions
                    WHERE database_id  = db_id('{QuoteLiteral(nomBD)}')

                    EXEC(@kill);";
            var respostaBD = EjecutaSqlMaster(clsEstado);

            if (respostaBD == -1)
                return true;
            else return false;
        }

        /// <summary>
        /// Copies the template data and log files from bin\Scripts under the application base
        /// directory to path plus Nom, then attaches them as database Nom. path is concatenated
        /// directly, so it must end with a separator and be reachable by the SQL Server service.
        /// Estado becomes true only when the attach returns -1. File or SQL exceptions are not
        /// caught here.
        /// </summary>
        public ClsEstado<DBNull> CrearEmpresa(string Nom, string path)
        {
            //utilitzat per crear una bb.dd nova i amb mes rellevancia quan es crea una empresa nova
            var clsEstado = new ClsEstado<DBNull>();
            //Extraemos la base de datos plantilla la copiamos en el nuevo destino y creamos la empresa



            string rutaArchivo = AppDomain.CurrentDomain.BaseDirectory + @"bin\Scripts\Agrocoop.mdf";
            byte[] archivo = null;
            FileStream archivoEntrada = File.OpenRead(rutaArchivo);
            using (BinaryReader primerArchivo = new BinaryReader(archivoEntrada))
            {
                // Disposing the BinaryReader at the end of the using block also closes
                // archivoEntrada.
                archivo = primerArchivo.ReadBytes((int)archivoEntrada.Length);
            }
            File.WriteAllBytes(path + Nom + ".mdf", archivo);

            // archivoEntrada is reused for the log file after the using block closed the data
            // file's stream.
            archivoEntrada = File.OpenRead(AppDomain.CurrentDomain.BaseDirectory + @"bin\Scripts\Agrocoop_log.ldf");
            archivo = null;
            using (BinaryReader primerArchivo = new BinaryReader(archivoEntrada))
            {
                archivo = primerArchivo.ReadBytes((int)archivoEntrada.Length);
            }
            File.WriteAllBytes(path + Nom + "_log.ldf", archivo);



            // FOR ATTACH creates the database from the existing copied files instead of new empty
            // ones, so the new database starts with the template's content.
            string comanda = "CREATE DATABASE " + QuoteName(Nom) + " ON (FILENAME = '" + QuoteLiteral(path + Nom + ".mdf") + "')," +
                " (FILENAME = '" + QuoteLiteral(path + Nom + "_log.ldf") + "') FOR ATTACH";

            var respostaBD = EjecutaSqlMaster(comanda);
            Globales.Funciones.DoEvents();

            if (respostaBD == -1)
            {
                clsEstado.Estado = true;
            }

            return clsEstado;
        }

        #endregion
    }
}
