/*
 * Holds one parsed Evnoria document together with the purchase invoice assembled from it, the
 * assembly errors and whether it was already imported. It exposes flat read-only properties for an
 * import listing. Most of them read from Documento and return an empty string, zero or null when
 * Documento is null; Centro reads from Factura instead. EsImportable, Estado and Detalle combine
 * Factura, Errores and YaImportada to decide and explain what happens to each row.
 */
using System;
using System.Collections.Generic;
using CalreNix;

namespace Aplicacion.Importadores.Evnoria
{
    public class EvnoriaFacturaMontada
    {
        public EvnoriaDocumentoLeido Documento
        {
            get;
            set;
        }

        /// <summary>
        /// null si no se puede montar; el motivo va en Errores.
        /// </summary>
        public Fac_compra Factura
        {
            get;
            set;
        }

        /// <summary>
        /// Problemas que impiden confiar en la factura. Una factura con errores se muestra
        /// para que el operador la gestione, pero no se importa.
        /// </summary>
        public List<String> Errores
        {
            get;
            set;
        }

        /// <summary>
        /// Ya estaba dada de alta, así que no se importa otra vez.
        /// </summary>
        public bool YaImportada
        {
            get;
            set;
        }

        /// <summary>
        /// De qué coincidencia se trata, para que el operador sepa por qué no se importa.
        /// </summary>
        public String MotivoYaImportada
        {
            get;
            set;
        }

        /// <summary>
        /// Only Errores is created here; Documento, Factura and MotivoYaImportada start as null
        /// until a caller sets them.
        /// </summary>
        public EvnoriaFacturaMontada()
        {
            Errores = new List<string>();
        }

        /// <summary>
        /// All three conditions must hold: an assembled invoice, no errors in this list and not
        /// already imported. Documento.Errores is a separate list and is not read here.
        /// </summary>
        public bool EsImportable
        {
            get
            {
                return Factura != null && Errores.Count == 0 && !YaImportada;
            }
        }

        public string Fichero
        {
            get
            {
                return Documento == null ? String.Empty : Documento.Nombre_fichero;
            }
        }

        public string Tipo
        {
            get
            {
                return Documento == null ? String.Empty : Documento.Descripcion_tipo;
            }
        }

        public string Tienda_evnoria
        {
            get
            {
                return Documento == null ? String.Empty : Documento.Codigo_centro_evnoria;
            }
        }

        public int? Centro
        {
            get
            {
                return Factura == null ? (int?)null : Factura.Fk_centro;
            }
        }

        public string Factura_evnoria
        {
            get
            {
                // Serie and number joined with a hyphen, e.g. serie "A1" and number 42 give
                // "A1-42"; a null or empty serie gives just "42".
                return Documento == null ? String.Empty : Documento.Referencia_evnoria;
            }
        }

        public DateTime? Fecha
        {
            get
            {
                // When the parser could not read the date, this is DateTime.MinValue rather than
                // null.
                return Documento == null ? (DateTime?)null : Documento.Fecha;
            }
        }

        public decimal Base_imponible
        {
            get
            {
                return Documento == null ? 0m : Documento.Total_base;
            }
        }

        public decimal Iva
        {
            get
            {
                return Documento == null ? 0m : Documento.Total_iva;
            }
        }

        public decimal Irpf
        {
            get
            {
                return Documento == null ? 0m : Documento.Total_irpf;
            }
        }

        /// <summary>
        /// Sum of the per-VAT block totals, which already include the surcharge and subtract any
        /// withholding.
        /// </summary>
        public decimal Total
        {
            get
            {
                return Documento == null ? 0m : Documento.Total_factura;
            }
        }

        /// <summary>
        /// Already imported takes priority: such a row shows "Ya importada" even if it also has
        /// errors.
        /// </summary>
        public string Estado
        {
            get
            {
                if (YaImportada)
                {
                    return "Ya importada";
                }

                if (Errores.Count > 0)
                {
                    return "Con errores";
                }

                return "Se importará";
            }
        }

        /// <summary>
        /// Follows the same priority as Estado. Errors are joined with single spaces, so the result
        /// is an empty string when there are none.
        /// </summary>
        public string Detalle
        {
            get
            {
                if (YaImportada)
                {
                    return MotivoYaImportada;
                }

                return string.Join(" ", Errores);
            }
        }
    }
}
