/*
 * Reads, validates, saves and deletes liquidation records (Liquidacione) with their lines, tax
 * rows, due dates (cartera_vencimientos) and SII registration data, and builds report queries and
 * DataSets over them. Most reads and writes go through the lazily created Entities context in db,
 * while multi-record listings are raw SQL batches run by DataManager. A save follows a fixed path
 * inside one TransactionScope: ValidaObjeto (through ValidarAlGuardar), numbering and audit
 * fields, ConservarRegistroSII, ApplyChanges, replacement of due dates, then SaveChanges. Deletion
 * first refuses records that carry an SII CSV, then removes due dates and the row and writes an
 * audit entry in one transaction.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Transactions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using BelteFen;
using Mapster;
using System.Linq.Expressions;
using System.Data.Entity.Validation;

namespace CalreNix
{
    /// <summary>
    /// Repository for Liquidacione on top of Repository&lt;Liquidacione&gt;. The ObjGlobal-based
    /// overrides (get, page, validate, update, delete) deserialize the payload and delegate to the
    /// typed methods below. Those methods report back through ObjGlobal with Estado, Mensaje and
    /// LiteralList.
    /// </summary>
    public class LiquidacioneRepository : Repository<Liquidacione>
    {
        public string Base;
        /// <summary>
        /// Connection settings: CadenaConexio feeds db, and UsuarioApp stamps the creation,
        /// modification and audit users. The initializer is replaced by the constructor argument.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public LiquidacioneRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        private Entities _db;

        /// <summary>
        /// Created on the first read from variablesConexion.CadenaConexio and reused afterwards, so
        /// every method of this instance shares one context and its tracked entities unless a
        /// caller assigns another through the setter. GetById is the only reader that goes through
        /// the inherited ObjectSet instead.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                    return _db = new Entities(variablesConexion.CadenaConexio);
                else return _db;
            }
            set { _db = value; }
        }

        public DataManager _dataManager;
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so nothing held by a DataManager carries over from one read to the next.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }
        /// <summary>
        /// Looks up by primary key through the inherited ObjectSet rather than db, and returns null
        /// when no row matches.
        /// </summary>
        public Liquidacione GetById(long Id)
        {
            return ObjectSet.Where(e => e.Id == Id).SingleOrDefault();
        }

        public bool Existe(long Id)
        {
            return db.Liquidaciones.Where(e => e.Id == Id).SingleOrDefault() != null;
        }

        
        /// <summary>
        /// Loads one liquidation with every listed navigation eager-loaded, so the serialized
        /// result carries its related rows; returns null when the Id is not found. Nested line
        /// collections such as line parameters or the IVA of each line are not included here;
        /// GetByIdIncludeLineas loads those.
        /// </summary>
        public Liquidacione GetByIdIncludes(long Id)
        {
            return db.Liquidaciones
                .Include("Asientos_cuentas_contables")
                .Include("buzon_documento")
                .Include("Campañas")
                .Include("Cuentas_banco_empresa")
                .Include("Divisa")
                .Include("Empresa")
                .Include("Formas_de_pago")
                .Include("Formas_envio")
                .Include("Liquidaciones_ivas")
.Include("Liquidaciones_lineas")
                .Include("Personas_cuentas")
                .Include("Motivos_devolucion")
                .Include("Liquidaciones_pagos_asociados")
                .Include("Porte1")
                .Include("Liquidaciones_retenciones")
                .Include("Seccione")
                .Include("Series_facturas_compra")
                .Include("Pagos_cuenta_lineas")
                .Include("Centro")
                .Include("Personas_direcciones")
                .Include("Personas_direcciones1")
                .Include("Persona")
                .Include("Persona1")
                .Where(e => e.Id == Id).SingleOrDefault();
        }

        /// <summary>
        /// Deserializes a Liquidacione only to read its Id, loads the full graph through
        /// GetByIdIncludes and serializes it back. When nothing matches, Estado is not set to true
        /// and no object is serialized. Any exception is reported with its message, the inner
        /// message and the exception itself.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Liquidacione liq = obj.DeSerializa<Liquidacione>();
                Liquidacione encontrada = GetByIdIncludes(liq.Id);
                if (encontrada != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Liquidacione>(encontrada);
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The inner exception's message is appended after a carriage return so both levels
                // reach the client; the other catch blocks build Mensaje the same way.
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : String.Empty;
                aux.AddException(ex);
            }
            return aux;
        }

        /// <summary>
        /// Entity SQL expressions over the alias it, searched by FiltroBusqueda. Non-string columns
        /// are wrapped in CAST(... AS System.String) so every entry can be compared with LIKE
        /// against one string parameter.
        /// </summary>
        private static readonly string[] CamposBusqueda =
        {
            "CAST( it.Id AS System.String)",
            "it.Serie",
            "CAST( it.Numero AS System.String)",
            "CAST( it.Fk_divisa AS System.String)",
            "it.Fk_persona",
            "CAST( it.Tipo_liquidacion AS System.String)",
            "CAST( it.Fk_Seccion AS System.String)",
            "CAST( it.Fk_Campaña AS System.String)",
            "CAST( it.Numero_factura_socio AS System.String)",
            "CAST( it.Clase_liquidacion AS System.String)",
            "it.Texto",
            "it.Fk_c_contable_integrada",
            "CAST( it.Contador AS System.String)",
            "it.Fk_cuenta_banco_empresa",
            "CAST( it.Fk_direccion_fiscal AS System.String)",
            "CAST( it.Fk_direccion_envio AS System.String)",
            "CAST( it.Fk_forma_pago AS System.String)",
            "CAST( it.Num_liq_importada AS System.String)",
            "it.Dev_serie",
            "it.Dev_numero",
            "it.Dev_descripcion",
            "CAST( it.Fk_mot_devolucion AS System.String)",
            "CAST( it.Fk_cuenta_banco_cliente AS System.String)",
            "it.Codigo_transportista",
            "it.Matricula",
            "it.Notas_internas",
            "it.Notas_factura",
            "it.Porte",
            "CAST( it.Forma_envio AS System.String)",
            "it.Observaciones",
            "it.Observaciones_internas",
            "it.Serie_liq_rectificada",
            "CAST( it.Id_liq_rectificada AS System.String)",
            "CAST( it.Numero_liq_rectificada AS System.String)",
            "CAST( it.Numero_autofactura_persona AS System.String)",
            "CAST( it.Fk_buzon_documentos AS System.String)",
            "CAST( it.Num_asiento AS System.String)",
            "CAST( it.Num_asiento2 AS System.String)",
            "it.Fk_libro",
            "CAST( it.Libro_orden AS System.String)",
            "CAST( it.numero_remesa AS System.String)",
            "CAST( it.Fk_empresa AS System.String)",
            "CAST( it.Fk_centro AS System.String)",
            "it.Usuario_creacion",
            "it.Usuario_modificacion",
            "it.Su_referencia",
            "it.Serie_fac_proveedor",
            "CAST( it.Numero_fac_proveedor AS System.String)",
            "it.Id_filtro",
            "it.Id_gen_otra_empresa",
            "it.Id_liq_gen_alb_salida",
            "it.SII_CSV"
        };

        private string FiltroBusqueda(string sqlWhere, string sqlAnd, out ObjectParameter[] parametros)
        {
            string filtro = "";
            parametros = new ObjectParameter[0];
            if (!string.IsNullOrWhiteSpace(sqlWhere))
            {
                if (!string.IsNullOrWhiteSpace(sqlAnd))
                    filtro += "(it." + sqlAnd + " AND (";
                // || is the Entity SQL OR operator. Every CamposBusqueda entry is compared with
                // the same @filtro parameter, and the search text is wrapped in % so it matches
                // anywhere in the value.
                filtro += "  " + string.Join("  ||  ", CamposBusqueda.Select(c => c + " LIKE @filtro"));
                if (!string.IsNullOrWhiteSpace(sqlAnd))
                    filtro += "))";
                parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
            }
            else if (!string.IsNullOrWhiteSpace(sqlAnd))
            {
                filtro = "(it." + sqlAnd + ")";
            }
            else
            {
                filtro = "1=1";
            }
            return filtro;
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            ObjectParameter[] parametros;
            string filtro = FiltroBusqueda(sqlWhere, sqlAnd, out parametros);
            int total = db.Liquidaciones.Where(filtro, parametros).Count();
            // Rounds the page count up. Example with a TAMAÑO_PAG of 20: 45 rows give 2 full pages
            // plus a remainder, so 3; 40 rows give exactly 2; 0 rows give 0.
            return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : total / VariablesGlobales.TAMAÑO_PAG + 1;
        }

        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            ObjectParameter[] parametros;
            string filtro = FiltroBusqueda(sqlWhere, sqlAnd, out parametros);
            // nPag is zero-based: page 0 skips nothing, and page 2 skips 2 × TAMAÑO_PAG rows.
            // Ordering by it.Id keeps pages stable between calls, which Skip/Take need in order
            // not to repeat or miss rows.
            var pagina = db.Liquidaciones.Where(filtro, parametros).OrderBy("it.Id")
                .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                .Take(VariablesGlobales.TAMAÑO_PAG);
            ObjGlobal aux = new ObjGlobal();
            aux.Serializa<List<Liquidacione>>(pagina.ToList());
            return aux;
        }

        /// <summary>
        /// Only the Id of the deserialized liquidation is used.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Liquidacione liq = aux.DeSerializa<Liquidacione>();
            return Existe(liq.Id);
        }

        /// <summary>
        /// Same contract as GetByIdIncludesGlobal, but the row is loaded with FirstOrDefault and
        /// without eager-loaded navigations.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Liquidacione liq = obj.DeSerializa<Liquidacione>();
                Liquidacione encontrada = db.Liquidaciones.FirstOrDefault(e => e.Id == liq.Id);
                if (encontrada != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Liquidacione>(encontrada);
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : String.Empty;
                aux.AddException(ex);
            }
            return aux;
        }

        public override Globales.ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            Liquidacione liq = obj.DeSerializa<Liquidacione>();
            return ValidaObjeto(liq);
        }
        /// <summary>
        /// Collects errors and warnings in LiteralList and sets Estado false at the end if any
        /// entry is not a warning. A digitally signed document short-circuits with that single
        /// error. The method also writes Fk_empresa on obj when it is empty and the series proposes
        /// a company, so callers see that value after validation.
        /// </summary>
        public Globales.ObjGlobal ValidaObjeto(Liquidacione obj)
        {
            ObjGlobal aux = new ObjGlobal();
            aux.Estado = true;

            if (dataManager.DocIsSigned("LIQ", obj.Serie, obj.Numero))
            {
                aux.Estado = false;
                aux.LiteralList.AddError("Este documento está firmado digitalmente, no se puede modificar ni borrar.");
                return aux;
            }

            cartera_vencimientosRepository cartVencim = new cartera_vencimientosRepository(db,variablesConexion);
            List<cartera_vencimientos> vencimientos = cartVencim.GetVencimientosBySerieTipoDocSerieNumero("LIQ", obj.Serie, obj.Numero);
            // A due date counts as managed when importe_cobrado is non-zero (null is taken as 0)
            // or when it is closed, and either case blocks changes. Unlike the signature check,
            // this does not return early, so the later checks still add their messages.
            if (vencimientos.Any(x => (x.importe_cobrado ?? 0) != 0) || vencimientos.Any(x => x.Cerrado))
            {
                aux.LiteralList.AddError("La liquidación ya está gestionada(Tiene vencimientos cobrados y/o cerrados). No se puede modificar");
            }

            // SII checks apply only to records already stored. Changing the socio, date or company
            // of a submitted record is an error. Otherwise, a change to the SII fingerprint data
            // is only a warning, because ConservarRegistroSII sets SII_Estado to 0 on save.
            if (obj.ChangeTracker.State != ObjectState.Added)
            {
                string motivoSII = MotivoDatoClaveSII(obj);
                if (motivoSII != null)
                    aux.LiteralList.AddError(motivoSII);
                else if (CambiaDatosSII(db, obj))
                    aux.LiteralList.Add(string.Format("La liquidación {0}-{1} ya está presentada al SII. Al guardarla quedará pendiente de volver a enviarla al SII como modificación.", obj.Serie, obj.Numero), TypeLiteralEnum.Warning);
            }

            if (obj.Fk_libro == null || obj.Libro_orden == null)
                aux.LiteralList.AddError("Indique un libro y el número de libro");

            if (obj.Fk_forma_pago == null)
            {
                aux.LiteralList.AddError("Indique una forma de pago");
            }
            if (string.IsNullOrEmpty(obj.Serie))
            {
                aux.LiteralList.AddError("Indique una serie");
            }
            if (string.IsNullOrEmpty(obj.Fk_persona))
            {
                aux.LiteralList.AddError("Indique un socio");
            }
            if (obj.Liquidaciones_lineas.Count == 0)
            {
                aux.LiteralList.AddError("La liquidación debe tener al menos una línea");
            }
            // Importe_pagar must equal the sum of the attached due dates. Example: due dates of
            // 600 and 400 accept only an Importe_pagar of 1000. With no due dates the sum is 0, so
            // any non-zero amount is rejected. Null importe_vencimiento values are skipped by Sum.
            decimal? sumportes = obj.Vencimientos.Any() ? obj.Vencimientos.Sum(x => x.importe_vencimiento) : 0;
            if (obj.Importe_pagar != sumportes)
            {
                aux.LiteralList.AddError("El total a cobrar es diferente de la suma de sus vencimientos");
            }

            // Each line must point at an existing Articulo code; the database is queried once per
            // line.
            foreach (Liquidaciones_lineas linea in obj.Liquidaciones_lineas)
            {
                Articulo articulo = db.Articulos.Where(x => x.Codigo == linea.Fk_articulo).FirstOrDefault();
                if (articulo == null)
                {
                    aux.LiteralList.AddError(String.Format("Linea {0}: Debe especificar artículo", linea.Linea));
                }
            }

            Parametro parametro = db.Parametros.FirstOrDefault();

            // Fills the company from the series' Fk_empresa_habitual when it was left empty. The
            // company is reported as missing only if that also yields nothing.
            if (obj.Fk_empresa == null)
                obj.Fk_empresa = SeriesSql.EmpresaPropuesta(db, "Series_liquidaciones", "Fk_empresa_habitual", obj.Serie);

            if (obj.Fk_empresa == null)
                aux.LiteralList.AddError("Indique la empresa. Es obligatoria");

            if (obj.Fk_empresa != null)
            {
                // A series tied to a usual company accepts only that company. Example: a series
                // with Fk_empresa_habitual 2 and a liquidation of company 3 give an error naming
                // both. A series without a usual company accepts any company.
                var serieEmp = SeriesSql.GetSerieEmpresa(db, "Series_liquidaciones", obj.Serie);
                if (serieEmp != null && serieEmp.Fk_empresa_habitual != null && serieEmp.Fk_empresa_habitual != obj.Fk_empresa)
                    aux.LiteralList.AddError(String.Format("La serie {0} - {1} no es válida para la empresa {2} - {3}.",
                        obj.Serie, serieEmp.Descripcion, obj.Fk_empresa, db.Empresas.FirstOrDefault(x => x.Codigo == obj.Fk_empresa)?.Descripcion));
            }

            // Warnings alone, such as the SII resend notice, keep Estado true so the save can go
            // ahead.
            if (aux.LiteralList.Any(l => l.Type != TypeLiteralEnum.Warning))
            {
                aux.Estado = false;
            }

            return aux;
        }
        /// <summary>
        /// Returns every line of every liquidation of the given person by joining the
        /// V_Liquidaciones view with Liquidaciones_lineas on Fk_liquidacion. Each line is mapped
        /// with the MC_Olds Mapster config and stamped with LIQ and with the person, name and
        /// header Fecha taken from the view. An unknown person gives an empty list.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona)
        {
            List<LineaDocumentoDTO> nuevo = new List<LineaDocumentoDTO>();

            foreach (var g in db.V_Liquidaciones.Where(obj => obj.Fk_persona == persona).Join(db.Liquidaciones_lineas, obj => obj.Id, linea => linea.Fk_liquidacion, (obj, linea) => new { Fk_persona = obj.Fk_persona, NombreCompleto = obj.NombreCompleto, Fecha = obj.Fecha, linea = linea }).ToList())
            {
                LineaDocumentoDTO lin = g.linea.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds);
                lin.SerieTipoDoc = "LIQ";
                lin.Fk_persona = g.Fk_persona;
                lin.NombreCompleto = g.NombreCompleto;
                lin.Fecha_hora = g.Fecha;
                nuevo.Add(lin);
            }
            return nuevo;
        }
        public override Globales.ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            Liquidacione liq = obj.DeSerializa<Liquidacione>();
            return ValidaObjetoBorrar(liq);
        }
        /// <summary>
        /// Decides whether a liquidation may be deleted. The stored row is found by Id when that is
        /// positive, otherwise by Serie and Numero, and the checks read its stored values rather
        /// than the incoming ones. A linked accounting entry only adds a confirmation warning. An
        /// integration date or an SII CSV is an error. A digital signature returns at once with
        /// Estado false.
        /// </summary>
        public Globales.ObjGlobal ValidaObjetoBorrar(Liquidacione obj)
        {
            ObjGlobal aux = new ObjGlobal();
            aux.Estado = true;

            try
            {
                Liquidacione existente = null;
                if (obj.Id > 0)
                {
                    existente = db.Liquidaciones.FirstOrDefault(x => x.Id == obj.Id);
                }
                else
                {
                    existente = db.Liquidaciones.FirstOrDefault(x => x.Serie == obj.Serie && x.Numero == obj.Numero);
                }

                if (existente.Num_asiento != null || existente.Num_asiento2 != null)
                {
                    aux.LiteralList.Add("Esta liquidación está asociada a un asiento, este no se modificará/eliminará automáticamente. ¿Seguro que quiere eliminar la liquidación?", TypeLiteralEnum.Warning);
                }
                if (existente.Fecha_integracion != null)
                {
                    aux.LiteralList.AddError("Esta liquidación está integrada, no se puede modificar ni borrar.");
                }
                if (!string.IsNullOrWhiteSpace(existente.SII_CSV))
                {
                    // MotivoBloqueoSII rereads the CSV by Serie and Numero and builds a message
                    // naming the registration.
                    aux.LiteralList.AddError(MotivoBloqueoSII(existente.Serie, existente.Numero));
                }
                if (dataManager.DocIsSigned("LIQ", obj.Serie, obj.Numero))
                {
                    aux.Estado = false;
                    aux.LiteralList.AddError(string.Format("La liquidación {0}-{1} está firmada digitalmente, no se puede modificar ni borrar.", obj.Serie, obj.Numero));
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : String.Empty;
                aux.AddException(ex);
            }
            // Errors from the blocks above (integration, SII) set Estado false here; the
            // accounting-entry warning does not.
            if (aux.LiteralList.HasErrors())
            {
                aux.Estado = false;
            }
            return aux;
        }
        /// <summary>
        /// Loads a liquidation by Serie and Numero with its header navigations, plus each line's
        /// IVA, its analysis parameters and their Parametros_analisis. Returns null when not found.
        /// </summary>
        public Liquidacione GetByIdIncludeLineas(string Serie, long Numero)
        {
            var result = db.Liquidaciones.Include("Asientos_cuentas_contables")
                .Include("Cuentas_banco_empresa")
                .Include("Divisa")
                .Include("Liquidaciones_ivas")
                .Include("Persona")
                .Include("Divisa")
                
                .Include("Formas_de_pago")
                .Include("Liquidaciones_retenciones")
                .Include("Seccione")
                .Include("Liquidaciones_pagos_asociados")

                .Include("Liquidaciones_lineas")
                .Include("Liquidaciones_lineas.Iva")
                .Include("Liquidaciones_lineas.Liquidaciones_lineas_param")
                .Include("Liquidaciones_lineas.Liquidaciones_lineas_param.Parametros_analisis")
                .Include("Liquidaciones_lineas.Liquidaciones_parametros")
                .Include("Liquidaciones_lineas.Liquidaciones_parametros.Parametros_analisis")

                .Include("Personas_direcciones")
                .Include("Personas_direcciones1")
                .Include("Pagos_cuenta_lineas")
                .Include("Formas_de_pago")
                .Where(e => e.Serie == Serie && e.Numero == Numero).FirstOrDefault();

            // Due dates are not part of the Include graph. They are read from cartera_vencimientos
            // by document type LIQ, Serie and Numero and appended to Vencimientos, which is the
            // same set GuardaLiq deletes and rewrites.
            if (result != null)
            {
                cartera_vencimientosRepository venc = new cartera_vencimientosRepository(db,variablesConexion);
                result.Vencimientos.AddRange(venc.GetVencimientosBySerieTipoDocSerieNumero("LIQ",result.Serie,result.Numero));
                return result;
            }
            return null;
        }
        
        /// <summary>
        /// Rebuilds the tax summary rows (Liquidaciones_ivas) from the lines, then the header
        /// totals from those rows. The object changes only in memory, and saving is left to the
        /// caller. Lines without Codigo_iva take no part in the tax rows but still feed the penalty
        /// and bonus sums at the end.
        /// </summary>
        public void Liquidaciones_RecalculaPiesIvas(Liquidacione liq)
        {
            // Divisor that turns the percentage rates stored in Iva into fractions: a rate of 21
            // on a base of 200 gives 200 × 21 / 100 = 42.
            int ipn = 100; //al 4%
            PersonaRepository aux = new PersonaRepository(db, variablesConexion);

            // Groups lines by Codigo_iva and sums Importe_base_ret, Cantidad_bruta and
            // Cantidad_neta per code, ordered by code, dropping the null-code group. Example: two
            // lines with code 3 and bases 100 and 150 give one group with Importe_base_ret 250.
            var lin = (from a in liq.Liquidaciones_lineas group a by a.Codigo_iva into a select new { Codigo_iva = a.Key, Importe_base_ret = a.Select(v => v.Importe_base_ret).Sum(), Cantidad_bruta = a.Select(v => v.Cantidad_bruta).Sum(), Cantidad_neta = a.Select(v => v.Cantidad_neta).Sum() }).OrderBy(a => a.Codigo_iva).Where(x => x.Codigo_iva != null).ToList();

            if (lin.Count > 0) 
            {
                foreach (var item in lin)
                {
                    // An existing tax row for the code is reused, so its Id and
                    // Importe_ret_antes_imp keep their values. A missing row is created with a new
                    // Guid, marked Added for self-tracking and linked through Fk_liquidacion.
                    Liquidaciones_ivas nueva = liq.Liquidaciones_ivas.FirstOrDefault(a => a.Codigo_iva == item.Codigo_iva);
                    if (nueva == null) //Nuevo Iva
                    {
                        nueva = new Liquidaciones_ivas();
                        nueva.MarkAsAdded();
                        nueva.Id = Guid.NewGuid();
                        nueva.Fk_liquidacion = liq.Id;
                        nueva.Codigo_iva = item.Codigo_iva.Value;
                        liq.Liquidaciones_ivas.Add(nueva);
                    }
                    nueva.Cantidad_bruta = item.Cantidad_bruta;
                    nueva.Cantidad_neta = item.Cantidad_neta;
                    nueva.Importe_bruto = item.Importe_base_ret;

                    // Rates come from the Iva table for the code. The IRPF rate and mode are
                    // copied only when No_calcular_irpf is not set; with that flag, the row keeps
                    // whatever IRPF values it already had.
                    Iva codigo = db.Ivas.Where(x => x.Codigo == item.Codigo_iva.ToShort()).FirstOrDefault();
                    nueva.Codigo_iva = item.Codigo_iva.ToShort();
                    nueva.Valor_iva = codigo.Pc_iva;
                    nueva.Valor_recargo = codigo.Pc_re;
                    if (!liq.No_calcular_irpf.ToBool())
                    {
                        nueva.Aplicacion_irpf = codigo.Aplicacion_irpf;
                        nueva.Valor_irpf = codigo.Pc_irpf;
                    }
                }
            }

            // Recomputes the amounts of every tax row in the collection, including rows whose code
            // did not appear in the grouping above. Null rates are set to 0 first.
            foreach (var item in liq.Liquidaciones_ivas)
            {
                // The base is gross minus the retention before taxes. Example: Importe_bruto 1000
                // and Importe_ret_antes_imp 50 give an Importe_base of 950.
                item.Importe_base = item.Importe_bruto.ToDecimal() - item.Importe_ret_antes_imp.ToDecimal();

                if (item.Valor_iva == null) { item.Valor_iva = 0; }
                if (item.Valor_irpf == null) { item.Valor_irpf = 0; }
                if (item.Valor_recargo == null) { item.Valor_recargo = 0; }
                item.Importe_iva = ((item.Importe_base * item.Valor_iva) / ipn).Round(2);

                // With Aplicacion_irpf 1, IRPF is taken on the base alone: 950 at 2 gives 19.00
                // and an Importe_base_irpf of 950. Any other value applies it to base plus IVA:
                // with IVA of 95 (rate 10), the IRPF base is 1045 and IRPF is 20.90.
                if (item.Aplicacion_irpf == 1)
                {

                    item.Importe_irpf = ((item.Importe_base * item.Valor_irpf) / ipn).Round(2);
                    item.Importe_base_irpf = item.Importe_base;
                }


                else
                {
                    item.Importe_irpf = (((item.Importe_base.ToDecimal() + item.Importe_iva.ToDecimal()) * item.Valor_irpf) / ipn).Round(2);
                    item.Importe_base_irpf = item.Importe_base.ToDecimal() + item.Importe_iva.ToDecimal();
                }

                // Because a null Valor_recargo was replaced by 0 above, a missing surcharge rate
                // yields an Importe_recargo of 0.
                if (item.Valor_recargo.HasValue){ item.Importe_recargo = ((item.Importe_base * item.Valor_recargo) / ipn).Round(2);}  

                // Total with taxes is base plus IVA minus IRPF plus surcharge. Continuing the
                // example with Aplicacion_irpf 1 and no surcharge: 950 + 95 − 19 + 0 = 1026. The
                // row's Importe_final takes the same value.
                item.Importe_imp_incluidos = (item.Importe_base + item.Importe_iva) - item.Importe_irpf + item.Importe_recargo;
                item.Importe_final = (item.Importe_base + item.Importe_iva) - item.Importe_irpf + item.Importe_recargo;
            }

            // Header totals: penalty and bonus come from the lines, and the remaining amounts from
            // the tax rows.
            liq.Importe_antes_penal = liq.Liquidaciones_lineas.Sum(x => x.Importe_base_penal).ToDecimal();
            liq.Importe_bonif = liq.Liquidaciones_lineas.Sum(x => x.Importe_bonif).ToDecimal();
            liq.Importe_penal = liq.Liquidaciones_lineas.Sum(x => x.Importe_penal).ToDecimal();
            liq.Importe_base = liq.Liquidaciones_ivas.Sum(x => x.Importe_base).ToDecimal();
            liq.Importe_bruto = liq.Liquidaciones_ivas.Sum(x => x.Importe_bruto).ToDecimal();
            liq.Importe_ret_antes_imp = liq.Liquidaciones_ivas.Sum(x => x.Importe_ret_antes_imp).ToDecimal();
            liq.Importe_iva = liq.Liquidaciones_ivas.Sum(x => x.Importe_iva).ToDecimal();
            liq.Importe_irpf = liq.Liquidaciones_ivas.Sum(x => x.Importe_irpf).ToDecimal();
            liq.Importe_recargo = liq.Liquidaciones_ivas.Sum(x => x.Importe_recargo).ToDecimal();
            liq.Importe_imp_incluidos = liq.Liquidaciones_ivas.Sum(x => x.Importe_imp_incluidos).ToDecimal();
            liq.Importe_final = liq.Liquidaciones_ivas.Sum(x => x.Importe_final).ToDecimal();
            // Only retentions with Tipo_aplicacion 1 apply after taxes. Importe_final is
            // recomputed as Importe_imp_incluidos minus those retentions, replacing the sum
            // assigned just above. Example: 1026 with 26 of such retentions gives 1000.
            liq.Importe_ret_despues_imp = liq.Liquidaciones_retenciones.Where(x => x.Tipo_aplicacion == 1).Sum(x => x.Importe_retencion);
            liq.Importe_final = liq.Importe_imp_incluidos.ToDecimal() - liq.Importe_ret_despues_imp.ToDecimal();

            // Payments on account reduce the amount to pay: a final amount of 1000 with 200 in
            // associated payments gives an Importe_pagar of 800. When the collection is null, the
            // previous Importe_pagos_cuenta is kept and used.
            if (liq.Liquidaciones_pagos_asociados != null) { liq.Importe_pagos_cuenta = liq.Liquidaciones_pagos_asociados.Sum(x => x.Importe); }
            liq.Importe_pagar = liq.Importe_final - liq.Importe_pagos_cuenta.ToDecimal();


        }
        
        /// <summary>
        /// Maps each listed person code to its liquidation series. Codes that are not found, or
        /// that have an empty Fk_serie_liquidacion, are absent from the dictionary.
        /// </summary>
        public Dictionary<string, string> Liquidaciones_GetSeriesPersonas(List<string> listPersonas)
        {
            return db.Personas.Where(x => listPersonas.Contains(x.Codigo) && !String.IsNullOrEmpty(x.Fk_serie_liquidacion)).ToDictionary(x => x.Codigo, x => x.Fk_serie_liquidacion);
        }

        /// <summary>
        /// Returns the liquidation templates of one section and campaign with their lines, wrapped
        /// in ObjGlobal.
        /// </summary>
        public Globales.ObjGlobal Liquidaciones_GetPlantillasLiqBySeccionCampaña(int seccion, int campanya)
        {
            return new ObjGlobal(db.Liq_plantillas.Include("Liq_plantillas_lineas").Where(x => x.Fk_campaña == campanya && x.Fk_seccion == seccion).ToList());
        }
        
        /// <summary>
        /// Resolves IVA and IRPF percentages per article for a person by crossing the person's
        /// Grupo_iva_recibido with each article's group in Ivas_personas_articulos. Articles
        /// without a group, or without a matching pair, are left out, and a person without a group
        /// yields an empty list. When several pairs match, the first one returned is used.
        /// </summary>
        public List<IvasPorcentajes> Liquidaciones_Articulos_PorcentajesIvaByPersona(string persona, List<string> articulos)
        {
            
            List<IvasPorcentajes> response = new List<IvasPorcentajes>();
            var grupoIvaPersona = db.Personas.Where(x => x.Codigo == persona).SingleOrDefault().Grupo_iva_recibido;

            if (grupoIvaPersona != null)
            {
                // One query fetches all requested articles with their groups; codes that do not
                // exist are simply absent.
                var articulosAux = db.Articulos.Where(x => articulos.Contains(x.Codigo)).Select(x => new { Codigo = x.Codigo, GrupoIva = x.Grupo_iva_recibido }).ToList();
                foreach (var grupoArt in articulosAux)
                {
                    if (grupoArt.GrupoIva != null)
                    {
                        var getIvaGrupoArticulo = (from ipa in db.Ivas_personas_articulos.Include("Iva")
                                                   where ipa.Grupo_persona == grupoIvaPersona.Value && ipa.Grupo_articulo == grupoArt.GrupoIva.Value
                                                   select ipa).FirstOrDefault();
                        if (getIvaGrupoArticulo != null)
                        {
                            response.Add(new IvasPorcentajes { Articulo = grupoArt.Codigo, Porcentaje_irpf = getIvaGrupoArticulo.Iva.Pc_irpf, Porcentaje_iva = getIvaGrupoArticulo.Iva.Pc_iva, Aplicacion_irpf = getIvaGrupoArticulo.Iva.Aplicacion_irpf });
                        }
                    }
                }
            }
            return response;
        }
        /// <summary>
        /// Returns the lines of one liquidation as LineaDocumentoDTO, or an empty list when Serie
        /// and Numero match no row. The first view row supplies the header values (person, name,
        /// date), which are copied onto every line.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
        {

            V_LiquidacionesLineas fac = db.V_LiquidacionesLineas.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
            if (fac != null)
            {
                List<LineaDocumentoDTO> lineas = db.V_LiquidacionesLineas.Where(x => x.Serie == serie && x.Numero == numero).ToList().Select(x => x.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds)).ToList();

                IEnumerable<Guid> ids = lineas.Select(x => x.Id);
                // The association state of all lines is read in one query and matched by line Id.
                // Lines without a state row keep the quantities mapped from the view.
                List<V_DocLinEstados> aux = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();

                foreach (LineaDocumentoDTO linea in lineas)
                {
                    linea.SerieTipoDoc = "LIQ";

                    linea.Fk_persona = fac.Fk_persona;
                    linea.NombreCompleto = fac.NombreCompleto;
                    linea.Fecha_hora = fac.Fecha;
                    var esta = aux.FirstOrDefault(x => x.Id == linea.Id);
                    if (esta != null)
                    {
                        linea.Cantidad_asociada = esta.Cantidad_asociada;
                        linea.Cantidad_anulada = esta.Cantidad_anulada;
                        linea.Cantidad_pendiente = esta.Cantidad_pendiente;
                    }
                }
                return lineas;
            }
            return (new List<LineaDocumentoDTO>());
        }
        
        /// <summary>
        /// Deserializes the payload and saves it through GuardaLiq.
        /// </summary>
        public override Globales.ObjGlobal Update(Globales.ObjGlobal obj)
        {
            Liquidacione liq = obj.DeSerializa<Liquidacione>();
            return GuardaLiq(liq);
        }

        /// <summary>
        /// Validates, then saves the liquidation and replaces its due dates in one
        /// TransactionScope. Returns the validation result unchanged when ValidarAlGuardar gives
        /// one back. Otherwise returns Estado true with the saved object, or Estado false with the
        /// exception and the object. New records get audit fields, a free number if theirs is
        /// taken, a book order and the person's next invoice counter.
        /// </summary>
        public Globales.ObjGlobal GuardaLiq(Liquidacione obj)
        {
            var auxValidar = db.ValidarAlGuardar(() => ValidaObjeto(obj));
            if (auxValidar != null)
                return auxValidar;

            ObjGlobal aux = new ObjGlobal();

            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    // Without an integration date, the integration validation date is cleared as
                    // well.
                    if (obj.Fecha_integracion == null)
                    {
                        obj.Fecha_validar_integracion = null;
                    }
                    if (obj.ChangeTracker.State == ObjectState.Added) {
                        obj.Usuario_creacion = variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                        obj.Usuario_modificacion = null;
                        obj.Fecha_modificacion = null;

                        // On a number collision, the record is renumbered with the series maximum
                        // plus one (GetNumeroSerieLibre). Both the check and the new number are
                        // read inside the transaction.
                        if (ExistsNumero(obj.Serie, obj.Numero, db))
                            obj.Numero = GetNumeroSerieLibre(obj.Serie, db);

                        // A book order is assigned when a book is given without an order, or when
                        // DataManager reports the book/order pair as already existing. The next
                        // number also comes from DataManager.
                        if ((obj.Fk_libro.HasValue() && !obj.Libro_orden.HasValue) || dataManager.ExisteLibroYOrdenEnLiqsOEnFacCompra(obj.Fk_libro, obj.Libro_orden.ToLong()))
                            obj.Libro_orden = dataManager.LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra(obj.Fk_libro);

                        // The Persona is loaded into db, so its incremented counter is written by
                        // the SaveChanges below, in the same transaction.
                        SaveNumFacturaAndGetPersona(db, obj); //Generación del contador + 1 de la persona                                 
                    }
                    if (obj.ChangeTracker.State == ObjectState.Modified)
                    {
                        obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                        obj.Fecha_modificacion = DateTime.Now;
                    }

                    // Must run before SaveChanges, because it reads the stored SII fields and
                    // fingerprint data from the database to compare them with the incoming object.
                    ConservarRegistroSII(db, obj);

                    obj.AceptaFKs();

                    // ApplyChanges attaches the self-tracking graph to db. Each entity's
                    // ChangeTracker state becomes an insert, update or delete for SaveChanges.
                    db.Liquidaciones.ApplyChanges(obj);

                    cartera_vencimientosRepository venRep = new cartera_vencimientosRepository(db,dataManager.Variables);

                    // Due dates are replaced wholesale. The stored ones for LIQ, Serie and Numero
                    // are deleted by direct SQL, which runs at once inside the ambient
                    // transaction, and the object's Vencimientos are added again. If SaveChanges
                    // fails, the scope is not completed and the delete is rolled back with the
                    // rest.
                    db.ExecuteStoreCommand("DELETE FROM cartera_vencimientos WHERE SerieTipoDoc='LIQ' AND  serie_documento={0} AND numero_documento={1}", obj.Serie, obj.Numero);

                    foreach (cartera_vencimientos i in obj.Vencimientos)
                    {
                        db.cartera_vencimientos.AddObject(i);
                    }
                    db.SaveChanges();
                    scope.Complete();
                    aux.Estado = true;
                    aux.Mensaje = "Actualizado correctamente";
                    aux.Serializa<Liquidacione>(obj);
                    return aux;
                }
                catch (Exception ex)
                {
                    //Para que no se produzcan actualizaciones parciales.
                    scope.Dispose();
                    aux.Estado = false;
                    aux.Mensaje = ex.Message;
                    aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : String.Empty;
                    aux.AddException(ex);
                    aux.Serializa<Liquidacione>(obj);
                    return aux;
                }
            }
        }
        /// <summary>
        /// Completes and checks the company of a liquidation saved by Liquidaciones_UpdateAll. An
        /// empty Fk_empresa is filled from the series' company, else from the company shared by its
        /// albaranes, else from the series' proposed usual company. Returns a message when no
        /// company is found, or when the series' company differs from the liquidation's; null means
        /// the liquidation may be saved. Example: a series bound to company 2 and a liquidation set
        /// to 3 give the mismatch message.
        /// </summary>
        private static string EmpresaLiquidacionGenerada(Entities db, Liquidacione liq)
        {
            // La empresa la heredan de los albaranes de entrada que liquidan (comunes a todos).
            int? serieEmpresa = SeriesSql.EmpresaSerie(db, "Series_liquidaciones", liq.Serie);
            if (liq.Fk_empresa == null)
                liq.Fk_empresa = serieEmpresa
                    ?? EmpresaComunAlbaranes(db, liq)
                    ?? SeriesSql.EmpresaPropuesta(db, "Series_liquidaciones", "Fk_empresa_habitual", liq.Serie);

            string aviso = string.Format("Liquidación {0}/{1} de {2}", liq.Serie, liq.Numero, liq.Fk_persona);
            if (liq.Fk_empresa == null)
                return aviso + ": no se sabe de qué empresa es. Indique la empresa habitual de la serie " + liq.Serie
                    + " (utilidad «Empresa en documentos») o la empresa en el filtro de la generación.";
            if (serieEmpresa != null && serieEmpresa != liq.Fk_empresa)
                return string.Format("{0}: la serie {1} es de la empresa {2} y la liquidación de la {3}.",
                    aviso, liq.Serie, serieEmpresa, liq.Fk_empresa);
            return null;
        }

        /// <summary>
        /// Empresa única de los albaranes de entrada que liquida la
        /// liquidación, si todos son de la misma; null si la hay mixta o no se sabe.
        /// </summary>
        private static int? EmpresaComunAlbaranes(Entities db, Liquidacione liq)
        {
            // Collects the company of each distinct albaran (Albaran_serie, Albaran_numero) named
            // by the lines, taken from the first matching Alb_liq row, or null when none matches.
            // Example: companies 1 and 1 give 1; 1 and 2 stop at the second albaran and give null;
            // a null plus a 1 also counts as two values. Lines without an albaran, or a null line
            // collection, give an empty set and therefore null.
            HashSet<int?> empresas = new HashSet<int?>();
            foreach (var alb in (liq.Liquidaciones_lineas ?? Enumerable.Empty<Liquidaciones_lineas>()).Where(x => x.Albaran_serie != null && x.Albaran_numero != null)
                .Select(x => new { x.Albaran_serie, x.Albaran_numero }).Distinct())
            {
                empresas.Add(db.Alb_liq.Where(x => x.Serie == alb.Albaran_serie && x.Numero == alb.Albaran_numero)
                    .Select(x => x.Fk_empresa).FirstOrDefault());
                if (empresas.Count > 1) return null;
            }
            return empresas.Count == 1 ? empresas.First() : null;
        }
        /// <summary>
        /// Saves a batch of liquidations in one 10-minute TransactionScope on its own Entities
        /// context with a 600-second command timeout; the local db hides the shared property. It
        /// stops at the first liquidation lacking a company or a payment form and returns Estado
        /// false with the reason. On success it returns each saved record's Serie, Numero and Id,
        /// after updating the persons' last self-invoice numbers and each book's last number.
        /// </summary>
        public Globales.ObjGlobal Liquidaciones_UpdateAll(List<Liquidacione> listImportaciones)
        {
            List<SerieNumero> listIdsLiq = new List<SerieNumero>();

            var result = new Globales.ObjGlobal();
            Entities db = new Entities(variablesConexion.CadenaConexio);
            db.CommandTimeout = 600;
            db.Liquidaciones.Context.CommandTimeout = 600;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
            {
                try
                {
                    bool siguiente = true;
                    foreach (var liq in listImportaciones)
                    {
                        // New records are renumbered when their number is taken, and get audit
                        // fields and a book order as in GuardaLiq. Earlier records of the batch
                        // are already saved in this context, so their numbers count as taken.
                        if (liq.ChangeTracker.State == ObjectState.Added)
                        {
                            if (ExistsNumero(liq.Serie, liq.Numero, db))
                            {
                                liq.Numero = GetNumeroSerieLibre(liq.Serie, db);
                            }
                            liq.Usuario_creacion = variablesConexion.UsuarioApp;
                            liq.Fecha_creacion = DateTime.Now;
                            liq.Usuario_modificacion = null;
                            liq.Fecha_modificacion = null;
                            if ((liq.Fk_libro.HasValue() && !liq.Libro_orden.HasValue) || dataManager.ExisteLibroYOrdenEnLiqsOEnFacCompra(liq.Fk_libro, liq.Libro_orden.ToLong()))
                                liq.Libro_orden = dataManager.LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra(liq.Fk_libro);
                        }
                        // The payment form and the person are loaded when the incoming graph lacks
                        // them. The person is needed below for the missing-payment-form check and
                        // message.
                        if (liq.Fk_forma_pago != null && liq.Formas_de_pago == null)
                            liq.Formas_de_pago = db.Formas_de_pago.FirstOrDefault(x => x.Codigo == liq.Fk_forma_pago);

                        if (liq.Persona == null)
                        {
                            liq.Persona = db.Personas.SingleOrDefault(x => x.Codigo == liq.Fk_persona);
                        }

                        // Se rellena aquí (no en las llamadas de fuera) para cubrir cualquier recorrido de este método.
                        string avisoEmpresa = EmpresaLiquidacionGenerada(db, liq);
                        if (avisoEmpresa != null)
                        {
                            result.Estado = false;
                            result.Mensaje += avisoEmpresa + "\n";
                            scope.Dispose();
                            return result;
                        }
                        liq.ActualizaVencimientos();


                        // A liquidation without a payment form is accepted only when its person
                        // has a Fk_forma_pago_proveedor; otherwise the batch stops and rolls back.
                        if (liq.Fk_forma_pago == null)
                        {
                            if (liq.Persona.Fk_forma_pago_proveedor == null)
                            {
                                siguiente = false;
                                result.Estado = false;
                                result.Mensaje += String.Format("Falta la forma de pago para la persona {0}-{1}\n", liq.Persona.Codigo, liq.Persona.NombreCompletoRazonSocial);
                                scope.Dispose();
                                return result;
                            }
                        }
                        if (siguiente == true)
                        {
                            liq.ActualizaVencimientos();
                            SaveNumFacturaAndGetPersona(db, liq);

                            ConservarRegistroSII(db, liq);

                            liq.AceptaFKs();

                            db.Liquidaciones.ApplyChanges(liq);

                            // For a Clase_liquidacion other than 4, the person's invoice counter
                            // is written by direct SQL with this liquidation's
                            // Numero_factura_socio. Due dates are also added, unless
                            // Aux_no_generar_vencimientos is set. Class 4 gets neither.
                            if (liq.Clase_liquidacion != 4)
                            {
                                db.ExecuteStoreCommand("UPDATE Personas SET Contador_facturas_liq={0} WHERE codigo={1}", liq.Numero_factura_socio, liq.Fk_persona);

                                if (!liq.Aux_no_generar_vencimientos)
                                {
                                    foreach (cartera_vencimientos i in liq.Vencimientos)
                                    {
                                        db.cartera_vencimientos.AddObject(i);
                                    }
                                }
                            }

                            // Saving one record at a time lets the later ExistsNumero and
                            // numbering queries in the same transaction see the earlier records.
                            // The identifiers are recorded after the save.
                            db.SaveChanges();
                            listIdsLiq.Add(new SerieNumero() { Serie = liq.Serie, Numero = liq.Numero, AuxLong = liq.Id });
                        }

                    }

                    Parametro parametro = db.Parametros.FirstOrDefault();
                    result.Serializa<List<SerieNumero>>(listIdsLiq);
                    if (siguiente == true)
                    {
                        foreach (var obj in listImportaciones)
                        {
                            if (obj.Numero_autofactura_persona != null)
                                db.ExecuteStoreCommand("UPDATE Personas SET Ultimo_num_autofactura={0} WHERE codigo={1}", obj.Numero_autofactura_persona, obj.Fk_persona);
                        }
                        // For each book, the highest Libro_orden in the batch becomes the
                        // Ultimo_numero of the Series_facturas_compra row with that Serie; a null
                        // book is matched as an empty string. Example: book A with orders 5 and 7
                        // stores 7. Groups whose orders are all null are skipped.
                        foreach (var grupo in listImportaciones.GroupBy(x => x.Fk_libro))
                        {
                            var maxLibro = grupo.Max(x => x.Libro_orden);
                            if (maxLibro.HasValue)
                                db.ExecuteStoreCommand("UPDATE Series_facturas_compra SET Ultimo_numero={0} WHERE Serie={1}", maxLibro.Value, grupo.Key ?? string.Empty);
                        }
                        scope.Complete();
                        result.Estado = true;
                        result.Mensaje = "Liquidaciones actualizadas correctamente";
                    }

                    return result;
                }
                catch (OptimisticConcurrencyException cce)
                {
                    result.Estado = false;
                    result.Mensaje = "Concurrencia";
                    return result;
                }
                catch (Exception ex)
                {
                    result.Estado = false;
                    result.Mensaje = ex.Message.ToString();
                    result.Mensaje += (ex.InnerException != null) ? ex.InnerException.Message : string.Empty;
                    return result;
                }
            }
        }
        /// <summary>
        /// Returns the next number after the highest in the series, or 1 for an empty series.
        /// Example: numbers up to 57 give 58. The result is cast to int.
        /// </summary>
        private int GetNumeroSerieLibre(string serie, Entities db)
        {
            if (db.Liquidaciones.Any(x => x.Serie == serie))
            {
                return (int)db.Liquidaciones.Where(x => x.Serie == serie).Max(x => x.Numero) + 1;
            }
            return 1;
        }

        private bool ExistsNumero(string serie, long numero, Entities db)
        {
            return db.Liquidaciones.Any(x => x.Serie == serie && x.Numero == numero);
        }
        /// <summary>
        /// Takes the next book order from the larger of two maxima: the Numero of Fac_compra rows
        /// whose Serie is the book, and the Libro_orden of liquidations in that book. Example:
        /// Fac_compra numbers up to 12 and liquidation orders up to 9 give 13. Both queries load
        /// the matching rows before taking Max.
        /// </summary>
        private long LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra(string fk_libro)
        {
            long nMaxFacCom = 0, nMaxLiq = 0;
            if (db.Fac_compra.Any(x => x.Serie == fk_libro))
            {
                nMaxFacCom = db.Fac_compra.Where(x => x.Serie == fk_libro).ToList().Max(x => x.Numero);
            }
            if (db.Liquidaciones.Any(x => x.Fk_libro == fk_libro))
            {
                nMaxLiq = db.Liquidaciones.Where(x => x.Fk_libro == fk_libro).ToList().Max(x => x.Libro_orden).ToLong();
            }
            if (nMaxFacCom > nMaxLiq) return nMaxFacCom.ToLong() + 1;
            if (nMaxLiq > nMaxFacCom) return nMaxLiq.ToLong() + 1;
            return 1;
        }

        /// <summary>
        /// True when a liquidation already exists for this section, campaign, Regimen_ss and
        /// imported liquidation number.
        /// </summary>
        public bool Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(int seccion, int campaña, byte tipoRegimenSS, long numLiqImportacio)
        {
            return db.Liquidaciones.Any(x => x.Fk_Seccion == seccion && x.Fk_Campaña == campaña && x.Regimen_ss == tipoRegimenSS && x.Num_liq_importada == numLiqImportacio);
        }
        /// <summary>
        /// Increments the person's Contador_facturas_liq (a null counter starts at 1) and copies it
        /// to Numero_factura_socio: a counter of 41 becomes 42. The person is tracked by the given
        /// context, so the new counter is saved with that context's next SaveChanges.
        /// </summary>
        private Persona SaveNumFacturaAndGetPersona(Entities db, Liquidacione liq)
        {

            Persona per = db.Personas.SingleOrDefault(x => x.Codigo == liq.Fk_persona);
            per.Contador_facturas_liq = (per.Contador_facturas_liq == null) ? 1 : per.Contador_facturas_liq + 1;
            liq.Numero_factura_socio = per.Contador_facturas_liq.Value;
            return per;
        }
        /// <summary>
        /// Flattens one liquidation into LiquidacionCampos for a report. It carries the header
        /// values, a section - campaign text, shipping and fiscal addresses chosen from the
        /// person's addresses, and the lines with their analysis parameters. ListLineas and
        /// ListParametros are always set, and are empty when there is nothing to list. Null IVA or
        /// IRPF rates on lines become 0.
        /// </summary>
        public LiquidacionCampos Liquidacione_GetCamposReportBySerieNumero(string serie, long numero)
        {
            Liquidacione liquidac = db.Liquidaciones
                .Include("Liquidaciones_lineas")
                .Include("Liquidaciones_lineas.Liquidaciones_parametros")
                .Include("Liquidaciones_lineas.Liquidaciones_parametros.Parametros_analisis")
                .Include("Campañas")
                .Include("Seccione")
                .SingleOrDefault(x => x.Serie == serie && x.Numero == numero);

            LiquidacionCampos liq = new LiquidacionCampos { Serie = liquidac.Serie, Numero = liquidac.Numero, Fecha = liquidac.Fecha };

            var direc = db.Personas_direcciones.Where(x => x.Codigo_persona == liquidac.Fk_persona).ToList();

            liq.Id = liquidac.Id;
            liq.Fk_persona = liquidac.Fk_persona;
            liq.Importe_final = liquidac.Importe_final;
            liq.Tipo_liquidacion = liquidac.Tipo_liquidacion;
            liq.Clase_liquidacion = liquidac.Clase_liquidacion;
            liq.Seccion_Campaña = string.Format("{0} - {1}",liquidac.Seccione.Descripcion,liquidac.Campañas.Descripcion);
            liq.Numero_factura_socio = liquidac.Numero_factura_socio;

            // Both addresses are chosen from all of the person's addresses by the priorities in
            // the helpers below. A person without addresses leaves these report fields at their
            // defaults.
            Personas_direcciones dirEnvio = GetDireccionEnvio(direc);
            Personas_direcciones dirFiscal = GetDireccionFiscal(direc);
            if (dirEnvio != null)
            {
                liq.Dir_envio_cp = dirEnvio.Codigo_postal;
                liq.Dir_envio_direccion = dirEnvio.Direccion;
                liq.Dir_envio_municipio = dirEnvio.Municipio;
                liq.Dir_envio_numero = dirEnvio.Numero;
                liq.Dir_envio_piso = dirEnvio.Piso;
                liq.Dir_envio_puerta = dirEnvio.Puerta;
                liq.Dir_envio_pais = dirEnvio.Pais;
                liq.Dir_envio_provincia = dirEnvio.Provincia;
                liq.Dir_envio_via = dirEnvio.Via_publica;
            }
            if (dirFiscal != null)
            {
                liq.Dir_fiscal_cp = dirFiscal.Codigo_postal;
                liq.Dir_fiscal_direccion = dirFiscal.Direccion;
                liq.Dir_fiscal_municipio = dirFiscal.Municipio;
                liq.Dir_fiscal_numero = dirFiscal.Numero;
                liq.Dir_fiscal_piso = dirFiscal.Piso;
                liq.Dir_fiscal_puerta = dirFiscal.Puerta;
                liq.Dir_fiscal_provincia = dirFiscal.Provincia;
                liq.Dir_fiscal_via = dirFiscal.Via_publica;
            }
            if (liquidac.Liquidaciones_lineas.Count > 0)
            {
                liq.ListLineas = liquidac.Liquidaciones_lineas.Select(x => new LiquidacionCamposLineas
                {
                    Linea = x.Linea,
                    Articulo = x.Fk_articulo,
                    Cantidad = x.Cantidad_bruta.ToDecimal(),
                    Linea_albaran = (((int?)x.Albaran_linea)),
                    Numero_albaran = x.Albaran_numero,
                    Precio = x.Precio_final_linea,
                    Precio_base = x.Precio_base_linea,
                    Serie_albaran = x.Albaran_serie,
                    Valor_irpf = (decimal)(x.Valor_irpf == null ? (decimal)0 : x.Valor_irpf),
                    Valor_iva = (decimal)(x.Valor_iva == null ? (decimal)0 : x.Valor_iva),
                }).ToList();

                // The parameters of all lines are flattened into one list. Each keeps its Linea so
                // the report can relate it to its line.
                var listParametros = liquidac.Liquidaciones_lineas.SelectMany(x => x.Liquidaciones_parametros).ToList();
                if (listParametros.Count > 0)
                {
                    liq.ListParametros = listParametros.Select(x => new LiquidacionCamposParametros
                    {
                        Linea = x.Linea,
                        Fk_parametro = x.Fk_parametro,
                        Parametro_descripcion = x.Parametros_analisis.Descripcion,
                        Valor = x.Valor,
                        Valor_precio = x.Valor_precio
                    }).ToList();
                }
                else liq.ListParametros = new List<LiquidacionCamposParametros>();
            }
            else
            {
                liq.ListLineas = new List<LiquidacionCamposLineas>();
                liq.ListParametros = new List<LiquidacionCamposParametros>();
            }



            return liq;
        }
        /// <summary>
        /// Shipping priority: the first Envio_habitual address, then Predeterminada, then
        /// Fiscal_habitual, then the first in the list. Returns null for an empty list.
        /// </summary>
        private Personas_direcciones GetDireccionEnvio(List<Personas_direcciones> direc)
        {
            if (direc.Count > 0)
            {
                if (direc.Where(x => x.Envio_habitual == true).Count() > 0)
                    return direc.Where(x => x.Envio_habitual == true).FirstOrDefault();
                if (direc.Where(x => x.Predeterminada == true).Count() > 0)
                    return direc.Where(x => x.Predeterminada == true).FirstOrDefault();
                if (direc.Where(x => x.Fiscal_habitual == true).Count() > 0)
                    return direc.Where(x => x.Fiscal_habitual == true).FirstOrDefault();
                return direc.First();
            }
            return null;
        }
        /// <summary>
        /// Fiscal priority: the first Fiscal_habitual address, then Predeterminada, then the first
        /// in the list. Returns null for an empty list.
        /// </summary>
        private Personas_direcciones GetDireccionFiscal(List<Personas_direcciones> direc)
        {
            if (direc.Count > 0)
            {
                if (direc.Where(x => x.Fiscal_habitual == true).Count() > 0)
                    return direc.Where(x => x.Fiscal_habitual == true).FirstOrDefault();
                if (direc.Where(x => x.Predeterminada == true).Count() > 0)
                    return direc.Where(x => x.Predeterminada == true).FirstOrDefault();
                return direc.First();
            }
            return null;
        }

        /// <summary>
        /// Lists the liquidations of one class, section, campaign and type, ordered by date, series
        /// and number. Centre, company, dates and persons filter only when given: a null or empty
        /// value makes its condition true inside the query. With includes, lines, tax rows,
        /// retentions and line details are loaded under a temporary 600-second timeout.
        /// </summary>
        public List<Liquidacione> Liquidaciones_GetLiquidacionesByClase(int seccion, int campana, int? centro, int? empresa,
           Int16 tipoliquidacion, DateTime? fechaInicio, DateTime? fechaFin, Int16 clase, bool includes, List<string> listPersonas)
        {

            var hasPersonas = listPersonas != null && listPersonas.Any();

            // The start and end dates are normalized by ToDateTimeHoraMinima and
            // ToDateTimeHoraMaxima before filtering, because Fecha is compared with >= and <=.
            if (fechaInicio != null)
                fechaInicio = fechaInicio.ToDateTime().ToDateTimeHoraMinima();
            if (fechaFin != null)
                fechaFin = fechaFin.ToDateTime().ToDateTimeHoraMaxima();

            if (!includes)
            {
                return db.Liquidaciones.Where(x => x.Clase_liquidacion == clase && x.Fk_Campaña == campana && x.Fk_Seccion == seccion && x.Tipo_liquidacion == tipoliquidacion
                                                        && (centro == null || x.Fk_centro == centro)
                                                        && (empresa == null || x.Fk_empresa == empresa)
                                                        && (fechaInicio == null || x.Fecha >= fechaInicio) && (fechaFin == null || x.Fecha <= fechaFin)
                                                        && (!hasPersonas || listPersonas.Contains(x.Fk_persona)))
                                                   .OrderBy(x => x.Fecha).ThenBy(x => x.Serie).ThenBy(x => x.Numero).ToList();
            }

            // The previous timeout is kept and restored after the query, so the longer limit
            // applies only to this eager load.
            var commandTimeOut = db.CommandTimeout;
            db.CommandTimeout = 600;

            List<Liquidacione> result = db.Liquidaciones.Include("Liquidaciones_lineas")
                .Include("Liquidaciones_ivas")
                .Include("Liquidaciones_retenciones")
                .Include("Liquidaciones_lineas.Liquidaciones_lineas_param")
                .Include("Liquidaciones_lineas.Liquidaciones_lineas_repartos")
                .Include("Liquidaciones_lineas.Liquidaciones_parametros")
                .Where(x => x.Clase_liquidacion == clase && x.Fk_Campaña == campana && x.Fk_Seccion == seccion &&
                            x.Tipo_liquidacion == tipoliquidacion && (centro == null || x.Fk_centro == centro) && (empresa == null || x.Fk_empresa == empresa) &&
                            (fechaInicio == null || x.Fecha >= fechaInicio) && (fechaFin == null || x.Fecha <= fechaFin) &&
                            (!hasPersonas || listPersonas.Contains(x.Fk_persona))
                            )
                            .OrderBy(x => x.Fecha)
                            .ThenBy(x => x.Serie)
                            .ThenBy(x => x.Numero)
                            .ToList();

            db.CommandTimeout = commandTimeOut;

            return result;
        }
        /// <summary>
        /// Loads the listed liquidations with their lines and line parameters; ids that are not
        /// found are simply absent.
        /// </summary>
        public List<Liquidacione> Liquidaciones_GetAllIdsLiquidacion(List<long> listLiquidaciones)
        {
            return db.Liquidaciones.Include("Liquidaciones_lineas")
                .Include("Liquidaciones_lineas.Liquidaciones_parametros")
                .Where(x  => listLiquidaciones.Contains(x.Id)).ToList();
        }
        /// <summary>
        /// Pending base per liquidation: Importe_base minus the bases of its on-account payment
        /// lines, never below 0. Example: base 500 with payments of 200 gives 300; with payments of
        /// 200 and 350 the difference is −50, so 0 is returned. The subtraction runs in memory over
        /// the lines loaded by Include.
        /// </summary>
        public Dictionary<long, LiquidacionImportesPendientesDTO> Liquidaciones_GetImportesPendientes(List<long> listLiquidaciones)
        {
            return db.Liquidaciones.Include("Pagos_cuenta_lineas")
                .Where(x => listLiquidaciones.Contains(x.Id)).ToDictionary(x => x.Id, y => new LiquidacionImportesPendientesDTO
                {
                    Importe_base = (y.Importe_base - y.Pagos_cuenta_lineas.Sum(z => z.Importe_base)) > 0 ? (y.Importe_base - y.Pagos_cuenta_lineas.Sum(z => z.Importe_base)).ToDecimal() : 0
                });
        }
        
        
        /// <summary>
        /// Collects the Ids of liquidations that match any of the conditions (a union). Each
        /// condition runs one query over liquidations joined with their lines, so an article filter
        /// matches when any line has a listed article. A filter counts as absent when its list is
        /// null or empty, a number bound is 0, or a reception date is DateTime.MinValue or
        /// MaxValue.
        /// </summary>
        public List<long> GetListIdByCondiciones(List<CosechasCondicion> ListCondiciones)
        {
            List<long> ListaIds = new List<long>();
            foreach (CosechasCondicion cond in ListCondiciones)
            {
                bool hasFechaDesdeRecepcion = cond.FechaRecepcionInicio != null && cond.FechaRecepcionInicio > DateTime.MinValue;
                bool hasFechaHastaRecepcion = cond.FechaRecepcionFin != null && cond.FechaRecepcionFin < DateTime.MaxValue;
                bool hasNumeroDesde = cond.NumeroDesde != null && cond.NumeroDesde != 0;
                bool hasNumeroHasta = cond.NumeroHasta != null && cond.NumeroHasta != 0;
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool hasArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                bool hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                bool hasListaNumeros = cond.ListNumeros != null && cond.ListNumeros.Any();
                bool hasSecciones = cond.ListSecciones != null && cond.ListSecciones.Any();
                bool hasCampañas = cond.ListCampañas != null && cond.ListCampañas.Any();
                List<string> listclientes = cond.ListClientes;
                List<string> listArticulos = cond.ListArticulos;
                List<int> listFormasPago = cond.ListFormasPago;
                bool hasTipoSeccion = !Globales.Extensores.IsNullOrEmptyOrWhiteSpace(cond.TipoSeccion);
                // Serie-Numero keys such as A-125. They are compared on the database side with
                // Serie + - + the trimmed StringConvert of Numero. StringConvert pads numbers to a
                // fixed width, hence the Trim.
                var listSerieNumeroString = cond.ListaSerieNumero != null ? cond.ListaSerieNumero.Select(s => s.Serie + "-" + s.Numero.ToString()) : new List<string>();
                bool hasListaSerieNumero = cond.ListaSerieNumero != null && cond.ListaSerieNumero.Any();

                bool hasClasesLiquidaciones = cond.ListClasesLiquidacion != null && cond.ListClasesLiquidacion.Any();
                bool hasTiposLiquidaciones = cond.ListTiposLiquidacion != null && cond.ListTiposLiquidacion.Any();

                var query = db.Liquidaciones.Include("Secciones").Join(db.Liquidaciones_lineas, Liq => Liq.Id, LiqLin => LiqLin.Fk_liquidacion, (Liq, LiqLin) => new { Liq, LiqLin });

                // Every filter is written as !hasX || condition, so unused filters are
                // constant-true and the whole condition translates into a single SQL WHERE.
                var result = (from x in query 
                             where 
                                (cond.FechaInicio == null || x.Liq.Fecha >= cond.FechaInicio) &&
                                (cond.FechaFin == null || x.Liq.Fecha <= cond.FechaFin) &&
                                (!hasFechaDesdeRecepcion || (x.Liq.Fecha_recepcion.HasValue && cond.FechaRecepcionInicio <= x.Liq.Fecha_recepcion.Value )) &&
                                (!hasFechaHastaRecepcion || (x.Liq.Fecha_recepcion.HasValue && cond.FechaRecepcionFin >= x.Liq.Fecha_recepcion.Value )) &&
                                (!hasTipoSeccion || (!string.IsNullOrEmpty(x.Liq.Seccione.Tipo_seccion) && cond.TipoSeccion == x.Liq.Seccione.Tipo_seccion)) &&
                                (!hasClientes || (!string.IsNullOrEmpty(x.Liq.Fk_persona) && listclientes.Contains(x.Liq.Fk_persona))) &&
                                (!hasArticulos || (!string.IsNullOrEmpty(x.LiqLin.Fk_articulo) && listArticulos.Contains(x.LiqLin.Fk_articulo)))  &&
                                (!hasFormasPago || (x.Liq.Fk_forma_pago.HasValue && listFormasPago.Contains(x.Liq.Fk_forma_pago.Value))) &&
                                (!hasClasesLiquidaciones || cond.ListClasesLiquidacion.Contains(x.Liq.Clase_liquidacion)) &&
                                (!hasTiposLiquidaciones || cond.ListTiposLiquidacion.Contains(x.Liq.Tipo_liquidacion)) &&
                                (!hasSeries || cond.ListSeries.Contains(x.Liq.Serie)) &&
                                (!hasSecciones || ((x.Liq.Fk_Seccion != null) && cond.ListSecciones.Contains(x.Liq.Fk_Seccion))) &&
                                (!hasCampañas || cond.ListCampañas.Contains(x.Liq.Fk_Campaña)) &&
                                (!hasListaNumeros || cond.ListNumeros.Contains(x.Liq.Numero)) &&
                                (!hasListaSerieNumero || listSerieNumeroString.Contains((x.Liq.Serie + "-"+ SqlFunctions.StringConvert((double)x.Liq.Numero).Trim()))) &&
                                (!hasNumeroDesde || x.Liq.Numero >= cond.NumeroDesde) &&
                                (!hasNumeroHasta || x.Liq.Numero <= cond.NumeroHasta)
                             select x.Liq.Id).ToList();

                // Ids already collected from earlier conditions are skipped, so the list keeps the
                // order in which ids were first found.
                ListaIds.AddRange(result.Where(x => !ListaIds.Contains(x)));
            }

            return ListaIds;
        }
        /// <summary>
        /// Same union of Ids as GetListIdByCondiciones, for FacturacionCondicion. It uses the
        /// filters that type offers: dates, reception dates, persons, articles, payment forms,
        /// series, serie-number pairs and number bounds.
        /// </summary>
        public List<long> GetListIdByCondicionesByFacturacionCondicion(List<FacturacionCondicion> ListCondiciones)
        {
            List<long> ListaIds = new List<long>();
            foreach (FacturacionCondicion cond in ListCondiciones)
            {
                bool hasFechaDesdeRecepcion = cond.FechaRecepcionInicio != null && cond.FechaRecepcionInicio > DateTime.MinValue;
                bool hasFechaHastaRecepcion = cond.FechaRecepcionFin != null && cond.FechaRecepcionFin < DateTime.MaxValue;
                bool hasNumeroDesde = cond.NumeroDesde != null && cond.NumeroDesde != 0;
                bool hasNumeroHasta = cond.NumeroHasta != null && cond.NumeroHasta != 0;
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool hasArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                bool hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                List<string> listclientes = cond.ListClientes;
                List<string> listArticulos = cond.ListArticulos;
                var listFormasPago = cond.ListFormasPago;
                var listSerieNumeroString = cond.ListaSerieNumero != null ? cond.ListaSerieNumero.Select(s => s.Serie + "-" + s.Numero.ToString()) : new List<string>();
                bool hasListaSerieNumero = cond.ListaSerieNumero != null && cond.ListaSerieNumero.Any();

                var query = db.Liquidaciones.Include("Secciones").Join(db.Liquidaciones_lineas, Liq => Liq.Id, LiqLin => LiqLin.Fk_liquidacion, (Liq, LiqLin) => new { Liq, LiqLin });

                var result = (from x in query
                              where
                                 (cond.FechaInicio == null || x.Liq.Fecha >= cond.FechaInicio) &&
                                 (cond.FechaFin == null || x.Liq.Fecha <= cond.FechaFin) &&
                                 (!hasFechaDesdeRecepcion || (x.Liq.Fecha_recepcion.HasValue && cond.FechaRecepcionInicio <= x.Liq.Fecha_recepcion.Value)) &&
                                 (!hasFechaHastaRecepcion || (x.Liq.Fecha_recepcion.HasValue && cond.FechaRecepcionFin >= x.Liq.Fecha_recepcion.Value)) &&
                                 (!hasClientes || (!string.IsNullOrEmpty(x.Liq.Fk_persona) && listclientes.Contains(x.Liq.Fk_persona))) &&
                                 (!hasArticulos || (!string.IsNullOrEmpty(x.LiqLin.Fk_articulo) && listArticulos.Contains(x.LiqLin.Fk_articulo))) &&
                                 (!hasFormasPago || (x.Liq.Fk_forma_pago.HasValue && listFormasPago.Contains(x.Liq.Fk_forma_pago.Value))) &&
                                 (!hasSeries || cond.ListSeries.Contains(x.Liq.Serie)) &&
                                 (!hasListaSerieNumero || listSerieNumeroString.Contains((x.Liq.Serie + "-" + SqlFunctions.StringConvert((double)x.Liq.Numero).Trim()))) &&
                                 (!hasNumeroDesde || x.Liq.Numero >= cond.NumeroDesde) &&
                                (!hasNumeroHasta || x.Liq.Numero <= cond.NumeroHasta)
                              select x.Liq.Id).ToList();

                ListaIds.AddRange(result.Where(x => !ListaIds.Contains(x)));
            }

            return ListaIds;
        }


        /// <summary>
        /// Builds a WHERE ... OR chain over a list of ids, quoting each id as a string literal.
        /// Example: ids 12 and 15 with field Id give WHERE  Id='12' OR  Id='15'. An empty list
        /// gives an empty string, meaning no filter.
        /// </summary>
        public string GenerateSqlFilterListaIds(List<long> Lista, string nombreCampo)
        {
            StringBuilder resultado = new StringBuilder();
            foreach (var strfac in Lista)
            {
                string and = String.IsNullOrEmpty(resultado.ToString()) ? " WHERE " : " OR ";
                resultado.Append(and + " " + nombreCampo + "='" + strfac.ToString() + "'");
            }


            return resultado.ToString();
        }

        /// <summary>
        /// Runs one SQL batch for a liquidation listing and names its tables by position. Headers
        /// are filtered by Id, the detail views by Fk_liquidacion and due dates by Id_liquidacion.
        /// Parametros (first row only), Ivas, Secciones, Campañas and the liquidation messages are
        /// read unfiltered. Names are set only when the first result has rows and follow the order
        /// of the SELECTs, so any new statement needs matching index updates.
        /// </summary>
        private DataSet GetDataSetListadoLiquidacionesByIds(List<long> lista)
        {
            bool haylistaIds = lista.Count > 0;
            string sqlFiltroids = haylistaIds ? GenerateSqlFilterListaIds(lista, "Id") : string.Empty;

            var sqlLiquidaciones = "SELECT * FROM V_Liquidaciones";

            StringBuilder sqlTodas = new StringBuilder();
            sqlTodas.Append(string.Format(sqlLiquidaciones + " {0}", haylistaIds ? sqlFiltroids : string.Empty));
            // Turns the Id filter into the Fk_liquidacion filter for the detail views. The filter
            // text holds only the field name and numbers, so Id appears in it only as the field
            // name.
            sqlFiltroids = sqlFiltroids.Replace("Id", "Fk_liquidacion");

            sqlTodas.Append(string.Format(";SELECT * FROM V_LiquidacionesLineas {0}", haylistaIds ? sqlFiltroids : string.Empty));
            sqlTodas.Append(string.Format(";SELECT * FROM V_LiquidacionesLineasParametrosImporte {0}", haylistaIds ? sqlFiltroids : string.Empty));
            sqlTodas.Append(string.Format(";SELECT * FROM V_LiquidacionesLinParam {0}", haylistaIds ? sqlFiltroids : string.Empty));
            sqlTodas.Append(string.Format(";SELECT * FROM V_LiquidacionesRetenciones {0}", haylistaIds ? sqlFiltroids : string.Empty));
            sqlTodas.Append(string.Format(";SELECT * FROM V_LiquidacionesIvas {0}", haylistaIds ? sqlFiltroids : string.Empty));
            sqlTodas.Append(string.Format(";SELECT * FROM V_LiquidacionesPagosAsociados {0}", haylistaIds ? sqlFiltroids : string.Empty));

            sqlTodas.Append(string.Format(";SELECT TOP 1 * FROM Parametros;"));
            sqlTodas.Append(string.Format(";SELECT * FROM Ivas;"));
            sqlTodas.Append(string.Format(";SELECT * FROM Secciones", haylistaIds ? sqlFiltroids : string.Empty));
            sqlTodas.Append(string.Format(";SELECT * FROM Campañas", haylistaIds ? sqlFiltroids : string.Empty));
            sqlTodas.Append(string.Format(";SELECT * FROM V_LiquidacionesVencimientos " + GenerateSqlFilterListaIds(lista, "Id_liquidacion"), haylistaIds ? sqlFiltroids : string.Empty));

            sqlTodas.Append(string.Format(";select * from mensaje as Mensajes where Liquidacion = 1;"));

            // The tables are addressed below by their position in the batch.
            var  dsListado =dataManager.TornaDataSetConsulta(sqlTodas.ToString());

            if (dsListado.Tables[0].Rows.Count != 0)
            {
                dsListado.Tables[0].TableName = "V_Liquidaciones";
                dsListado.Tables[1].TableName = "V_LiquidacionesLineas";
                dsListado.Tables[2].TableName = "V_LiquidacionesLineasParametrosImporte";
                dsListado.Tables[3].TableName = "V_LiquidacionesLinParam";
                dsListado.Tables[4].TableName = "V_LiquidacionesRetenciones";
                dsListado.Tables[5].TableName = "V_LiquidacionesIvas";
                dsListado.Tables[6].TableName = "V_LiquidacionesPagosAsociados";

                dsListado.Tables[7].TableName = "Parametros";
                dsListado.Tables[8].TableName = "Ivas";
                dsListado.Tables[9].TableName = "Secciones";
                dsListado.Tables[10].TableName = "Campañas";
                dsListado.Tables[11].TableName = "V_LiquidacionesVencimientos";

                dsListado.Tables[12].TableName = "Mensajes";
            }
            return dsListado;
        }

        /// <summary>
        /// Listing entry point: resolves ids from the conditions and returns an empty DataSet when
        /// none match. GetDataSetListadoLiquidacionesByIds is therefore always given a non-empty
        /// list here.
        /// </summary>
        public DataSet GetDataSetListadoLiquidacion(List<CosechasCondicion> listCondiciones)
        {
            DataSet dsListado = new DataSet();
            List<long> listaids = GetListIdByCondiciones(listCondiciones);

            if (listaids != null && listaids.Count > 0)
            {
                dsListado = GetDataSetListadoLiquidacionesByIds(listaids);
            }
            return dsListado;
        }
        /// <summary>
        /// Combined journal of Fac_compra documents and liquidations. Liquidation ids are resolved
        /// first, using the original ListSeries. Each condition's ListSeries is then replaced by a
        /// copy of ListStringAux before the Fac_compra query, so the two kinds of document are
        /// filtered by different series lists. The caller's condition objects are changed.
        /// </summary>
        public DataSet GetDataSetListadoDiarioFacturasCompraYLiquidaciones(List<CosechasCondicion> listCondiciones)
        {
            DataSet dsListado = new DataSet();
            List<long> listaids = GetListIdByCondiciones(listCondiciones);
            foreach (var item in listCondiciones)
            {
                item.ListSeries = item.ListStringAux.Select(x => x).ToList();
            }
            var listaSerieNumero = GetListSerieNumeroByCondiciones(listCondiciones);

            if (listaids.Any() || listaSerieNumero.Any())
            {
                dsListado = GetDataSetConsultaDiarioFacCompraYLiquidaciones(listaSerieNumero, listaids);
            }
            return dsListado;
        }
        /// <summary>
        /// Collects the series and number pairs of Fac_compra rows matching each condition, unioned
        /// across conditions. Here a number bound counts as unset when it is long.MinValue or
        /// long.MaxValue, not 0 as for liquidations. Reception bounds are adjusted in place on the
        /// condition by FechaConHoraMinima and FechaConHoraMaxima.
        /// </summary>
        private List<SerieNumero> GetListSerieNumeroByCondiciones(List<CosechasCondicion> ListCondiciones)
        {
            List<SerieNumero> ListSerieNumero = new List<SerieNumero>();
            foreach (CosechasCondicion cond in ListCondiciones)
            {
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                List<string> listclientes = cond.ListClientes;
                List<int> listFormasPago = cond.ListFormasPago;
                List<int> listTiposPago = new List<int>();
                bool hasFechaDesdeRecepcion = cond.FechaRecepcionInicio != null && cond.FechaRecepcionInicio > DateTime.MinValue;
                bool hasFechaHastaRecepcion = cond.FechaRecepcionFin != null && cond.FechaRecepcionFin < DateTime.MaxValue;
                bool hasFechaInicio = cond.FechaInicio != null;
                bool hasFechaFin = cond.FechaFin != null;
                bool hasListaArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                List<string> listArticulos = cond.ListArticulos;
                if (hasFechaDesdeRecepcion)
                    cond.FechaRecepcionInicio = cond.FechaRecepcionInicio.FechaConHoraMinima();
                if (hasFechaHastaRecepcion)
                    cond.FechaRecepcionFin = cond.FechaRecepcionFin.FechaConHoraMaxima();
                // Filtering runs in the database. The rows are then loaded and projected to
                // SerieNumero in memory, and both Distinct and the AddRange check rely on
                // SerieNumero equality.
                var listSerieNumero = (from x in db.Fac_compra
                                       where
                                       (!hasFechaInicio || x.Fecha_hora >= cond.FechaInicio) &&
                                       (!hasFechaFin || x.Fecha_hora <= cond.FechaFin) &&
                                       (!hasClientes || (!string.IsNullOrEmpty(x.Codigo_persona) && listclientes.Contains(x.Codigo_persona))) &&
                                       (!hasFormasPago || (x.Forma_pago.HasValue && listFormasPago.Contains(x.Forma_pago.Value))) &&
                                       (!hasSeries || (cond.ListSeries.Contains(x.Serie))) &&
                                       (!hasFechaDesdeRecepcion || x.Fecha_recepcion.HasValue && cond.FechaRecepcionInicio <= x.Fecha_recepcion.Value) &&
                                       (!hasFechaHastaRecepcion || x.Fecha_recepcion.HasValue && cond.FechaRecepcionFin >= x.Fecha_recepcion.Value) &&
                                       (cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue || x.Numero >= cond.NumeroDesde) &&
                                       (cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue || x.Numero <= cond.NumeroHasta)
                                       select x).ToList().Select(x => new SerieNumero() { Serie = x.Serie, Numero = x.Numero }).Distinct().ToList();
                ListSerieNumero.AddRange(listSerieNumero.Where(x => ListSerieNumero.All(y => !x.Equals(y))));
            }

            return ListSerieNumero;
        }
        /// <summary>
        /// Builds WHERE (SERIE = 'A' AND NUMERO = 12) OR (SERIE = 'B' AND NUMERO = 3) from the
        /// pairs, using the given column names or SERIE and NUMERO. Single quotes in a series are
        /// doubled so the literal stays closed. An empty list gives an empty string.
        /// </summary>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero, string nombreCampoSerie = null, string nombreCampoNumero = null)
        {
            StringBuilder resultado = new StringBuilder();
            foreach (var strfac in ListSerieNumero)
            {
                string serie = (strfac.Serie ?? string.Empty).Replace("'", "''");
                string and = String.IsNullOrEmpty(resultado.ToString()) ? String.Format(" WHERE ({0} = '{1}' AND {2} = {3})", nombreCampoSerie != null ? nombreCampoSerie : "SERIE", serie, nombreCampoNumero != null ? nombreCampoNumero : "NUMERO", strfac.Numero) : String.Format(" OR ({0} = '{1}' AND {2} = {3})", nombreCampoSerie != null ? nombreCampoSerie : "SERIE", serie, nombreCampoNumero != null ? nombreCampoNumero : "NUMERO", strfac.Numero);
                resultado.Append(and);
            }


            return resultado.ToString();
        }

        /// <summary>
        /// Returns three result sets, each a UNION ALL of Fac_compra views and liquidation views
        /// with matching column lists: headers (Cabecera), tax rows (LineasIvasImpuestos) and lines
        /// (Lineas). An empty list is replaced by WHERE 1=0, so its half returns no rows while the
        /// union stays valid. Columns absent on the liquidation side are filled with NULL, and
        /// SerieTipoDoc FC or LIQ tells the rows apart.
        /// </summary>
        private DataSet GetDataSetConsultaDiarioFacCompraYLiquidaciones(List<SerieNumero> ListSerieNumeroFacsCompra, List<long> ListIdsLiquidaciones)
        {
            string sqlFiltroSerieNumeroFacComp = ListSerieNumeroFacsCompra.Any() ? GenerateSqlFilter(ListSerieNumeroFacsCompra) : "WHERE 1=0";
            string sqlFiltroIds = ListIdsLiquidaciones.Any() ? GenerateSqlFilterListaIds(ListIdsLiquidaciones, "Id") : "WHERE 1=0";
            string sql = "";

            sql = @"SELECT 'FC' AS SerieTipoDoc,'Factura de compra' as Desc_SerieTipoDoc, Fk_centro,Desc_centro,  Serie, Numero, Fecha_hora as Fecha, Codigo_persona,
                                Nombre_cliente as Nombre_persona,Total_factura as Importe_final, Importe_base,Identificacion as Identificacion_persona, Fecha_recepcion
                                FROM FacturasCompra WITH(NOLOCK) " + sqlFiltroSerieNumeroFacComp +
                @"
                                UNION ALL
                                SELECT 'LIQ' AS SerieTipoDoc,'Liquidación' as Desc_SerieTipoDoc, Fk_centro,Desc_centro,  Serie, Numero, Fecha, Fk_persona as Codigo_persona,
                                NombreCompleto AS Nombre_persona,Importe_final , Importe_base AS Importe_base,Identificacion as Identificacion_persona , Fecha_recepcion
                                FROM V_Liquidaciones WITH(NOLOCK) " + sqlFiltroIds;

            StringBuilder sqlTodas = new StringBuilder();
            sqlTodas.Append(sql);
            // Liquidation tax rows and lines are keyed by Fk_liquidacion, so the id filter is
            // rebuilt for that column.
            sqlFiltroIds = ListIdsLiquidaciones.Any() ? GenerateSqlFilterListaIds(ListIdsLiquidaciones, "Fk_liquidacion") : "WHERE 1=0";

            string sql2 = @"SELECT 'FC' AS SerieTipoDoc,Serie, Numero, Codigo_iva, Importe_base, Imp_dto_pp, Imp_dto_esp, Valor_iva, Importe_iva,
                    Valor_recargo, Importe_recargo, Valor_irpf, Importe_irpf, Importe_total, Importe_neto,Importe_base_irpf
                    FROM FacturasCompraIvas F  " + sqlFiltroSerieNumeroFacComp +
@"
                    UNION ALL 
                    SELECT 'LIQ' AS SerieTipoDoc,Serie, Numero, Codigo_iva, Importe_base, NULL AS Imp_dto_pp,NULL AS  Imp_dto_esp, Valor_iva, Importe_iva,
                    Valor_recargo, Importe_recargo, Valor_irpf, Importe_irpf,Importe_final AS Importe_total, Importe_bruto AS Importe_neto,Importe_base_irpf
                    FROM V_LiquidacionesIvas F " + sqlFiltroIds;

            sqlTodas.Append(sql2);
            string sql3 = @"Select Id,'FC' AS SerieTipoDoc, Serie, Numero, Linea, Fk_articulo,
                    Articulo_descripcion, Cantidad, Importe_base
                    ,Precio_neto, Valor_iva
                    from FacturasCompraLineas  WITH(NOLOCK) " + sqlFiltroSerieNumeroFacComp +
                "\r\n                    UNION ALL\r\n                    Select NULL AS Id,'LIQ' AS SerieTipoDoc, Serie, Numero, Linea, Fk_articulo,\r\n                    Desc_articulo AS Articulo_descripcion,Cantidad_neta Cantidad,Importe_base_ret  AS Importe_base,Precio_final_linea AS Precio_neto, Valor_iva\r\n\r\n                    from V_LiquidacionesLineas  WITH(NOLOCK) " + sqlFiltroIds;
            sqlTodas.Append(sql3);
            var dsListado = dataManager.TornaDataSetConsulta(sqlTodas.ToString());

            // Table names are set only when the header set has rows; otherwise the tables keep
            // their default names.
            if (dsListado.Tables[0].Rows.Count != 0)
            {
                dsListado.Tables[0].TableName = "Cabecera";
                dsListado.Tables[1].TableName = "LineasIvasImpuestos";
                dsListado.Tables[2].TableName = "Lineas";
            }
            return dsListado;
        }

        /// <summary>
        /// Deserializes the payload and deletes it through DeleteObjeto.
        /// </summary>
        public override Globales.ObjGlobal Delete(Globales.ObjGlobal obj)
        {
            Liquidacione liq = obj.DeSerializa<Liquidacione>();
            return DeleteObjeto(liq);
        }

        /// <summary>
        /// Mensaje aclaratorio si el registro está presentado al SII (y por tanto no se puede tocar sin más),
        /// o null si se puede borrar.
        /// </summary>
        private string MotivoBloqueoSII(string serie, long numero)
        {
            // Reads only the stored SII_CSV for this series and number. A blank CSV, or no
            // matching row, means nothing blocks the delete. The message includes the CSV.
            string csv = db.Liquidaciones.Where(x => x.Serie == serie && x.Numero == numero).Select(x => x.SII_CSV).FirstOrDefault();
            if (!string.IsNullOrWhiteSpace(csv))
                return string.Format("La liquidación {0}-{1} ya está presentada al SII (registro {2}): no se puede borrar. " +
                    "Si hay que anularla, emita una liquidación rectificativa.", serie, numero, csv);
            return null;
        }

        /// <summary>
        /// Si el registro ya está presentado al SII y el cambio toca un dato identificativo, aclaratorio de por qué
        /// no se puede guardar y qué hacer en su lugar; null si el registro no está presentado o el cambio se
        /// queda en los datos cuya modificación no exige una comunicación de corrección.
        /// </summary>
        private string MotivoDatoClaveSII(Liquidacione obj)
        {
            // When the stored row carries an SII CSV, compares its socio, date and company with
            // the incoming ones. The first difference found, in that order, names the message.
            // Null person codes compare as empty strings, and dates compare by day only, so moving
            // the time within the same day is not a change. If no row has this Serie and Numero,
            // the result is null.
            var existente = db.Liquidaciones.Where(x => x.Serie == obj.Serie && x.Numero == obj.Numero)
                .Select(x => new { x.SII_CSV, x.Fk_persona, x.Fecha, x.Fk_empresa }).FirstOrDefault();
            if (existente == null || string.IsNullOrWhiteSpace(existente.SII_CSV))
                return null;
            string cambio = null;
            if ((existente.Fk_persona ?? "") != (obj.Fk_persona ?? "")) cambio = "el socio";
            else if (existente.Fecha.Date != obj.Fecha.Date) cambio = "la fecha";
            else if (existente.Fk_empresa != obj.Fk_empresa) cambio = "la empresa";
            return cambio == null ? null
                : string.Format("La liquidación {0}-{1} ya está presentada al SII (registro {2}): no se puede cambiar {3}, " +
                    "que la identifica ante la AEAT. Si hay que cambiarlo, emita una liquidación rectificativa.",
                    obj.Serie, obj.Numero, existente.SII_CSV, cambio);
        }

        /// <summary>
        /// Keeps the stored SII registration on updates. For a record that is not new and whose
        /// stored row has an SII CSV, the CSV, date and state are copied from the database onto the
        /// incoming object, so values sent by the client do not replace them. When the fingerprint
        /// data changed, SII_Estado is set to 0 instead of the stored state.
        /// </summary>
        private static void ConservarRegistroSII(Entities db, Liquidacione liq)
        {
            if (liq.ChangeTracker.State == ObjectState.Added)
                return;
            var actual = db.Liquidaciones.Where(x => x.Serie == liq.Serie && x.Numero == liq.Numero)
                .Select(x => new { x.SII_CSV, x.SII_Fecha, x.SII_Estado }).FirstOrDefault();
            if (actual == null || string.IsNullOrWhiteSpace(actual.SII_CSV))
                return;
            bool cambia = CambiaDatosSII(db, liq);
            liq.SII_CSV = actual.SII_CSV;
            liq.SII_Fecha = actual.SII_Fecha;
            liq.SII_Estado = cambia ? (byte)0 : actual.SII_Estado;
        }

        /// <summary>
        /// Devuelve true si el cambio toca un dato que entra en las huellas del registro del SII (datos de cabecera
        /// o pies de IVA), de modo que al guardarlo quede pendiente de volver a enviarlo al SII.
        /// </summary>
        private static bool CambiaDatosSII(Entities db, Liquidacione liq)
        {
            // Builds fingerprints of the stored header data (dates, final amount, class, rectified
            // document) and of the stored tax rows, and the same from the incoming object. Returns
            // true when either pair differs under !=. Incoming tax rows marked Deleted are left
            // out, and a null collection counts as empty. Returns false when no stored row has
            // this Serie and Numero, as for a new record.
            var actual = db.Liquidaciones.Where(x => x.Serie == liq.Serie && x.Numero == liq.Numero)
                .Select(x => new { x.Id, x.Fecha_registro, x.Fecha_recepcion, x.Fecha_operacion, x.Importe_final,
                    x.Clase_liquidacion, x.Serie_liq_rectificada, x.Numero_liq_rectificada, x.Fecha_liq_rectificada }).FirstOrDefault();
            if (actual == null)
                return false;
            var lineasActuales = db.Liquidaciones_ivas.Where(x => x.Fk_liquidacion == actual.Id)
                .Select(x => new { x.Codigo_iva, x.Importe_base, x.Valor_iva, x.Importe_iva, x.Valor_recargo, x.Importe_recargo, x.Valor_irpf, x.Importe_irpf }).ToList();

            return DatosRegistroSII.Huella(actual.Fecha_registro, actual.Fecha_recepcion, actual.Fecha_operacion, actual.Importe_final,
                    actual.Clase_liquidacion, actual.Serie_liq_rectificada, actual.Numero_liq_rectificada, actual.Fecha_liq_rectificada)
                != DatosRegistroSII.Huella(liq.Fecha_registro, liq.Fecha_recepcion, liq.Fecha_operacion, liq.Importe_final,
                    liq.Clase_liquidacion, liq.Serie_liq_rectificada, liq.Numero_liq_rectificada, liq.Fecha_liq_rectificada)
                || DatosRegistroSII.Pies(lineasActuales.Select(i => DatosRegistroSII.Huella(i.Codigo_iva, i.Importe_base, i.Valor_iva, i.Importe_iva, i.Valor_recargo, i.Importe_recargo, i.Valor_irpf, i.Importe_irpf))) !=
                    DatosRegistroSII.Pies((liq.Liquidaciones_ivas ?? Enumerable.Empty<Liquidaciones_ivas>()).Where(i => i.ChangeTracker.State != ObjectState.Deleted)
                        .Select(i => DatosRegistroSII.Huella(i.Codigo_iva, i.Importe_base, i.Valor_iva, i.Importe_iva, i.Valor_recargo, i.Importe_recargo, i.Valor_irpf, i.Importe_irpf)));
        }

        /// <summary>
        /// Refuses a liquidation registered in the SII before any transaction starts, returning the
        /// message in both Mensaje and LiteralList. Otherwise it deletes the due dates and the row
        /// by Serie and Numero, then writes an audit entry holding the deleted object as JSON, all
        /// in one TransactionScope. Any exception leaves the scope without Complete, so the using
        /// block rolls everything back.
        /// </summary>
        public Globales.ObjGlobal DeleteObjeto(Liquidacione obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();

            string motivoSII = MotivoBloqueoSII(obj.Serie, obj.Numero);
            if (motivoSII != null)
            {
                aux.Estado = false;
                aux.Mensaje = motivoSII;
                aux.LiteralList.AddError(motivoSII);
                aux.Serializa<Liquidacione>(obj);
                return aux;
            }

            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    cartera_vencimientosRepository vencRepo = new cartera_vencimientosRepository(db,dataManager.Variables);
                    vencRepo.BorraVencimientosPorSerieTipoDoc(db, "LIQ", obj.Serie, obj.Numero);

                    // The row is deleted with direct SQL by Serie and Numero, so the incoming
                    // object's state and Id play no part.
                    db.ExecuteStoreCommand("DELETE FROM Liquidaciones WHERE Serie={0}  AND Numero={1}", obj.Serie, obj.Numero);

                    db.SaveChanges();

                    // ReferenceHandler.Preserve writes $id/$ref markers, so a DTO graph with back
                    // references serializes without a cycle error.
                    string s = System.Text.Json.JsonSerializer.Serialize(obj.Adapt<BelteFen.LiquidacionesDto>(), new JsonSerializerOptions
                    {
                        ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve
                    });
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.SPM, string.Format("{0}", TipoObjeto.Liquidacione), AuditoriaTipoAccion.Borrar, string.Format("Eliminar liquidación {0}-{1}", obj.Serie, obj.Numero), "", s);
                    scope.Complete();
                    aux.Estado = true;
                    aux.Mensaje = "Liquidación eliminada correctamente";
                    aux.Serializa<Liquidacione>(obj);
                    return aux;
                }
                catch (Exception ex)
                {
                    aux.Estado = false;
                    aux.Mensaje = ex.Message;
                    aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : String.Empty;
                    aux.AddException(ex);
                    aux.Serializa<Liquidacione>(obj);
                    return aux;
                }
            }
        }

        /// <summary>
        /// Builds report rows for the selected liquidations. Ids come from GetListIdByCondiciones,
        /// and when there are none, WHERE 1=0 makes the query return nothing. Errors go to both
        /// Mensaje and LiteralList with Estado false.
        /// </summary>
        public Globales.ObjGlobal Liquidaciones_GetLineasInca(List<CosechasCondicion> ListCondiciones)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                
                List<Globales.DTO_Liquidaciones_inca> listData = new List<Globales.DTO_Liquidaciones_inca>();


                //Comprobación si hay datos con las condiciones del informe--------
                var listidfaccompra = GetListIdByCondiciones(ListCondiciones);
                string sqlFiltroIds = listidfaccompra.Any() ? GenerateSqlFilter_Inca(listidfaccompra, "L.Id") : " WHERE 1=0";
                //--------------------------------------------------
                string strQuery = @"select 
                            L.Fk_libro as Serie,L.Libro_orden as Numero
                            ,P.NombreCompleto as Cliente
                            ,P.Identificacion as Nif_cliente
                            ,FORMAT (L.Fecha, 'dd/MM/yyyy') as Fecha_liquidacion
                            ,L.Su_referencia
                            ,L.Importe_final
	                        ,datos_irpf.birpf 
	                        ,datos_irpf.tirpf
	                        ,datos_irpf.cirpf
	                        ,IVASR.Importe_base as base_iva_4
	                        ,IVASR.Importe_iva as cuota_iva_4
	                        ,IVAR.Importe_base as base_iva_10
	                        ,IVAR.Importe_iva as cuota_iva_10
	                        ,IVAN.Importe_base as base_iva_21
	                        ,IVAN.Importe_iva as cuota_iva_21
	                        ,IVAE.Importe_base as base_iva_12
	                        ,IVAE.Importe_iva as cuota_iva_12
	                        ,SINIVA.Importe_base as bexenta_iva
                            ,SINIVA.Importe_iva as cuota_exenta_iva   
                            ,L.Serie as Serie_fac_proveedor,L.Numero as Numero_fac_proveedor
                            from Liquidaciones L
                            LEFT OUTER JOIN V_Personas P ON L.Fk_persona = P.Codigo
                            LEFT JOIN Liquidaciones_ivas IVAN ON IVAN.Valor_iva=21 AND IVAN.Fk_liquidacion = L.Id
                            LEFT JOIN Liquidaciones_ivas IVAR ON IVAR.Valor_iva=10 AND IVAR.Fk_liquidacion = L.Id
                            LEFT JOIN Liquidaciones_ivas IVASR ON IVASR.Valor_iva=4 AND IVASR.Fk_liquidacion = L.Id
                            LEFT JOIN Liquidaciones_ivas SINIVA ON SINIVA.Valor_iva=0 AND SINIVA.Fk_liquidacion = L.Id 
                            LEFT JOIN Liquidaciones_ivas IVAE ON IVAE.Valor_iva=12 AND IVAE.Fk_liquidacion = L.Id 
                            LEFT JOIN ( 
	                          SELECT Liquidaciones_ivas.Fk_liquidacion
                                ,SUM(Importe_base_irpf) AS birpf
	                            ,SUM(Importe_irpf) As cirpf
	                            ,AVG(Valor_irpf) As tirpf
	                          FROM Liquidaciones_ivas
	                          GROUP BY Fk_liquidacion
  	                            ) as datos_irpf
	                          ON datos_irpf.Fk_liquidacion = L.Id
                            " + sqlFiltroIds +
                @"
                            ORDER BY L.Fecha ASC";

                // Each row reports Fk_libro and Libro_orden as Serie and Numero. The base and IVA
                // of the tax rows at rates 21, 10, 4, 12 and 0 go into fixed columns through
                // separate LEFT JOINs on Valor_iva, and IRPF sums and the average rate come from a
                // grouped subquery. ExecuteStoreQuery maps result columns to
                // DTO_Liquidaciones_inca properties by name, so the aliases must match them.
                listData = db.ExecuteStoreQuery<Globales.DTO_Liquidaciones_inca>(strQuery).ToList();

                aux.Serializa<List<Globales.DTO_Liquidaciones_inca>>(listData);
                aux.Estado = true;
                return aux;
            }
            catch (System.Exception ex)
            {
                string mensajeInterno = ex.InnerException != null ? ex.InnerException.Message : string.Empty;
                aux.Estado = false;
                aux.Mensaje = ex.Message + "\r" + mensajeInterno;
                aux.LiteralList.AddError(ex.Message + "\r" + mensajeInterno);
                return aux;
            }
        }
        /// <summary>
        /// Same shape as GenerateSqlFilterListaIds but with parentheses: ids 12 and 15 with L.Id
        /// give WHERE (L.Id = '12') OR (L.Id = '15'). ID is the default column.
        /// </summary>
        public string GenerateSqlFilter_Inca(List<long> ListaIds, string nombreCampoId = null)
        {
            StringBuilder resultado = new StringBuilder();
            foreach (var strfac in ListaIds)
            {
                string and = String.IsNullOrEmpty(resultado.ToString()) ? String.Format(" WHERE ({0} = '{1}')", nombreCampoId != null ? nombreCampoId : "ID", strfac) : String.Format(" OR ({0} = '{1}')", nombreCampoId != null ? nombreCampoId : "ID", strfac);
                resultado.Append(and);
            }
            return resultado.ToString();
        }
    }

}
