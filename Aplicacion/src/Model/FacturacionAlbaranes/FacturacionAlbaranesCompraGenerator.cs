/*
 * Builds purchase invoices from pending purchase delivery notes, one person at a time.
 * GeneraFacturaciones resets its state and fetches the notes grouped by person code using the
 * filter properties. It seeds a number counter per series and then, for each person, trims the
 * notes to their pending quantities and chooses a series. It checks that the series and company
 * match, lets the behavior from the factory create the invoices, and fills in their addresses and
 * audit fields. Failures are collected in ErrorList rather than thrown, and results accumulate in
 * ListFacturas.
 */
using BelteFen;
using CalreNix;
using AutoMapper;
using Globales;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using static Globales.Clases.FacturacionAlbaranClases;

namespace Aplicacion.Model.FacturacionAlbaranes
{
    class FacturacionAlbaranesCompraGenerator
    {
        /// <summary>
        /// Created on first read through ErrorList.
        /// </summary>
        protected List<string> _ErrorList;
        protected ServicioClase Servicio = new ServicioClase();
        /// <summary>
        /// Next number for each series. This same instance is handed to every behavior through
        /// DTO.DictSeriesNumeros, so numbers taken for one person continue for the next.
        /// </summary>
        private Dictionary<string, long> _DictSeriesNumero;
        private FacturacionAlbaranesCompraBehaviorAbstract behavior;

        private List<Personas_direccionesDto> _Direcciones;

        public FacturacionAlbaranesCompraGenerator()
        {
        }

