namespace CalreNix
{
    using BelteFen;
    using Globales;
    using Mapster;
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class Facturas_venta : IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones, IDocumentoConFito
    {

        #region Métodos y Operadores

        /// <summary>
        /// Turns this loaded invoice into a new one to be inserted, either as a plain copy or, when
        /// abono is true, as a credit note that points back to the source invoice and negates its
        /// quantities.
        /// </summary>
        public void GenerateCamposDuplicados(bool abono = false)
        {
            this.MarkAsAdded(); // se marca como nuevo para indicar que se debe guardar

            this.Id = Guid.NewGuid();
            this.Fecha_integracion = null; // que vaya a integrar en después de la duplicidad
            this.SII_Fecha = null;
            this.SII_CSV = null;
            this.SII_Estado = null;
            this.Fecha_validar_integracion = null;
            this.Fk_c_contable_integrada = null;
            this.Fecha_envio_seres = null;
            this.Fecha_ultimo_envio = null;
            this.Pendiente_firma_web = null;
            this.Fecha_firma_web = null;
            this.Numero_EMCS = null;
            this.Numero_remesa = null;
            this.Fecha_cierre_inv = null;
            this.Fecha_consolidacion_inventario = null;
            this.Ultima_fecha_impresion = null;
            this.Serie_factura_final = null;
            this.Numero_factura_final = null;

            //Por si fuera una factura integrada y duplicándose, deben quedar nulos
            this.SerieTipoDoc_link = null;
            this.Serie_link = null;
            this.Numero_link = null;

            if (abono) // Si es abono guardamos la procedencia de la factura
            {
                // The source series, number and date must be read here, before they are cleared
                // below, or the credit note would keep no record of where it came from.
                Dev_serie = Serie;
                Dev_numero = Numero.ToString();
                Dev_fecha = Fecha_hora;
            }
            else
            {
                Dev_serie = null;
                Dev_numero = null;
                Dev_fecha = null;
            }

            // En la duplicidad eliminamos la referencia al tipo y número que cuando la generamos puede no existir
            // y en la función CalcularSiguienteNumero ya se le genera el nuevo correcto.
            this.Serie = "";
            this.Numero = 0;
            // Keeps the original day but uses the current time of day, so the copy never carries
            // an hour later than the moment it is saved.
            this.Fecha_hora = this.Fecha_hora.ToDateTime().Date + DateTime.Now.TimeOfDay; // En la duplicidad de ventas se pone ahora, si le dejo la otra fecha a veces puede que ponga una hora superior y la graba




            foreach (Facturas_venta_lineas l in this.Facturas_venta_lineas)
            {
                l.MarkAsAdded();
                l.Id = Guid.NewGuid();
                l.Anular_restante = false;
                l.Cantidad_anulada = null;
                // A plain copy drops its link to the associated document. A credit note keeps that
                // link back to what it reverses.
                if (!abono) // En caso de duplicidad también eliminamos la relación, para que cuando se generen los ingresos posteriores no cambie su estado.
                {
                    l.Tipo_doc_asociado = null;
                    l.Serie_doc_asociado = null;
                    l.Numero_doc_asociado = null;
                    l.Id_doc_asociado = null;
                }

                if (abono)
                {
                    l.Cantidad = -l.Cantidad;
                    // Only discounts whose calculation type is 0 have their value negated. Other
                    // types keep the sign of their value, while both discount amounts are always
                    // negated.
                    if (l.Tipo_calculo_dto1 == 0) l.Valor_dto1 = -l.Valor_dto1;
                    if (l.Tipo_calculo_dto2 == 0) l.Valor_dto2 = -l.Valor_dto2;
                    l.Importe_dto1 = -l.Importe_dto1;
                    l.Importe_dto2 = -l.Importe_dto2;
                }

                foreach (Facturas_venta_lineas_impuestos aux in l.Facturas_venta_lineas_impuestos)
                {
                    aux.MarkAsAdded();
                    aux.Id = Guid.NewGuid();
                    // Child rows must point at the line's new Id, which is assigned above, or they
                    // would stay attached to the source line.
                    aux.fk_Id_linea = l.Id;
                }

                foreach (Facturas_venta_lineas_lotes lote in l.Facturas_venta_lineas_lotes)
                {
                    lote.MarkAsAdded();
                    lote.Id = Guid.NewGuid();
                    lote.fk_Id_linea = l.Id;
                    if (abono)
                    {
                        // Lot quantities are negated together with the line quantity, so a line of
                        // 10 units split over lots of 6 and 4 becomes -10 with lots of -6 and -4.
                        lote.Cantidad = -lote.Cantidad;
                    }
                }

	            foreach (Facturas_venta_repartos reparto in l.Facturas_venta_repartos)
	            {
                    reparto.MarkAsAdded();
                    reparto.id = Guid.NewGuid();
                    reparto.fk_linea = l.Id;
                    if (abono)
                        reparto.importe = -reparto.importe;
	            }
            }

            foreach (Facturas_venta_impuestos impuesto in this.Facturas_venta_impuestos)
            {
                impuesto.MarkAsAdded();
                impuesto.Id = Guid.NewGuid();
            }

            foreach (Facturas_venta_ivas iva in this.Facturas_venta_ivas)
            {
                iva.MarkAsAdded();
                iva.Id = Guid.NewGuid();
            }

            // ToList takes a snapshot of the collection before the entries are marked as added.
            foreach (cartera_vencimientos vencimiento in this.Vencimientos.ToList())
            {
                vencimiento.MarkAsAdded();
                vencimiento.id = Guid.NewGuid();
            }
        }

        /// <summary>
        /// Totals start at zero and the integration series start empty, so a new invoice carries no
        /// amounts until it is calculated.
        /// </summary>
        public Facturas_venta()
        {
            this._PuedeCerrar = true;
            this._Aux_calcular_otros_impuestos = true;
            this._SerieAIntegrar = string.Empty;
            this._SerieDevAIntegrar = string.Empty;

            decimal valor = default(decimal);
            this._Total_impuestos = valor;
            this._Total_irpf = valor;
            this._Total_recargo = valor;
            this._Total_iva = valor;
            this._Total_base = valor;
        }

        #endregion Métodos y Operadores
    }
}
