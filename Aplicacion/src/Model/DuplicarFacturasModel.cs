/*
 * Duplicates one sales invoice for a list of customers into a destination series and date,
 * building the copies in memory in ListFacturas. After the inputs are validated, the next free
 * number is read and the source invoice is loaded as JSON and mapped to Facturas_venta. Each
 * customer gets a clone with a new Id, a consecutive number, the customer's data, accounts,
 * addresses and the series' company. Problems are reported through the global LiteralManager list,
 * and the supplied progress bar and label track the loop.
 */
using BelteFen;
using CalreNix;
using CalreNix.Utils;
using Aplicacion.Extensions;
using AutoMapper;
using Globales;
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Text.Json;
using System.Windows.Controls;

namespace Aplicacion.Model
{
    public class DuplicarFacturasModel : BaseModel
    {
        protected FacturasVentaModel _modelFacturasVenta;

        /// <summary>
        /// Created on first use and reused across calls.
        /// </summary>
        protected FacturasVentaModel modelFacturasVenta
        {
            get { return _modelFacturasVenta ?? (_modelFacturasVenta = new FacturasVentaModel()); }
        }

        /// <summary>
        /// Cleared at the start of each GeneraFacturas call.
        /// </summary>
        private List<Facturas_venta> _listFacturas;
        public List<Facturas_venta> ListFacturas
        {
            get { return _listFacturas ?? (_listFacturas = new List<Facturas_venta>()); }
        }

        private List<long> _listFacturasGeneradas;
        public List<long> ListFacturasGeneradas
        {
            get { return _listFacturasGeneradas ?? (_listFacturasGeneradas = new List<long>()); }
        }

        /// <summary>
        /// Set before validation, so it holds the requested series even when generation fails.
        /// </summary>
        public string SerieDestino { get; private set; }