        #region Propiedades
        public Globales.NumeracionFacturacionEnum NumFactEnum { get; set; }
        public List<string> ErrorList
        {
            get
            {
                if (_ErrorList == null)
                {
                    _ErrorList = new List<string>();
                }
                return _ErrorList;
            }
        }
        /// <summary>
        /// NumeroInicio, NumeroFin and the two dates below it form the filter sent to the service
        /// that returns the pending notes.
        /// </summary>
        public long NumeroInicio { get; set; }
        public long NumeroFin { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public DateTime FechaFactura { get; set; }
        public List<string> Clientes { get; set; }
        public List<string> Series { get; set; }
        /// <summary>
        /// The three series and their starting numbers seed DictSeriesNumero at the start of every
        /// run.
        /// </summary>
        public string SerieRegGeneral { get; set; }
        public long NumInicialLibro { get; set; }
        public string SerieFacProv { get; set; }
        public long NumInicialFacProv { get; set; }
        public string SerieAgraria { get; set; }
        public long NumInicialAgraria { get; set; }
        /// <summary>
        /// Passed unchanged to the behaviors through the DTO.
        /// </summary>
        public int? FormaPago { get; set; }
        public decimal? Dtopp { get; set; }
        public decimal? DtoEsp { get; set; }

        #endregion
        protected Dictionary<string, long> DictSeriesNumero
        {
            get
            {
                return _DictSeriesNumero ?? (_DictSeriesNumero = new Dictionary<string, long>());
            }
        }
        private List<Personas_direccionesDto> Direcciones
        {
            get
            {
                if (_Direcciones == null)
                {
                    _Direcciones = new List<Personas_direccionesDto>();
                }
                return _Direcciones;
            }
            set
            {
                _Direcciones = value;
            }
        }
        public bool UsarDocLinEstados { get; set; }
        /// <summary>
        /// GeneraFacturaciones catches its own exceptions, so callers must check this after it
        /// returns.
        /// </summary>
        public bool HasErrors()
        {
            return ErrorList.Count > 0;
        }

        public List<Fac_compra> _ListFacturas;
        public List<Fac_compra> ListFacturas
        {
            get
            {
                if (_ListFacturas == null)
                {
                    _ListFacturas = new List<Fac_compra>();
                }
                return _ListFacturas;
            }
        }

        private List<V_DocLinEstadosDto> _ListEstados;

        private short NumeroLinea { get; set; }

        /// <summary>
        /// Line states for the person being processed. They are replaced on each pass of the person
        /// loop and read by SetEstados.
        /// </summary>
        public List<V_DocLinEstadosDto> estados
        {
            get
            {
                if (_ListEstados == null)
                {
                    _ListEstados = new List<V_DocLinEstadosDto>();
                }
                return _ListEstados;
            }
            set { _ListEstados = value; }
        }

        /// <summary>
        /// Expects a worker that reports progress. Progress runs from 1 up to about 100 as persons
        /// are processed.
        /// </summary>
        public void GeneraFacturaciones(BackgroundWorker worker)
        {
            try
            {
                worker.ReportProgress(1, "Preparando facturas");

                // Clearing the lists makes the generator reusable, and it drops the results of any
                // earlier run.
                Direcciones.Clear();
                ErrorList.Clear();
                ListFacturas.Clear();
                DictSeriesNumero.Clear();

                var condicion = new FacturacionCondicion()
                {
                    ListSeries = Series,
                    NumeroDesde = NumeroInicio,
                    NumeroHasta = NumeroFin,
                    FechaInicio = FechaInicio,
                    FechaFin = FechaFin,
                    ListClientes = Clientes
                };

                var listadoAlbaranes = new Dictionary<string, List<Alb_compra>>();

                // On success, the result maps each person code to that person's pending notes.
                var result = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.OBTENER_ALBARANES_FACTURACION_COMPRAS, new ObjGlobal(condicion));
                // If the fetch fails, an error is recorded and no invoices are made.
                if (result.Estado)
                {
                    listadoAlbaranes = result.DeSerializa<Dictionary<string, List<Alb_compra>>>();
                }
                else
                {
                    ErrorList.Add("Ha habido un error al obtener los albaranes pendientes de facturar");
                    return;
                }

                // Social security regime per person code. It decides further down whether a person
                // uses the agrarian series.
                var result2 = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.OBTENER_REGIMEN_SS, new ObjGlobal(listadoAlbaranes.Keys.ToList()));
                var DictRegimenSS = result2.Estado ? result2.DeSerializa<Dictionary<string, byte?>>() : null;

                // If SerieAgraria or SerieFacProv equals SerieRegGeneral, the ContainsKey checks
                // skip them and they share the general counter, starting at NumInicialLibro. For
                // example, with general "A" from 100 and agrarian also "A" from 500, both start at
                // 100.
                long NumeroFloat = NumInicialLibro;

                DictSeriesNumero.Add(SerieRegGeneral, NumeroFloat);
                if (!DictSeriesNumero.ContainsKey(SerieAgraria))
                {
                    DictSeriesNumero.Add(SerieAgraria, NumInicialAgraria);
                }
                if (!DictSeriesNumero.ContainsKey(SerieFacProv))
                {
                    DictSeriesNumero.Add(SerieFacProv, NumInicialFacProv);
                }

                //Creamos el DTO con los datos necesarios para la facturación
                var DTO = new FacturacionAlbaranesDTO()
                {
                    DtoEsp = DtoEsp,
                    Dtopp = Dtopp,
                    FechaFactura = FechaFactura,
                    FechaFin = FechaFin,
                    FechaInicio = FechaInicio,
                    FormaPago = FormaPago,
                    DictPersonasRegimenSS = DictRegimenSS
                };

                var porcentajeAcumulado = 0d;
                // Share of progress per person. With 4 persons each adds 25, giving 25, 50, 75 and
                // 100.
                var porcentajeInterno = listadoAlbaranes.Keys.Count > 0 ? (100 / (double)listadoAlbaranes.Keys.Count) : 100;

                // Iterates over a copy of the keys, so the dictionary itself stays unchanged
                // during the loop.
                foreach (var persona in listadoAlbaranes.Select(x => x.Key).ToList())
                {
                    if (listadoAlbaranes.ContainsKey(persona))
                    {
                        // A failure for one person records an error and moves on to the next
                        // person.
                        try
                        {
                            var albaranesPersona = listadoAlbaranes[persona];
                            // Collects the ids of every line in this person's notes, to look up
                            // how much of each is still pending.
                            var listAlbId = albaranesPersona.SelectMany(x => x.Alb_compra_lineas).Select(x => x.Id).ToList();
                            estados = OAS.Uow.OperacionesEspeciales.V_DocLinEstados_GetByIds(listAlbId);

                            // Must run after estados is loaded. It edits albaranesPersona in
                            // place, so the behavior only sees pending quantities.
                            SetEstados(albaranesPersona);

                            // First throws if the code is missing from the name collection, and
                            // the per-person catch turns that into an error entry.
                            var persNombre = OAS.colPersonasNombre.First(x => x.Codigo == persona);
                            // Progress advances before the person's invoices are built, so the
                            // message names the person now being processed.
                            porcentajeAcumulado = porcentajeAcumulado + porcentajeInterno;
                            var porcentaje = Extensores.ToInt(Math.Truncate(porcentajeAcumulado));
                            worker.ReportProgress(porcentaje, string.Format("Generando facturas persona: {0} - {1}", persona, persNombre.NombreCompleto));

                            Direcciones = OAS.GetDireccionesPersonaDto(persona, false);
                            // The DTO is reused across persons, so the series is reset to the
                            // general one each time before the agrarian check.
                            DTO.Serie = SerieRegGeneral;
                            if (DTO.DictPersonasRegimenSS.ContainsKey(persona) && DTO.DictPersonasRegimenSS[persona] == ((byte)RegimenSegSocEnum.Agrario))
                            {
                                DTO.Serie = SerieAgraria;
                            }
                            // A series can be tied to a company. If it is, every note must belong
                            // to that company; otherwise the list below stays empty.
                            var empresaSerie = ControlEmpresaSeries.EmpresaSerieFacturaCompra(DTO.Serie);
                            var list = albaranesPersona.Where(x => empresaSerie.HasValue && x.Fk_empresa != empresaSerie).ToList();
                            // A single mismatching note skips the whole person, with one error for
                            // each mismatching note.
                            if (list.Any())
                            {
                                foreach (var doc in list)
                                {
                                    ErrorList.Add(ControlEmpresaSeries.ValidarEmpresaDocumento(empresaSerie, DTO.Serie, doc.Fk_empresa, $"El albarán de compra {doc.Serie}-{doc.Numero}"));
                                }
                                continue;
                            }

                            DTO.DictSeriesNumeros = DictSeriesNumero;
                            DTO.SerieFacProv = SerieFacProv;

                            DTO.Persona = persNombre;
                            DTO.DictPersonasRegimenSS = DictRegimenSS;

                            // A person without a billing type is treated as 0 when the enum is
                            // chosen.
                            int tipo = persNombre.Tipo_facturacion_compras ?? 0;
                            behavior = Aplicacion.Model.FacturacionAlbaranes.FacturacionAlbaranesCompraBehaviorFactory.GetFacturacionAlbaranesBehavior((Globales.TipoFacturacionComprasEnum)tipo, DTO);

                            var dirEnvio = OAS.GetDireccionEnvioPersona(Direcciones);
                            List<Personas_direccionesDto> Direcciones_ = Direcciones;
                            // Loaded at most once per person, and only if at least one invoice was
                            // produced.
                            PersonasDto Persona_ = null;

                            var facturas = behavior.GetFacturacion(albaranesPersona);
                            if (facturas != null && facturas.Any())
                            {
                                foreach (var f in facturas)
                                {
                                    if (dirEnvio != null)
                                    {
                                        // Only fills the shipping address when the behavior has
                                        // not already carried one over from a note.
                                        if (!f.Codigo_direccion_envio.HasValue)
                                        {
                                            DireccionesDocumentoWpf.CopiarEnvio(f, Direcciones_.FirstOrDefault(x => x.Codigo == dirEnvio));
                                        }
                                    }

                                    // The fiscal address is copied onto every invoice, using the
                                    // person record and the address list loaded for this person.
                                    DireccionesDocumentoWpf.CopiarFiscal(f,
                                    Persona_ ?? (Persona_ = OAS.Uow.Personas.Get(persona)),
                                    Direcciones_);

                                    // Creation and modification audit fields get the current user
                                    // and the current time.
                                    f.Usuario_creacion = OAS.Usuario;
                                    f.Fecha_creacion = DateTime.Now;
                                    f.Usuario_modificacion = OAS.Usuario;
                                    f.Fecha_hora_real = DateTime.Now;
                                }
                                ListFacturas.AddRange(facturas);
                            }
                        }
                        catch (Exception ex)
                        {
                            var nombre = OAS.GetNombrePersona(persona);
                            ErrorList.Add(string.Format("Ha habido un error al generar la facturación para la persona: [{0}] - {1}", nombre, ex.Message));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorList.Add(string.Format("Ha habido un error inesperado generar la facturación: [{0}]", ex.Message));
            }
        }

        /// <summary>
        /// Trims the notes to what is still pending. Both loops run backwards, so removing the
        /// current item leaves unvisited indexes valid. For example, a line of 10 with 4 pending
        /// becomes 4 with its amounts recalculated, and a line with 0 pending is removed. A line
        /// with 10 or more pending, or with no state row, is left as it is.
        /// </summary>
        private void SetEstados(List<Alb_compra> listAlbaranes)
        {
            //Borramos las líneas al completo
            for (int i = listAlbaranes.Count - 1; i >= 0; i--)
            {
                var albaran = listAlbaranes[i];
                for (int line = albaran.Alb_compra_lineas.Count - 1; line >= 0; line--)
                {
                    var linea = albaran.Alb_compra_lineas[line];

                    var estado = estados.FirstOrDefault(x => x.Id == linea.Id);
                    if (estado != null)
                    {
                        if (estado.Cantidad_pendiente == 0)
                        {
                            //si esta entregado, eliminamos la linea
                            albaran.Alb_compra_lineas.Remove(linea);
                        }
                        else if (estado.Cantidad_pendiente < linea.Cantidad)
                        {
                            //si la cantidad pendiente es menor que la cantidad cargada, actualizamos la linea
                            linea.Cantidad = estado.Cantidad_pendiente;
                            //recalcular
                            linea.ActualizaImportes(albaran.Dto_pp, albaran.Dto_esp, albaran.Divisa1);
                            // The note's totals are recomputed after each changed line, so they
                            // match the reduced quantities.
                            albaran.ActualizaImportesLineas();
                        }
                    }
                }

                //comprobamos si nos ha quedado al menos una línea para facturar
                if (!albaran.Alb_compra_lineas.Any(x => !x.EsTexto))
                {
                    // A note left with no lines, or with only text lines, has nothing to bill and
                    // is dropped.
                    listAlbaranes.Remove(albaran);
                }
            }
        }
    }
}
