using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace BelteFen
{
    /// <summary>
    /// Reglas de la venta TPV a un comprador puntual extranjero o identificado con
    /// otro documento.
    /// </summary>
    public static class CompradorPuntualTpv
    {
        /// <summary>Código ISO numérico (3 dígitos) de España en la tabla de países.</summary>
        public const short EspanaIsoNum = 724;

        /// <summary>
        /// Tipos de documento de identificación españoles: NIF, CIF y NIE.
        /// </summary>
        private static readonly HashSet<string> TiposNifEspanol =
            new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "NIF", "CIF", "NIE" };

        /// <summary>
        /// ¿El comprobante que se va a emitir lleva un NIF/CIF/NIE ESPAÑOL (y es
        /// España)? Fiscal_fk_pais es el código ISO numérico del país: vacío = España.
        /// </summary>
        public static bool TieneNifEspanol( IDocumentoConDirecciones doc )
        {

            // A missing country counts as Spain.
            bool esEspaña = !doc.Fiscal_fk_pais.HasValue
                         || doc.Fiscal_fk_pais.Value == EspanaIsoNum;

            // The type is trimmed and compared case-insensitively, so " nie " is accepted.
            string tipo = doc.Fiscal_tipo_identificacion?.Trim();

            // An empty type counts as Spanish. Any country other than 724, e.g. 250, returns false
            // whatever the type. A null doc throws.
            return esEspaña
                && ( string.IsNullOrEmpty( tipo )
                  || TiposNifEspanol.Contains( tipo ) );

        }

        /// <summary>Datos fiscales mínimos que faltan en el documento.</summary>
        public static List<string> DatosQueFaltan( DocDto doc )
        {

            // The list is empty when nothing is missing. Labels are added in a fixed order: name,
            // identification, country, postal code.
            var faltan = new List<string>();

            // Entities must have a company name; a person's name does not count for them.
            if ( DireccionesDocumento.EsEntidad( doc.Fiscal_tipo_identificacion ) )
            {
                if ( string.IsNullOrWhiteSpace( doc.Fiscal_razon_social ) )
                    faltan.Add( "razón social" );
            }
            else if ( string.IsNullOrWhiteSpace( doc.Fiscal_nombre )
                   && string.IsNullOrWhiteSpace( doc.Fiscal_razon_social ) )
            {
                // For non-entities either the name or the company name is enough.
                faltan.Add( "nombre" );
            }

            if ( string.IsNullOrWhiteSpace( doc.Fiscal_identificacion ) )
                faltan.Add( "identificación" );

            // A country counts as present if given by code or by text.
            if ( !doc.Fiscal_fk_pais.HasValue && string.IsNullOrWhiteSpace( doc.Fiscal_pais ) )
                faltan.Add( "país" );

            if ( string.IsNullOrWhiteSpace( doc.Fiscal_codigo_postal ) )
                faltan.Add( "código postal" );

            return faltan;

        }

        /// <summary>
        /// Error de validación si el comprobante es a un comprador extranjero o a un
        /// comprador sin NIF/CIF/NIE español. Nulo si no hay problema.
        /// </summary>
        public static string ErrorVeriFactuExtranjero( IDocumentoConDirecciones doc )
        {

            // Returns null for Spanish identification; any other case gets the fixed message
            // below.
            if ( TieneNifEspanol( doc ) ) return null;

            return "Verifactu todavía no permite enviar un comprador puntual extranjero o "
                 + "identificado con un documento que no sea un NIF, CIF o NIE español: esta "
                 + "venta no se puede facturar al cliente varios/puntual.";

        }

    }
}
