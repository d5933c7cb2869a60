/*
 * Builds a batch of sale invoices from a list of patterns: GeneraFacturaciones copies each Patron
 * into a Facturas_venta, gives it the date from FiltroDatos, then may move it to the destination
 * series with a running number, set its payment method and pass its lines through
 * RefrescaCambioArticulo. Servicio, FiltroDatos and ListPatrones must be set before the call.
 * Results are read afterwards from ListFacturas and failures from ErrorList, both emptied at the
 * start of each run.
 */
using CalreNix;
using System.Collections.Generic;
using System;

namespace Aplicacion.Model
{
    public class FacturacionPeriodicaGenerator : FacturasVentaModel
    {

        #region Properties
        private List<Patron> _ListPatrones;
        public ServicioClase Servicio { get; set; }
        public List<Patron> ListPatrones {
            get { return _ListPatrones ?? (_ListPatrones = new List<Patron>()); }
            set { _ListPatrones = value; }
        }

        public Globales.FacturacionPeriodicaDatos FiltroDatos { get; set; }
        /// <summary>
        /// Next number for an invoice moved to SerieDestino. Each run that has a destination series
        /// reloads it from the service, and it advances after each invoice that is moved.
        /// </summary>
        public long Numero { get; set; }

        protected List<string> _ErrorList;
        public List<string> ErrorList
        {
            get { return _ErrorList ?? (_ErrorList = new List<string>()); }
        }


        public List<Facturas_venta> _ListFacturas;
        public List<Facturas_venta> ListFacturas {
            get { return _ListFacturas ?? (_ListFacturas = new List<Facturas_venta>()); }
        }
        #endregion

        public void GeneraFacturaciones()
        {
            try
            {
                //Limpiamos antes de empezar
                ErrorList.Clear();
                ListFacturas.Clear();

                if (!string.IsNullOrEmpty(FiltroDatos.SerieDestino))
                    Numero = Servicio.ProxiGetNumeroLibreSeries(FiltroDatos.SerieDestino, BelteFen.TipoSerie.DEF_FACTURA_VENTA);
                // A result of 0 is raised to 1, so the first moved invoice never gets number 0.
                if (Numero == 0)
                    Numero++;

                foreach (var patron in ListPatrones)
                {
                    try
                    {
                        // _Entitat is the inherited current entity. It is overwritten on each
                        // pass, so after the loop it holds the last invoice built.
                        this._Entitat = DocumentosGenerator.CopyPatronToFacturaVenta(patron);
                        //La fecha en patrón no existe
                        _Entitat.Fecha_hora = FiltroDatos.Fecha;

                        SetNewSerieToFacturaIfRequired(_Entitat, patron.Serie);
                        SetFormaPagoIfRequired(_Entitat);
                        SetTarifasIfRequired(_Entitat);

                        ListFacturas.Add(_Entitat);

                        // Same test as in SetNewSerieToFacturaIfRequired, so the number advances
                        // only for invoices actually moved. Example: start 41, three patterns, the
                        // second already in SerieDestino: the first gets 41, the second keeps its
                        // own number, the third gets 42. A pattern that throws earlier in the try
                        // consumes no number.
                        if (!string.IsNullOrEmpty(FiltroDatos.SerieDestino) && FiltroDatos.SerieDestino != patron.Serie)
                            Numero++;
                    }
                    catch (Exception ex)
                    {
                        // A failing pattern is logged with its code and skipped, and the remaining
                        // patterns are still processed.
                        this.ErrorList.Add(string.Format("Ha habido un error al generar la factura para el patrón con clave: [{0}] - {1}", patron.Codigo, ex.Message));
                    }

                }
            }
            catch (Exception ex)
            {
                this.ErrorList.Add(string.Format("Ha habido un error inesperado generar la facturación: [{0}]", ex.Message));
            }
            finally
            {

            }
        }

        private void SetNewSerieToFacturaIfRequired(Facturas_venta factura, string seriePatron)
        {
            if (string.IsNullOrEmpty(FiltroDatos.SerieDestino) || FiltroDatos.SerieDestino == seriePatron)
                return;

            // The header and every line, VAT and tax row get the same Serie and Numero, so the
            // children stay keyed to their header.
            factura.Serie = FiltroDatos.SerieDestino;
            factura.Numero = Numero;
            foreach (var item in factura.Facturas_venta_lineas)
            {
                item.Serie = factura.Serie;
                item.Numero = factura.Numero;
            }
            foreach (var item in factura.Facturas_venta_ivas)
            {
                item.Serie = factura.Serie;
                item.Numero = factura.Numero;
            }
            foreach (var item in factura.Facturas_venta_impuestos)
            {
                item.Serie = factura.Serie;
                item.Numero = factura.Numero;
            }
        }
        private void SetFormaPagoIfRequired(Facturas_venta factura)
        {
            if (FiltroDatos.FormaPago.HasValue)
            {
                factura.Forma_pago = FiltroDatos.FormaPago;
            }
        }
        private void SetTarifasIfRequired(Facturas_venta factura)
        {
            // When IsTarifaPatron is true the lines keep what was copied from the pattern.
            // Otherwise each line goes through the inherited RefrescaCambioArticulo with both
            // flags false.
            if (FiltroDatos.IsTarifaPatron)
                return;

            foreach (var item in factura.Facturas_venta_lineas)
            {
                RefrescaCambioArticulo(item, false, false);
            }
        }
    }

}
