/*
 * Imports people from an external database into the application's Persona entities, reporting
 * progress through a BackgroundWorker. ImportDataCDRecursos makes two passes: first the
 * representants table, then the clients_adreces table. Each pass looks up an existing entity by
 * code or creates one, copies the row's fields, and saves it through the shared service proxy. The
 * second pass also links each client to its representative and builds its address, so the
 * representative pass must run first. A separate set of helpers parses text fields for Apunte
 * entries and records a line-numbered error on the entry when a required value fails to parse.
 */
namespace Aplicacion.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Linq;
    using CalreNix;
    using Globales;

    internal partial class PersonasImporter
    {
        /// <summary>
        /// The person currently being imported; each loop iteration replaces it, and the address
        /// lookup's lambda reads it.
        /// </summary>
        private Persona per;

        private BDConexion BD;

        public List<string> ErrorList;

        /// <summary>
        /// Every access returns the same shared ServicioClase.Servicio instance, so each proxy call
        /// below is followed by Servicio.Close().
        /// </summary>
        private static Aplicacion.ServicioClase Servicio
        {
            get
            {
                return Aplicacion.ServicioClase.Servicio;
            }
        }

        /// <summary>
        /// Progress restarts at 0 for each pass and reaches 100 as its last row is saved; the final
        /// "Completado" message shows only the second pass's count because cont is reset between
        /// passes.
        /// </summary>
        public void ImportDataCDRecursos(string servidor, string usuario, string contraseña, string baseDatos, BackgroundWorker worker)
        {
            const int prog = 100;
            this.BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);
            DataSet dsRepr = this.BD.TornaDataSetConsulta("SELECT * FROM representants;", true);
            decimal? tramos = dsRepr.Tables[0].Rows.Count.ToDecimalNullable();
            decimal? cont = new decimal?(0);
            if (dsRepr.Tables[0].Rows.Count > 0)
            {
                worker.ReportProgress(0, "Importando representantes");
                foreach (DataRow row in dsRepr.Tables[0].Rows)
                {
                    // Reusing an existing entity for the code means a second import of the same
                    // row updates that person instead of creating a new one.
                    this.per = OAS.GetPersonaEntity(row["repCodigo"].ToString());
                    if (this.per == null)
                    {
                        this.per = new Persona();
                        this.per.Codigo = row["repCodigo"].ToString();
                    }

                    this.per.Codigo_externo = row["repCodigo"].ToString();
                    this.per.Representante = true;
                    this.per.Nombre = row["repNombre"].ToString();
                    this.per.Razon_social = row["repNombre"].ToString();
                    this.per.Tipo_identificacion = Globales.EnumColecciones.colTipoIdentificacion[0].Descripcion;
                    // DataRow values are read through ToString, which gives an empty string for
                    // database nulls, and the ternary turns an empty value into null.
                    this.per.Identificacion = string.IsNullOrEmpty(row["repNif"].ToString()) ? null : row["repNif"].ToString();
                    Globales.ObjGlobal objeto = new Globales.ObjGlobal(this.per);
                    Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Personas, objeto);
                    cont++;
                    // For example, the 3rd of 12 rows gives 3 / 12 * 100 = 25; the division cannot
                    // be by zero because the loop only runs when the table has rows.
                    decimal? progreso = cont / tramos * prog;
                    if (progreso.HasValue)
                    {
                        worker.ReportProgress((int)progreso.Value, "Importando representantes (" + cont + ")");
                    }
                }
            }

            DataSet ds = this.BD.TornaDataSetConsulta("SELECT * FROM clients_adreces;", true);
            tramos = ds.Tables[0].Rows.Count.ToDecimalNullable();
            cont = new decimal?(0);
            if (ds.Tables[0].Rows.Count > 0)
            {
                worker.ReportProgress(0, "Importando personas");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    this.per = OAS.GetPersonaEntity(row["cliCodigo"].ToString());
                    if (this.per == null)
                    {
                        this.per = new Persona();
                        this.per.Codigo = row["cliCodigo"].ToString();
                    }

                    this.per.Codigo_externo = row["cliCodigo"].ToString();
                    this.per.Cliente = true;
                    this.per.Nombre = row["cliNombre"].ToString();
                    this.per.Razon_social = row["cliTitLicFis"].ToString();
                    this.per.Tipo_facturacion = 0;
                    this.per.Tipo_facturacion_desc = TipoFacturacionEnum.Factura.ToString();
                    this.per.Ruta_transporte = row["cliRuta"].ToString();

                    // "2" selects the second entry of the person-state collection, and "1" or an
                    // empty status selects the first; any other value leaves the entity's current
                    // state unchanged.
                    switch (row["cliStatus"].ToString())
                    {
                        case "2":
                            this.per.Estado_codigo = Globales.EnumColecciones.colEstadoPersona[1].byteCodigo;
                            this.per.Estado_descripcion = Globales.EnumColecciones.colEstadoPersona[1].Descripcion;
                            break;
                        case "1":
                        case "":
                            this.per.Estado_codigo = Globales.EnumColecciones.colEstadoPersona[0].byteCodigo;
                            this.per.Estado_descripcion = Globales.EnumColecciones.colEstadoPersona[0].Descripcion;
                            break;
                    }

                    // The route is added to the tags once as "RUTA <route>;". With Tags "VIP;" and
                    // route "05" the result is "VIP;RUTA 05;", and importing the row again finds
                    // the tag and adds nothing. With null Tags, += on null yields just "RUTA 05;".
                    if (this.per.Ruta_transporte != string.Empty)
                    {
                        if (this.per.Tags == null)
                        {
                            this.per.Tags += "RUTA " + this.per.Ruta_transporte + ";";
                        }
                        else if (!this.per.Tags.Contains("RUTA " + this.per.Ruta_transporte + ";"))
                        {
                            this.per.Tags += "RUTA " + this.per.Ruta_transporte + ";";
                        }
                    }

                    this.per.Telefono_particular = string.IsNullOrEmpty(row["facTelef1"].ToString()) ? null : row["facTelef1"].ToString();
                    this.per.Telefono_trabajo = string.IsNullOrEmpty(row["facTelef2"].ToString()) ? null : row["facTelef2"].ToString();
                    this.per.Movil = string.IsNullOrEmpty(row["facTelef3"].ToString()) ? null : row["facTelef3"].ToString();
                    this.per.Fax = string.IsNullOrEmpty(row["facFax1"].ToString()) ? null : row["facFax1"].ToString();
                    this.per.Tipo_identificacion = Globales.EnumColecciones.colTipoIdentificacion[0].Descripcion;
                    this.per.Identificacion = string.IsNullOrEmpty(row["cliNif"].ToString()) ? null : row["cliNif"].ToString();
                    this.per.Email1 = string.IsNullOrEmpty(row["facEmail"].ToString()) ? null : row["facEmail"].ToString();

                    // The first pass stored each representative with Codigo_externo set to its
                    // repCodigo, and here the client's repCodigo is used to find that
                    // representative by its external id.
                    Persona representante = Servicio.Proxi.Persona_GetByIdExterno(row["repCodigo"].ToString());
                    Servicio.Close();
                    if (representante != null && representante.Codigo != null)
                    {
                        this.per.Fk_representante1 = representante.Codigo;
                    }

                    // An address already belonging to this person is reused; otherwise a new one
                    // gets a fresh Guid.
                    Personas_direcciones dir = this.per.Personas_direcciones.FirstOrDefault<Personas_direcciones>((CalreNix.Personas_direcciones x) => x.Codigo_persona == this.per.Codigo);
                    if (dir == null)
                    {
                        dir = new Personas_direcciones();
                        dir.Codigo = Guid.NewGuid();
                    }

                    dir.Codigo_persona = this.per.Codigo;
                    dir.Descripcion = "Dirección habitual";
                    // The municipality is looked up from the postal code; when none is found the
                    // foreign keys and country stay null, but the text fields below are still
                    // filled from the row.
                    Municipio mun = Servicio.Proxi.Municipio_GetByPrimerCodigoPostal(row["facCodPos"].ToString());
                    Servicio.Close();
                    dir.fk_municipio = ((mun != null) ? new Guid?(mun.Id) : null);
                    dir.fk_pais = ((mun != null) ? mun.Codigo_pais : null);
                    dir.fk_provincia = ((mun != null) ? mun.Codigo_provincia : null);
                    dir.Direccion = row["facDomicilio"].ToString();
                    dir.Codigo_postal = row["facCodPos"].ToString();
                    dir.Municipio = row["facPoblacion"].ToString();
                    dir.Provincia = row["facProvincia"].ToString();
                    dir.Pais = ((mun != null) && (mun.Pais != null) ? mun.Pais.Descripcion : null);
                    mun = null;
                    this.per.Personas_direcciones.Add(dir);
                    Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Personas, new Globales.ObjGlobal(this.per));
                    cont++;
                    decimal? progreso = cont / tramos * prog;
                    if (progreso.HasValue)
                    {
                        worker.ReportProgress((int)progreso.Value, "Importando personas (" + cont + ")");
                    }
                }
            }

            worker.ReportProgress(100, "Completado (" + cont + ")");
        }

        /// <summary>
        /// Writes every error line into one file, joined by newlines; nothing is written when there
        /// are no lines, and the writer is closed in finally even if writing throws.
        /// </summary>
        private void createBulkFile(string filename)
        {
            List<string> lines = this.GetErrorLines();
            if (lines != null && lines.Count > 0)
            {
                StreamWriter writer = new StreamWriter(filename);
                try
                {
                    string fil = lines.Aggregate((string i, string j) => i + Environment.NewLine + j);
                    writer.WriteLine(fil);
                }
                finally
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// The non-short-circuit | means TryParse always runs, and an error is recorded only when
        /// parsing fails and the field is required. The returned value is whatever TryParse
        /// produced, which is the type's default when parsing fails.
        /// </summary>
        private DateTime getDateByString(Apunte a, string text, string campo, bool obligatorio)
        {
            DateTime retValue = DateTime.MinValue;
            if (!(DateTime.TryParse(text, out retValue) | !obligatorio))
            {
                this.addErrorApunte(a, string.Format("[{0}] - Fecha incorrecta", campo));
            }

            return retValue;
        }

        private decimal getDecimalByString(Apunte a, string text, string campo, bool obligatorio)
        {
            decimal retValue = decimal.MinusOne;
            // Dots are swapped for commas before parsing, so "12.50" becomes "12,50", which parses
            // as 12.5 under a current culture whose decimal separator is a comma.
            if (!(decimal.TryParse(text.Replace('.', ','), out retValue) | !obligatorio))
            {
                this.addErrorApunte(a, string.Format("[{0}] - Número incorrecto", campo));
            }

            return retValue;
        }

        private short getShortByString(Apunte a, string text, string campo, bool obligatorio)
        {
            short retValue = short.MinValue;
            if (!(short.TryParse(text, out retValue) | !obligatorio))
            {
                this.addErrorApunte(a, string.Format("[{0}] - Número incorrecto", campo));
            }

            return retValue;
        }

        /// <summary>
        /// Marks the entry as failed and sets a message such as "Línea: 7 - [Importe] - Número
        /// incorrecto"; a later error on the same entry replaces the earlier message.
        /// </summary>
        private void addErrorApunte(Apunte a, string errormessage)
        {
            a.Error = true;
            a.ErrorMessage = string.Format("Línea: {0} - {1}", a.NumLinea, errormessage);
        }

        public bool HasErrors()
        {
            return false;
        }

        public List<string> GetErrors()
        {
            return this.ErrorList;
        }

        public List<string> GetErrorLines()
        {
            return null;
        }
    }
}
