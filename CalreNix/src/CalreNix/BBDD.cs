/*
 * Brings a company database schema up to date inside one transaction. ActualizarEmpresa reads the
 * last applied date from Parametros and uses reflection to run every public method tagged with a
 * DateTimeAttribute dated after it, in date-then-name order. It then replays the embedded view,
 * fixed-field and stored-procedure scripts and writes the newest tag date back into Parametros.
 * The dated methods only send raw DDL through db; besides the ambient transaction, the only shared
 * state is the cached method list. GetListadoScripts is a separate static helper that returns the
 * batches of date-named embedded .sql resources without running them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Transactions;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Cache of the dated methods to run, filled on the first GetMethods call and reused
        /// afterwards, even if a later call passes a different date.
        /// </summary>
        List<MethodInfo> __methods = null;

        /// <summary>
        /// When true, the fixed-field script is left out, but the view and stored-procedure scripts
        /// still run.
        /// </summary>
        public bool NoEjecutarScriptCamposFijos = false;

        /// <summary>
        /// Returns Estado true only after the dated methods, the scripts and the date update have
        /// all run and the transaction scope has been completed.
        /// </summary>
        public ClsEstado<bool> ActualizarEmpresa()
        {
            ClsEstado<bool> oRes = new ClsEstado<bool>();
            oRes.Estado = false;
            // If Fecha_act_bd is missing, null or unparsable, this is DateTime.MinValue, so every
            // dated method below runs.
            DateTime fechaActualizacion = getFechaActualizacion();
            string mensajeLog = string.Format("[ActualizarEmpresa] Fecha actualizacion (fechaActualizacion) Normal: {0} Formateada: {1}", 
                fechaActualizacion.ToString(), fechaActualizacion.ToString("dd/MM/yyy"));
            new Logger().LogInfoMessage(mensajeLog);
            // Commands that enlist in this ambient scope are rolled back when the using block ends
            // without Complete, either because the script step reports failure or because an
            // exception escapes. The scope also aborts if the work takes longer than nine minutes.
            using (TransactionScope trans = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 9, 0)))
            {
                // Example: with a stored date of 05/08/2012, only the methods dated 06/08, 09/08,
                // 11/08 and 13/08/2012 run, in that order.
                foreach (MethodInfo method in GetMethods(fechaActualizacion))
                {
                    // Binds the method to this instance. The method's signature must match
                    // MethodCallback, otherwise CreateDelegate throws. An exception from a
                    // migration is not caught here, so it ends the whole update.
                    MethodCallback call = (MethodCallback)Delegate.CreateDelegate(typeof(MethodCallback), this, method);                    
                    call();
                }
                
                oRes = ActualizarVistasyCamposFijos();
                if (oRes.Estado)
                {
                    // The UPDATE below has no WHERE clause, so it changes every row and would
                    // store nothing in an empty table. This ensures at least the row with Codigo 1
                    // exists first.
                    string strSqlInsertPRM = @"IF NOT EXISTS (SELECT * FROM dbo.Parametros where Codigo = 1)
                            INSERT INTO dbo.Parametros (Codigo, Descripcion) values(1, '')";
                    db.ExecuteStoreCommand(strSqlInsertPRM); 
                    // Takes the newest tag date over all dated methods, not just the ones that
                    // ran. With the methods shown this is 13/08/2012, so the next run finds no
                    // method dated later and runs none.
                    DateTime fechaActBd = GetLastFechaActualizacion();
                    string mensajeLog2 = string.Format("[ActualizarEmpresa] Fecha actual bd (fechaActBd) Normal: {0} - Formateada: {1} - Corta: {2}", fechaActBd.ToString(), fechaActBd.ToString("dd/MM/yyy"), fechaActBd.ToShortDateString() );
                    new Logger().LogInfoMessage(mensajeLog2);                    
                    // The date is embedded as text in the current culture's short date format, and
                    // that text is what getFechaActualizacion later parses back.
                    string sql = string.Format("UPDATE dbo.Parametros SET Fecha_act_bd = '{0}'", fechaActBd.ToShortDateString());
                    db.ExecuteStoreCommand(sql);
                    db.SaveChanges();                
                    oRes.Estado = true;
                    trans.Complete();
                }
                else
                {
                    oRes.Mensaje = string.Format("Ha habido un error al actualizar las vistas de empresa - {0}", oRes.Mensaje + "\r\n" + oRes.SqlObs);
                    oRes.Estado = false;
                }                
            }
            return oRes;
        }

        /// <summary>
        /// Runs the view, fixed-field and stored-procedure scripts in that order, splitting each
        /// into GO-separated batches. A failing batch does not stop the loop: it sets Estado false,
        /// and Mensaje keeps only the text of the last failure, including that batch's SQL.
        /// </summary>
        ClsEstado<bool> ActualizarVistasyCamposFijos()
        {
            ClsEstado<bool> oRes = new ClsEstado<bool>();
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                StreamReader Reader = new StreamReader(assembly.GetManifestResourceStream("CalreNix.Scripts.Script_Views.sql"));                
                string sqlVistas = Reader.ReadToEnd();

                string sqlCamposFijos = "";
                
                // Without this script, sqlCamposFijos stays empty, which trims to an empty string
                // and splits into no batches.
                if (!NoEjecutarScriptCamposFijos)
                {
                    Reader = new StreamReader(assembly.GetManifestResourceStream("CalreNix.Scripts.Script_campos_fijos.sql"));
                    sqlCamposFijos = Reader.ReadToEnd();
                }
                Reader = new StreamReader(assembly.GetManifestResourceStream("CalreNix.Scripts.Script_StoredProcedures.sql"));
                string sqlStoreProcedures = Reader.ReadToEnd();

                // Normalises line ends before the split. For example, "GO   " followed by a line
                // break becomes "GO" plus the newline written by StringWriter.WriteLine, so it
                // matches the "GO\r\n" separator below.
                sqlVistas = QuitaEspaciosFinal(sqlVistas);
                sqlCamposFijos = QuitaEspaciosFinal(sqlCamposFijos);
                sqlStoreProcedures = QuitaEspaciosFinal(sqlStoreProcedures);

                // RemoveEmptyEntries drops the empty piece left after a trailing GO, so no blank
                // batch is sent.
                List<string> scripts = sqlVistas.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                List<string> scripts2 = sqlCamposFijos.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                scripts.AddRange(scripts2);

                List<string> scripts3 = sqlStoreProcedures.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                scripts.AddRange(scripts3);
                
                foreach (string script in scripts)
                {
                    try
                    {
                        db.ExecuteStoreCommand(script);
                    }
                    catch (Exception ex)
                    {
                        oRes.Estado = false;
                        string exMessage = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                        oRes.Mensaje = string.Format("Ha habido un error al actualizar las vistas empresa - {0}", exMessage + "\nSQL:" + script);
                    }
                    
                }
                // Only the last StreamReader assigned to Reader is closed here.
                Reader.Close(); Reader.Dispose(); 
                // Runs after all batches, including when some of them failed.
                Enumeraciones.GeneraParametrosFijos(db, dataManager.Variables);
            }
            catch (Exception ex)
            {
                oRes.Estado = false;
                string exMessage = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                oRes.Mensaje = string.Format("Ha habido un error al actualizar la empresa - {0}", exMessage);
            }
            // Estado is set true here on every path, including after the catch blocks above.
            oRes.Estado = true;            
            return oRes;
        }
        

        /// <summary>
        /// Reads the script line by line and rewrites each line with its trailing spaces removed
        /// (tabs are kept). Each line is written with WriteLine, which ends it with
        /// Environment.NewLine, so the result always ends with a newline, and an empty input gives
        /// an empty string.
        /// </summary>
        string QuitaEspaciosFinal(string script)
        {
            string cadenaSinEspaciosSobrantes;

            using (StringReader lector = new StringReader(script))
            {
                using (StringWriter escritor = new StringWriter())
                {
                    char[] caracteresAEliminar = { ' ' };
                    string linea;
                    while ((linea = lector.ReadLine()) != null)
                    {
                        escritor.WriteLine(linea.TrimEnd(caracteresAEliminar));
                    }
                    cadenaSinEspaciosSobrantes = escritor.ToString();
                }
            }
            return cadenaSinEspaciosSobrantes;
        }

        /// <summary>
        /// Reads the first row's Fecha_act_bd from Parametros. TOP 1 has no ORDER BY, so if there
        /// are several rows, which one is read is not fixed.
        /// </summary>
        DateTime getFechaActualizacion()
        {
            DateTime fechaActBd;
            DataSet ds = dataManager.TornaDataSetConsulta("SELECT TOP 1 Fecha_act_bd FROM Parametros");
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                DateTime aux;
                // A DBNull value turns into an empty string, which TryParse rejects, so a null
                // date gives MinValue just as a missing row does.
                fechaActBd = DateTime.TryParse(ds.Tables[0].Rows[0]["Fecha_act_bd"].ToString(), out aux) ? aux : DateTime.MinValue;
                string mensajeLog = string.Format("[getFechaActualizacion] Fecha actualizacion (retorno) Normal: {0} Formateada: {1}",
                fechaActBd.ToString(), fechaActBd.ToString("dd/MM/yyy"));
                new Logger().LogInfoMessage(mensajeLog);
            }
            else fechaActBd = DateTime.MinValue;
            ds.Dispose();
            return fechaActBd;
        }

        /// <summary>
        /// Returns the public methods whose DateTimeAttribute date is later than the given date,
        /// sorted by that date and then by method name, and logs each one.
        /// </summary>
        IEnumerable<MethodInfo> GetMethods(DateTime fechaUltimaActualizacion)
        {
            if (__methods == null)
            {                
                // Dates are compared as yyyMMdd numbers, so time of day is ignored. For example,
                // 14/07/2012 becomes 20120714, and a method only runs when its number is strictly
                // greater than the stored one. Name order decides ties: Actualizacion22_07_2012
                // creates Unidades before Actualizacion22_07_2012_1 creates Cat_fitosanitarios,
                // and both run before the 24/07/2012 method that adds foreign keys to them.
                __methods = GetType().GetMethods().Where(c => c.GetCustomAttributes(typeof(DateTimeAttribute), true).Length > 0 &&
                    ((DateTimeAttribute)c.GetCustomAttributes(typeof(DateTimeAttribute), true)[0]).Date.ToString("yyyMMdd").ToInt() > fechaUltimaActualizacion.ToString("yyyMMdd").ToInt()).OrderBy(c => ((DateTimeAttribute)c.GetCustomAttributes(typeof(DateTimeAttribute), true)[0]).Date).ThenBy(c=>c.Name).ToList();                
            }
            foreach (MethodInfo method in __methods)
            {
                DateTime aux = ((DateTimeAttribute)method.GetCustomAttributes(typeof(DateTimeAttribute), true)[0]).Date;
                string mensajeLog = string.Format("[{2}] Fecha actualizacion (retorno) Normal: {0} Formateada: {1}",
                aux.ToString(), aux.ToString("dd/MM/yyy"), method.Name);
                new Logger().LogInfoMessage(mensajeLog);
            }
            return __methods;
        }

        /// <summary>
        /// Max over the tagged methods throws if none of the public methods carries a
        /// DateTimeAttribute.
        /// </summary>
        DateTime GetLastFechaActualizacion()
        {
            DateTime fechaActualizacion = GetType().GetMethods().Where(c =>
                    c.GetCustomAttributes(typeof(DateTimeAttribute), true).Length > 0).Max(c => ((DateTimeAttribute)c.GetCustomAttributes(typeof(DateTimeAttribute), true)[0]).Date);
            string mensajeLog = string.Format("[GetLastFechaActualizacion] Fecha actualización (a)  Normal: {0} Formateada: {1}",
            fechaActualizacion.ToString(), fechaActualizacion.ToString("dd/MM/yyy"));
            new Logger().LogInfoMessage(mensajeLog);            
            return fechaActualizacion;
        }

        /// <summary>
        /// Returns one array of GO-separated batches for each embedded .sql resource whose name
        /// ends in a date later than fechaBD, or for all of them when fechaBD is null. Nothing is
        /// executed. The list follows the order of GetManifestResourceNames and is not sorted by
        /// date.
        /// </summary>
        public static List<string[]> GetListadoScripts(DateTime? fechaBD)
        {
            List<string[]> retorno = new List<string[]>();

            string[] ss = Assembly.GetExecutingAssembly().GetManifestResourceNames();

            foreach (string s in ss)
            {
                if (Funciones.Right(s, 3) == "sql")
                {         
                    DateTime aux;
                    // Takes the last 14 characters and removes the four-character ".sql", leaving
                    // the ten characters in front. A name ending in 2012-08-13.sql yields
                    // 2012-08-13. Names like Script_Views.sql yield text such as ript_Views, which
                    // does not parse, so they are skipped.
                    string auxDate = Funciones.Right(s, 14).Remove(10, 4);
                    // The comparison is strict, so a script dated exactly fechaBD is excluded.
                    if (DateTime.TryParse(auxDate, out aux) && (!fechaBD.HasValue || aux > fechaBD.Value))
                    { 
                        Assembly assembly = Assembly.GetExecutingAssembly();
                        StreamReader Reader = new StreamReader(assembly.GetManifestResourceStream(s));
                        string script = Reader.ReadToEnd();
                        // Unlike ActualizarVistasyCamposFijos, trailing spaces are not trimmed
                        // first, so only lines that end exactly in GO followed by \r\n split the
                        // script.
                        string[] scripts = script.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                        retorno.Add(scripts);
                    }
                }
            }
            return retorno;
        }

        // IMPORTANTE: Si un script depende de otro acordarse de replicar aquí el orden en que hay que ejecutarlos

        [DateTime("14/07/2012")]
        public void Actualizacion13_07_2012()
        {
            // The run order comes from the attribute date, not from the method name. The plain ADD
            // has no existence check, so this method relies on the stored date to run only once.
            string sql = "ALTER TABLE Formas_de_pago ADD Aux_codigo nvarchar(2) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("19/07/2012")]
        public void Actualizacion19_07_2012()
        {
            // Adds two nullable flag columns, one statement each.
            string sql = "ALTER TABLE Articulos ADD Seleccion_lotes tinyint NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Articulos ADD Opciones_fifo tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("22/07/2012")]
        public void Actualizacion22_07_2012()
        {
            // Codigo is the clustered primary key. The foreign keys added on 24/07/2012 point at
            // this table.
            string sql = "CREATE TABLE [dbo].[Unidades](\r\n\t" +
                                    "[Codigo] [smallint] NOT NULL,\r\n\t" +
                                    "[Descripcion] [nvarchar](50) NULL,\r\n\t" +
                                    "[Descripcion_breve] [nvarchar](5) NULL,\t" +
                                    "[Aux_codigo] [nvarchar](2) NULL,\r\n" +
                         " CONSTRAINT [PK_Unidades] PRIMARY KEY CLUSTERED \r\n" +
                        "(\r\n" +
	                        "[Codigo] ASC\r\n" +
                        "))";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("22/07/2012")]
        public void Actualizacion22_07_2012_1()
        {
            // Must exist before the FK_Articulos_Cat_Fitosanitarios constraint added by the
            // 24/07/2012 method.
            string sql = "CREATE TABLE [dbo].[Cat_fitosanitarios](\r\n\t" +
                                    "[Codigo] [smallint] NOT NULL,\r\n\t" +
                                    "[Descripcion] [nvarchar](50) NULL,\r\n\t" +
                                    "[Aux_codigo] [nvarchar](2) NULL,\r\n" +
                         " CONSTRAINT [PK_Cat_fitosanitarios] PRIMARY KEY CLUSTERED  \r\n" +
                        "(\r\n" +
	                        "[Codigo] ASC\r\n" +
                        "))";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("24/07/2012")]
        public void Actualizacion22_07_2012_2()
        {
            // All new columns are nullable, so existing Articulos rows get NULL and the ALTER does
            // not need defaults.
            string sql = "ALTER TABLE dbo.Articulos ADD\r\n\t" +
                    "Descripcion_abreviada nvarchar(20) NULL,\r\n\t" +
                    "Fk_cuenta_compras nvarchar(12) NULL,\r\n\t" +
                    "Fk_cuenta_ventas nvarchar(12) NULL,\r\n\t" +
                    "Fk_almacen_entradas nvarchar(15) NULL,\r\n\t" +
                    "Fk_almacen_salidas nvarchar(15) NULL,\r\n\t" +
                    "Fk_unidad_entrada smallint NULL,\r\n\t" +
                    "Fk_unidad_salida smallint NULL,\r\n\t" +
                    "Factor_conversion_entrada decimal(15, 6) NULL,\r\n\t" +
                    "Factor_conversion_salida decimal(15, 6) NULL,\r\n\t" +
                    "Estado_inventario tinyint NULL,\r\n\t" +
                    "Imagen image NULL,\r\n\t" +
                    "Fito_categoria smallint NULL,\r\n\t" +
                    "Fito_registro nvarchar(15) NULL,\r\n\t" +
                    "Estado tinyint NULL,\r\n\t" +
                    "Estado_tpv tinyint NULL,\r\n\t" +
                    "Fecha_alta datetime NULL,\r\n\t" +
                    "Fecha_baja datetime NULL";
            db.ExecuteStoreCommand(sql);

            // Each constraint needs its column from the ALTER above and the referenced table
            // (Asientos_cuentas_contables, Almacenes, Unidades or Cat_fitosanitarios) to exist
            // already. NO ACTION means that deleting or changing a referenced Codigo still in use
            // fails.
            sql = "ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n" +
            "FK_Articulos_Asientos_cuentas_compras FOREIGN KEY\r\n" +
            "(\r\n" +
            "Fk_cuenta_compras\r\n" +
            ") REFERENCES dbo.Asientos_cuentas_contables\r\n" +
            "(\r\n" +
            "Codigo\r\n" +
            ") ON UPDATE  NO ACTION \r\n" +
            "ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n" +
            "FK_Articulos_Asientos_cuentas_ventas FOREIGN KEY\r\n" +
            "(\r\n" +
            "Fk_cuenta_ventas\r\n" +
            ") REFERENCES dbo.Asientos_cuentas_contables\r\n" +
            "(\r\n" +
            "Codigo\r\n" +
            ") ON UPDATE  NO ACTION \r\n" +
            "ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n" +
            "FK_Articulos_Almacenes_Entradas FOREIGN KEY\r\n" +
            "(\r\n" +
            "Fk_almacen_entradas\r\n" +
            ") REFERENCES dbo.Almacenes\r\n" +
            "(\r\n" +
            "Codigo\r\n" +
            ") ON UPDATE  NO ACTION \r\n" +
            "ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n" +
            "FK_Articulos_Almacenes_Salidas FOREIGN KEY\r\n" +
            "(\r\n" +
            "Fk_almacen_salidas\r\n" +
            ") REFERENCES dbo.Almacenes\r\n" +
            "(\r\n" +
            "Codigo\r\n" +
            ") ON UPDATE  NO ACTION \r\n" +
            "ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n" +
            "FK_Articulos_Unidades_Entrada FOREIGN KEY\r\n" +
            "(\r\n" +
            "Fk_unidad_entrada\r\n" +
            ") REFERENCES dbo.Unidades\r\n" +
            "(\r\n" +
            "Codigo\r\n" +
            ") ON UPDATE  NO ACTION \r\n" +
            "ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n" +
            "FK_Articulos_Unidades FOREIGN KEY\r\n" +
            "(\r\n" +
            "Fk_unidad_salida\r\n" +
            ") REFERENCES dbo.Unidades\r\n" +
            "(\r\n" +
            "Codigo\r\n" +
            ") ON UPDATE  NO ACTION \r\n" +
            "ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Articulos ADD CONSTRAINT\r\n" +
            "FK_Articulos_Cat_Fitosanitarios FOREIGN KEY\r\n" +
            "(\r\n" +
            "Fito_categoria\r\n" +
            ") REFERENCES dbo.Cat_fitosanitarios\r\n" +
            "(\r\n" +
            "Codigo\r\n" +
            ") ON UPDATE  NO ACTION \r\n" +
            "ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("25/07/2012")]
        public void Actualizacion25_07_2012_2()
        {
            // Every drop is guarded by IF EXISTS, so it does nothing when the object is absent.
            // Each table's constraints are dropped before the table itself.
            string sql = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Ped_venta_lineas_lotes_Almacenes]') AND parent_object_id = OBJECT_ID(N'[dbo].[Ped_venta_lineas_lotes]'))\r\n" +
                            "ALTER TABLE [dbo].[Ped_venta_lineas_lotes] DROP CONSTRAINT [FK_Ped_venta_lineas_lotes_Almacenes]";
            db.ExecuteStoreCommand(sql);

            sql = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Ped_venta_lineas_lotes_Ped_venta_lineas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Ped_venta_lineas_lotes]'))\r\n" +
                        "ALTER TABLE [dbo].[Ped_venta_lineas_lotes] DROP CONSTRAINT [FK_Ped_venta_lineas_lotes_Ped_venta_lineas]";
            db.ExecuteStoreCommand(sql);

            sql = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Ped_venta_lineas_lotes]') AND type in (N'U')) DROP TABLE [dbo].[Ped_venta_lineas_lotes]";
            db.ExecuteStoreCommand(sql);

            sql = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Ped_compra_lineas_lotes_Almacenes]') AND parent_object_id = OBJECT_ID(N'[dbo].[Ped_compra_lineas_lotes]'))\r\n" +
                    "ALTER TABLE [dbo].[Ped_compra_lineas_lotes] DROP CONSTRAINT [FK_Ped_compra_lineas_lotes_Almacenes]";
            db.ExecuteStoreCommand(sql);

            sql = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Ped_compra_lineas_lotes_Ped_compra_lineas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Ped_compra_lineas_lotes]'))\r\n" +
                        "ALTER TABLE [dbo].[Ped_compra_lineas_lotes] DROP CONSTRAINT [FK_Ped_compra_lineas_lotes_Ped_compra_lineas]";
            db.ExecuteStoreCommand(sql);

            sql = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Ped_compra_lineas_lotes]') AND type in (N'U')) DROP TABLE [dbo].[Ped_compra_lineas_lotes]";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("26/07/2012")]
        public void Actualizacion26_07_2012_1()
        {
            // Adds ten nullable datetime columns, one for each of the numbered tarifa columns.
            string sql = "ALTER TABLE dbo.Articulos ADD\r\n\t" +
                    "Fecha_act_tarifa1 datetime NULL,\r\n" +
                    "Fecha_act_tarifa2 datetime NULL,\r\n" +
                    "Fecha_act_tarifa3 datetime NULL,\r\n" +
                    "Fecha_act_tarifa4 datetime NULL,\r\n" +
                    "Fecha_act_tarifa5 datetime NULL,\r\n" +
                    "Fecha_act_tarifa6 datetime NULL,\r\n" +
                    "Fecha_act_tarifa7 datetime NULL,\r\n" +
                    "Fecha_act_tarifa8 datetime NULL,\r\n" +
                    "Fecha_act_tarifa9 datetime NULL,\r\n" +
                    "Fecha_act_tarifa10 datetime NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("31/07/2012")]
        public void Actualizacion31_07_2012_1()
        {
            string sql = "ALTER TABLE Parametros\r\n" +
                "ADD Busquedas_dias_atras smallint NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("01/08/2012")]
        public void Actualizacion01_08_2012_1()
        {
            // Makes Codigo_cliente nullable, so Alb_venta rows can be saved without a customer
            // code.
            string sql = "ALTER TABLE Alb_venta\r\n" +
                    "ALTER COLUMN Codigo_cliente int NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("05/08/2012")]
        public void Actualizacion05_08_2012_1()
        {
            string sql = "ALTER TABLE Articulos\r\n" +
            "ADD Tags nvarchar(max)";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("06/08/2012")]
        public void Actualizacion06_08_2012_1()
        {
            string sql = "ALTER TABLE Movimientos\r\n" +
            "ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("09/08/2012")]
        public void Actualizacion09_08_2012_1()
        {
            string sql = "ALTER TABLE Articulos\r\n" +
            "ADD Aux_codigo nvarchar(30)";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("11/08/2012")]
        public void Actualizacion11_08_2012_1()
        {
            // Drops the relation and adds it back with ON DELETE CASCADE: deleting an Alb_compra
            // row then deletes the Alb_compra_ivas rows with the same Serie and Numero.
            string sql = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Alb_compra_ivas_Alb_compra]') AND parent_object_id = OBJECT_ID(N'[dbo].[Alb_compra_ivas]'))\r\n" +
                "ALTER TABLE [dbo].[Alb_compra_ivas] DROP CONSTRAINT [FK_Alb_compra_ivas_Alb_compra]";
            db.ExecuteStoreCommand(sql);
            // WITH CHECK validates existing rows. An Alb_compra_ivas row with no matching
            // Alb_compra makes this statement throw, which rolls back the whole update.
            sql = "ALTER TABLE [dbo].[Alb_compra_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Alb_compra_ivas_Alb_compra] FOREIGN KEY([Serie], [Numero])\r\n" +
                "REFERENCES [dbo].[Alb_compra] ([Serie], [Numero])\r\n" +
                "ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE [dbo].[Alb_compra_ivas] CHECK CONSTRAINT [FK_Alb_compra_ivas_Alb_compra]";
            db.ExecuteStoreCommand(sql);
            // Widens Precio to six decimal places, matching the Pmp columns added in this series.
            sql = "ALTER TABLE Movimientos\r\n" +
                "ALTER COLUMN Precio decimal (15,6) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("13/08/2012")]
        public void Actualizacion13_08_2012_1()
        {
            // Adds the same nullable Pmp decimal(15,6) column to the four purchase and sales
            // lot-line tables, one statement each.
            string sql = "ALTER TABLE Alb_compra_lineas_lotes\r\n" +
                "ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Alb_venta_lineas_lotes\r\n" +
                "ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Fac_compra_lineas_lotes\r\n" +
                "ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Facturas_venta_lineas_lotes\r\n" +
                "ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(sql);
        }
    }
}
