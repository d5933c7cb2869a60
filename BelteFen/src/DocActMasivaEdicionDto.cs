/*
 * Lists which header fields stay editable on a locked document and carries the request to save
 * such edits. CamposEditablesDocBloqueado.Lista is a fixed table of CampoEditableDocBloqueado
 * entries, each tying a document type and scope to a column and label, and De, Buscar and HayEn
 * filter it. A GuardarCamposEditablesPeticion names one document by type, serie and number and
 * holds a list of CambioCampoDoc entries. Each entry gives a column, its scope, an optional line
 * Id and the new value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    /// <summary>Un campo que se puede editar aun con el documento bloqueado.</summary>
    public class CampoEditableDocBloqueado
    {
        public TipoDoc Tipo { get; }
        public AmbitoDoc Ambito { get; }
        public string Campo { get; }
        public string Etiqueta { get; }

        /// <summary>
        /// All four properties are get-only and set here, so an entry cannot change once built.
        /// </summary>
        public CampoEditableDocBloqueado(TipoDoc tipo, AmbitoDoc ambito, string campo, string etiqueta)
        {
            Tipo = tipo;
            Ambito = ambito;
            Campo = campo;
            Etiqueta = etiqueta;
        }
    }

    public static class CamposEditablesDocBloqueado
    {
        /// <summary>
        /// Eighteen entries, all in Cabeceras: Notas_factura and Notas_internas for four document
        /// types, and Representante1 to Representante5 for Facturas_venta and Albaranes_venta only.
        /// </summary>
        public static readonly IReadOnlyList<CampoEditableDocBloqueado> Lista = new List<CampoEditableDocBloqueado>
        {
            new(TipoDoc.Facturas_venta,  AmbitoDoc.Cabeceras, "Notas_factura",      "Observaciones"),
            new(TipoDoc.Facturas_venta,  AmbitoDoc.Cabeceras, "Notas_internas",     "Observaciones internas"),
            new(TipoDoc.Albaranes_venta, AmbitoDoc.Cabeceras, "Notas_factura",      "Observaciones"),
            new(TipoDoc.Albaranes_venta, AmbitoDoc.Cabeceras, "Notas_internas",     "Observaciones internas"),
            new(TipoDoc.Albaranes_compra,AmbitoDoc.Cabeceras, "Notas_factura",      "Observaciones"),
            new(TipoDoc.Albaranes_compra,AmbitoDoc.Cabeceras, "Notas_internas",     "Observaciones internas"),
            new(TipoDoc.Facturas_compra, AmbitoDoc.Cabeceras, "Notas_factura",      "Observaciones"),
            new(TipoDoc.Facturas_compra, AmbitoDoc.Cabeceras, "Notas_internas",     "Observaciones internas"),
            new(TipoDoc.Facturas_venta,  AmbitoDoc.Cabeceras, "Representante1",     "Representante 1"),
            new(TipoDoc.Facturas_venta,  AmbitoDoc.Cabeceras, "Representante2",     "Representante 2"),
            new(TipoDoc.Facturas_venta,  AmbitoDoc.Cabeceras, "Representante3",     "Representante 3"),
            new(TipoDoc.Facturas_venta,  AmbitoDoc.Cabeceras, "Representante4",     "Representante 4"),
            new(TipoDoc.Facturas_venta,  AmbitoDoc.Cabeceras, "Representante5",     "Representante 5"),
            new(TipoDoc.Albaranes_venta, AmbitoDoc.Cabeceras, "Representante1",     "Representante 1"),
            new(TipoDoc.Albaranes_venta, AmbitoDoc.Cabeceras, "Representante2",     "Representante 2"),
            new(TipoDoc.Albaranes_venta, AmbitoDoc.Cabeceras, "Representante3",     "Representante 3"),
            new(TipoDoc.Albaranes_venta, AmbitoDoc.Cabeceras, "Representante4",     "Representante 4"),
            new(TipoDoc.Albaranes_venta, AmbitoDoc.Cabeceras, "Representante5",     "Representante 5"),
        };

        /// <summary>
        /// Since every entry is in Cabeceras, asking for Lineas yields an empty sequence; the Where
        /// is lazy and runs again on each enumeration.
        /// </summary>
        public static IEnumerable<CampoEditableDocBloqueado> De(TipoDoc tipo, AmbitoDoc ambito) =>
            Lista.Where(c => c.Tipo == tipo && c.Ambito == ambito);

        /// <summary>
        /// Compares type and scope exactly and the field name ignoring case; returns null when
        /// nothing matches, for example Representante1 with Albaranes_compra.
        /// </summary>
        public static CampoEditableDocBloqueado Buscar(TipoDoc tipo, AmbitoDoc ambito, string campo) =>
            Lista.FirstOrDefault(c => c.Tipo == tipo && c.Ambito == ambito && string.Equals(c.Campo, campo, StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// Ignores scope; with the current table this is true for the four document types listed
        /// and false for any other.
        /// </summary>
        public static bool HayEn(TipoDoc tipo) => Lista.Any(c => c.Tipo == tipo);
    }

    public class CambioCampoDoc
    {
        /// <summary>Columna del informe.</summary>
        public string Campo { get; set; } = "";

        public AmbitoDoc Ambito { get; set; }

        /// <summary>Nulo para Cabeceras; si no, Id de la línea.</summary>
        public Guid? IdLinea { get; set; }

        public string Valor { get; set; }
    }

    public class GuardarCamposEditablesPeticion
    {
        public TipoDoc Tipo { get; set; }
        public long Numero { get; set; }
        public string Serie { get; set; } = "";
        /// <summary>
        /// Starts empty, so a request without changes has Count 0 rather than a null list.
        /// </summary>
        public List<CambioCampoDoc> Cambios { get; set; } = new List<CambioCampoDoc>();
    }
}
