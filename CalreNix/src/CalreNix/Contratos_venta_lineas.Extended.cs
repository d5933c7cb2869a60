/*
 * Extends the contract sale line entity with auxiliary quantity and price fields, price and amount
 * recalculation, and a rebuild of the line's additional taxes. ActualizaImportes copies the line
 * into a price view-model with Mapster, recalculates there and maps the results back onto the same
 * instance. ActualizaOtrosImpuestos rebuilds the child tax rows from the article's taxes and sums
 * their totals into Importe_otros_impuestos. PuedeCerrar is cleared by the change notification in
 * the generated part of this class.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;
using System.Data;
using BelteFen;
using CalreNix.TPV;
using Globales;
using Mapster;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centros_analiticos))]
    [KnownType(typeof(Contratos_venta_lineas_impuestos))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Contratos_venta_lineas_lotes))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Contratos_venta))]
    [KnownType(typeof(Articulo))]
    public partial class Contratos_venta_lineas : IObjectWithChangeTracker, INotifyPropertyChanged, ILineaDocTexto
    {
        #region Campos extendidos y modificados
        /// <summary>
        /// Starts true. The generated OnPropertyChanged sets it to false on every primitive
        /// property change, so it reports whether a change has happened since it was last set back
        /// to true.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }

        }



        #region Código inserts pra libro do día C53


        /// <summary>
        /// Propiedade auxiliar que identifica
        ///   Contraro: Mostramos cantidade asociada ao documento resultado
        ///   Albarán: Mostramos cantidade asociada ao pedido    
        /// </summary>
        [DataMember]
        public decimal? Aux_cantidad_asociada_lin { get; set; }

        /// <summary>
        /// These auxiliary members are automatic properties without change notification, so
        /// assigning them neither marks the line Modified nor clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public decimal? Aux_cantidad_anulada_lin { get; set; }

        [DataMember]
        public decimal? Aux_cantidad_pendiente_lin { get; set; }

        [DataMember]
        public decimal? Cantidad_doc_asociado { get; set; }

        /// <summary>
        /// Propiedade auxiliar para o control das cantidades
        /// das lineas
        /// </summary>
        [DataMember]
        public decimal? Cantidad_pendiente_doc_asociado { get; set; }

        [DataMember]
        public bool Anular_restante_anterior { get; set; }


        [DataMember]
        public decimal? Aux_pvp_anterior{get;set;}

        [DataMember]
        public decimal? Aux_precio_anterior { get; set; }


        #endregion

        #region Repite campo DSC no LinaPedido pero aquí non estña en beneficio

        /// <summary>
        /// Initialised to an empty string, so the getter returns "" rather than null until
        /// something assigns null.
        /// </summary>
        private string _aux_descripcion_articulo = "";
        public string Aux_descripcion_articulo
        {
            get
            {
                return _aux_descripcion_articulo;
            }
            set
            {
                _aux_descripcion_articulo = value;
            }
        }


        #endregion

        #endregion


        /// <summary>
        /// Converts the currency entity to a DivisasDto with the MC_Olds Mapster configuration and
        /// delegates to the DTO overload.
        /// </summary>
        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, Divisa divisa)
        {
            ActualizaImportes(dto_pp, dto_esp, divisa.Adapt<DivisasDto>(Aplicacion.MapsterConfigClass.MC_Olds));
        }


        public void ActualizaImportes(decimal? dto_pp, decimal? dto_esp, DivisasDto divisa)
        {
            // Text lines carry no prices, so they are returned unchanged.
            if (EsTexto)
                return;
            
            // Works on a copy: this line's fields are mapped into a LineaPreciosImportesViewModel
            // that becomes the DTO of the operations object.
            var l = new LineaPreciosImportesOperacionesViewModel() { DTO = this.Adapt<LineaPreciosImportesViewModel>(Aplicacion.MapsterConfigClass.MC_Olds) };

            // The recalculation applies the prompt-payment and special discounts and the currency
            // to the copy only.
            l.ActualizaPreciosImportes(dto_pp, dto_esp, divisa, false);
            // Writes the recalculated values back onto this same instance through its property
            // setters, so any changed value goes through the change-tracking setters.
            l.DTO.Adapt<LineaPreciosImportesViewModel, Contratos_venta_lineas>(this, Aplicacion.MapsterConfigClass.MC_Olds);                
        }


        public void ActualizaOtrosImpuestos()
        {
            // Uses the person code of the parent contract, or null when no contract is attached.
            ActualizaOtrosImpuestos(Contratos_venta?.Codigo_persona);
        }


        #region Otros impuestos

        /// <summary>
        /// Actualiza los impuestos añadidos de la línea en base a los 
        /// del contexto que ya habrá definido previamente el articulo
        /// </summary>
        public void ActualizaOtrosImpuestos(string codigoPersona)
        {
            const decimal CIEN = 100;

            // The rebuild starts from an empty tax collection and a zero total, so the result
            // reflects only the taxes resolved now.
            this.Contratos_venta_lineas_impuestos.Clear();
            Importe_otros_impuestos = 0;
            // When the resolver returns null, the line keeps no tax rows and
            // Importe_otros_impuestos stays 0.
            var lIusImpuestos = OtrosImpuestosResolver.ImpuestosDelArticulo(Articulo, Fk_articulo);

            if (lIusImpuestos != null)
            {
                foreach (var Imp in lIusImpuestos)
                {
                    // Reuses a row already added in this loop for the same tax code, so a repeated
                    // code updates one row instead of creating a second.
                    Contratos_venta_lineas_impuestos impuestoDoc = this.Contratos_venta_lineas_impuestos.Where(x => x.Codigo_impuesto == Imp.Codigo_impuesto).FirstOrDefault();

                    if (impuestoDoc == null)
                    {
                        impuestoDoc = new Contratos_venta_lineas_impuestos();
                        // The new row is marked Added and gets a fresh Guid and this line's Id as
                        // its foreign key before it joins the collection.
                        impuestoDoc.MarkAsAdded();
                        impuestoDoc.Id = Guid.NewGuid();
                        impuestoDoc.fk_Id_linea = this.Id;
                        impuestoDoc.Codigo_impuesto = Imp.Codigo_impuesto;
                        impuestoDoc.Impuesto = Imp.Impuesto;

                        this.Contratos_venta_lineas_impuestos.Add(impuestoDoc);
                    }

                    // Tax quantity is units per article times the line quantity, for example 2
                    // units times 6 = 12; a null line quantity gives a null result.
                    impuestoDoc.Cantidad = Imp.Unidades.Valida() * this.Cantidad;
                    // IVA is resolved only when the tax is flagged to pass on to the document
                    // total; otherwise iva is null and the IVA, surcharge and IRPF rates below
                    // fall back to 0.
                    IvasDto iva = Imp.Impuesto?.Repercutir_total_documento == true
                                ? OtrosImpuestosResolver.ResolverIva(Imp.Impuesto, codigoPersona, false)
                                : null;

                    impuestoDoc.Tipo_valor = Imp.Impuesto?.Tipo_valor ?? 0;
                    impuestoDoc.Valor_impuesto = Imp.Impuesto?.Valor_impuesto.ValidaDecimal();

                    // Tipo_valor 1 takes a percentage of the line base (base 200 at 5 gives 10);
                    // any other value is an amount per unit (quantity 12 at 0.5 gives 6).
                    impuestoDoc.Importe_base =
                    (impuestoDoc.Tipo_valor != 1
                     ?
                    impuestoDoc.Cantidad * impuestoDoc.Valor_impuesto
                     :

                    (Importe_base * impuestoDoc.Valor_impuesto) / CIEN
                    );


                    impuestoDoc.Fk_cuenta_contable = OtrosImpuestosResolver.ResolverCuenta(Imp.Impuesto, false);
                    impuestoDoc.Codigo_iva = iva?.Codigo;
                    impuestoDoc.Valor_iva = iva?.Pc_iva ?? 0;
                    impuestoDoc.Valor_recargo = iva?.Pc_re ?? 0;
                    impuestoDoc.Valor_irpf = iva?.Pc_irpf ?? 0;
                    impuestoDoc.Aplicacion_irpf = iva?.Aplicacion_irpf;
                    // Rates are percentages: base 10 at 21 gives IVA 2.1; surcharge is computed
                    // the same way.
                    impuestoDoc.Importe_iva = (impuestoDoc.Importe_base * impuestoDoc.Valor_iva) / CIEN;
                    impuestoDoc.Importe_recargo = (impuestoDoc.Importe_base * impuestoDoc.Valor_recargo) / CIEN;

                    // Aplicacion_irpf other than 1 applies IRPF to base plus IVA; with base 10,
                    // IVA 2.1 and IRPF 15 that is 12.1 × 15 / 100 = 1.815, while 1 uses the base
                    // alone and gives 1.5.
                    decimal? baseReal = (impuestoDoc.Aplicacion_irpf != 1)
                                            ? impuestoDoc.Importe_base + impuestoDoc.Importe_iva
                                            : impuestoDoc.Importe_base;

                    impuestoDoc.Importe_irpf = (baseReal * impuestoDoc.Valor_irpf) / CIEN;
                    // Total is base plus IVA plus surcharge minus IRPF, for example 10 + 2.1 + 0.5
                    // − 1.5 = 11.1.
                    impuestoDoc.Importe_total = impuestoDoc.Importe_base + impuestoDoc.Importe_iva + impuestoDoc.Importe_recargo - impuestoDoc.Importe_irpf;

                    // Nullable arithmetic: a null row total makes the running sum null and it
                    // stays null for the remaining rows.
                    Importe_otros_impuestos = Importe_otros_impuestos + impuestoDoc.Importe_total;
                }
            }
        }

        #endregion

        public bool EsTexto
        {
            // Tipo_linea 1 marks a text-only line; ActualizaImportes skips these.
            get { return (Tipo_linea == 1); }
        }

        public bool ValidarParaAñadir()
        {
            // A line can be added only with an IVA code and an article key.
            return Codigo_iva.HasValue && Fk_articulo.HasValue();
        }

        public string SerieNumero_doc_asociado
        {
            // For type "X", series "A" and number 15 this gives "X -> A - 15"; with no type it
            // returns null whatever the series and number.
            get
            {
                if (!Tipo_doc_asociado.IsNullOrEmptyOrWhiteSpace())
                    return string.Format("{0} -> {1} - {2}", Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado);
                else
                    return null;
            }
        }





    }
}