        /// <summary>
        /// Returns false on validation errors, a failed load or any exception. Otherwise it returns
        /// true, even when some customers were skipped.
        /// </summary>
        public bool GeneraFacturas(string serie, int numeroorigen, string serieDestino, DateTime fechaDestino, List<string> clientes, ProgressBar PB, Label lblPB)
        {
            ListFacturas.Clear();
            this.SerieDestino = serieDestino;
            LiteralList errs = ValidateCampos(serie, numeroorigen, serieDestino, fechaDestino, clientes);
            if (errs.Any())
            {
                LiteralManager.LiteralList.AddList(errs);
                return false;
            }
            try
            {
                // Obtenemos el número de la serie destino para esa fecha
                var numero = Extensores.ToLong(OAS.Uow.Docs.GetNumeroLibreSeriesFecha(serieDestino, BelteFen.TipoSerie.FacturaVta, fechaDestino));

                // Cargamos la factura de origen
                ApiResp ar = OAS.Uow.Docs.GetDoc(TipoDoc.FacturaVenta, serie, numeroorigen);
                // An error response or an empty JSON body both stop the run before anything is
                // generated.
                if (ar.Error || string.IsNullOrEmpty(ar.JsonObject))
                {
                    LiteralManager.LiteralList.AddError($"No se ha podido cargar la factura de origen {serie}-{numeroorigen}: {ar}");
                    return false;
                }
                Facturas_venta? origen =
                    Mapster.TypeAdapter.Adapt<Facturas_venta>(JsonSerializer.Deserialize<DocDto>(ar.JsonObject), MapsterConfigClass.MC_Docs);
                // The company tied to the destination series is applied only when one is found.
                int? idEmpresa = ControlEmpresaSeries.EmpresaSerieFacturaVenta(serieDestino);
                // Keeps the destination day and adds the current time of day, so a run at 14:30
                // dates every copy at 14:30 on that day.
                var fecha = fechaDestino.Date.Add(DateTime.Now.TimeOfDay);

                PB.Maximum = clientes.Count();
                int conta = 0;
                PB.Value = conta;
                lblPB.Content = $"Generando {conta} de {clientes.Count}";
                // DoEvents lets the progress bar and label repaint during the loop.
                Funciones.DoEvents();
                foreach (var cliente in clientes)
                {
                    conta++;
                    PB.Value = conta;
                    lblPB.Content = $"Generando {conta} de {clientes.Count}";
                    Funciones.DoEvents();
                    // Each customer starts from a fresh clone of the unchanged source, so no
                    // customer's data leaks into the next copy.
                    Facturas_venta? doc = Funciones.Clone(origen);
                    modelFacturasVenta.GenerateCamposDuplicados(doc);
                    doc.MarkAsAdded();
                    doc.Id = Guid.NewGuid();
                    doc.Serie = serieDestino;
                    doc.Numero = numero;
                    doc.Codigo_cliente = cliente;
                    var per = OAS.Uow.Personas.Get(doc.Codigo_cliente);
                    doc.Persona = Mapster.TypeAdapter.Adapt<Persona>(per, MapsterConfigClass.MC_Docs);
                    doc.Persona?.Personas_cuentas.AddRange(
                        OAS.Uow.Personas_cuentas.GetByPersona(doc.Codigo_cliente)
                            .Select(dto => Mapster.TypeAdapter.Adapt<Personas_cuentas>(dto)));
                    var dirs = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(doc.Codigo_cliente, true).ToList();
                    var pf = DireccionesDocumentoWpf.CopiarFiscal(doc, per,dirs);
                    // A fiscal-address problem skips the customer unless that person is the
                    // generic TPV customer.
                    if (pf != ProblemaDireccionFiscal.ninguno && (per == null || per.Cliente_generico_tpv != true))
                    {
                        LiteralManager.LiteralList.Add($"No se duplica la factura: {BelteFen.DireccionesDocumento.Mensaje(pf,cliente,OAS.GetNombrePersona(cliente))}",TypeLiteralEnum.error);
                        continue;
                    }
                    DireccionesDocumentoWpf.CopiarEnvio(doc,dirs.FirstOrDefault(x => x.Envio_habitual));
                    BelteFen.DireccionesDocumento.CopiarFito(doc,per != null ? per.ToDatosFito() : null,doc);
                    if (idEmpresa.HasValue) doc.Fk_empresa = idEmpresa;
                    doc.Fecha_hora = fecha;
                    // The number advances only for invoices that pass the address check, so
                    // skipped customers use no number. Starting at 100 with the second of three
                    // customers skipped, the others get 100 and 101.
                    numero++;

                    // The payment method entity is loaded only when the clone lacks it, before the
                    // due dates are recomputed from it.
                    if (doc.Formas_de_pago == null)
                    {
                        doc.Formas_de_pago = OAS.GetFormaPagoEntity(doc.Forma_pago);
                    }
                    doc.ActualizaVencimientos();
                    ListFacturas.Add(doc);
                }
                Funciones.DoEvents();

                return true;
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError($"Ha habido un error al generar las facturas: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// The source invoice's existence is checked only after a serie and a non-negative number
        /// are given. A date equal to DateTime.MinValue counts as unset.
        /// </summary>
        private LiteralList ValidateCampos(string serie, long numero, string serieDestino, DateTime fechaDestino, IEnumerable<string> clientes)
        {
            LiteralList errores = new LiteralList();
            if (string.IsNullOrEmpty(serie) || numero < 0)
            {
                errores.AddError("Indique una serie y un número de factura origen");
            } else if (!OAS.Uow.Docs.ExistDoc("FV", serie, numero))
            {
                errores.AddError("La factura de origen seleccionada no existe");
            }
            if (string.IsNullOrEmpty(serieDestino) || numero < 0)
            {
                errores.AddError("Indique una serie de destino");
            }
            if (fechaDestino == DateTime.MinValue)
            {
                errores.AddError("Indique una fecha correcta");
            }
            if (!clientes.Any())
            {
                errores.AddError("Indique al menos un cliente");
            }
            return errores;
        }


        public void OnClose()
        {
        }
    }
}
