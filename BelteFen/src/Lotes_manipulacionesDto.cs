/*
 * Describes one handling entry on a lot and links it to a source document through a document-type
 * code, series and number. DocDescripcion turns those three into readable text, using a static map
 * of type codes to Spanish names and falling back to the raw code when the map lacks it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelteFen 
{
    public class Lotes_manipulacionesDto
    {
        /// <summary>
        /// Keys are matched with the default case-sensitive comparer, so "fv" is not found and is
        /// shown as "fv".
        /// </summary>
        private static readonly Dictionary<string, string> SerieTipoDocDescripciones = new()
        {
            ["FV"] = "Factura venta",
            ["AV"] = "Albarán venta",
            ["PR"] = "Presupuesto venta",
            ["PV"] = "Pedido venta",
            ["FC"] = "Factura compra",
            ["AC"] = "Albarán compra",
            ["AL"] = "Albarán cosecha",
            ["PC"] = "Pedido compra",
            ["LIQ"] = "Liquidación",
            ["AI"] = "Ajuste inventario",
            ["OP"] = "Orden producción",
            ["HC"] = "Hoja de carga",
            ["CP"] = "Copage",
            ["NN"] = "Doc anonimo",
            ["TC"] = "Traspaso entre centros",
            ["FS"] = "Factura simplificada",
            ["EX"] = "Expediente",
            ["PS"] = "Previsiones",
            ["CIAP"] = "Cierre/Apertura",
            ["CPRE"] = "Cambio de precio",
            ["ALM"] = "Almacen",
            ["TRT"] = "Tratamiento",
            ["CAL"] = "Calidad",
            ["CC"] = "Contrato compra",
            ["CV"] = "Contrato venta",
            ["XAV"] = "Alb venta*",
            ["XAC"] = "Alb compra*",
            ["PAG"] = "Pago a cuenta*",
            ["PRY"] = "Proyectos",
            ["LIQH"] = "Liquidaciones híbridas",
            ["ASI"] = "Asientos",
        };

        public Guid Id { get; set; }
        public Guid? Fk_lote { get; set; }
        public DateTime? Fecha { get; set; }
        public string Fk_manipulacion { get; set; }
        public string Notas { get; set; }

        public string? SerieTipoDoc { get; set; }
        public string? Serie { get; set; }
        public long? Numero { get; set; }

        public string DocDescripcion
        {
            get
            {
                // Only when all three parts are missing is the text empty; any one of them
                // produces the formatted string.
                if (string.IsNullOrEmpty(SerieTipoDoc) && string.IsNullOrEmpty(Serie) && !Numero.HasValue)
                    return string.Empty;

                string desc = GetSerieTipoDocDescripcion(SerieTipoDoc);
                // E.g. SerieTipoDoc "FV", Serie "A", Numero 15 gives "Factura venta A - 15"; with
                // Serie and Numero null it gives "Factura venta  - ".
                return desc + " " + Serie + " - " + Numero?.ToString();
            }
        }

        private static string GetSerieTipoDocDescripcion(string? serieTipoDoc)
        {
            if (string.IsNullOrEmpty(serieTipoDoc))
                return string.Empty;
            return SerieTipoDocDescripciones.TryGetValue(serieTipoDoc, out var desc)
                ? desc
                : serieTipoDoc;
        }
    }
}
