/*
 * Builds the filter catalogue for the persons screen. It starts with a free-text field over a
 * fixed set of columns. Next, for each whitelisted property, it adds a field when the view model's
 * catalogue offers that property, the persons view DTO has a matching column, and the option is
 * not hidden. Finally it appends fixed fields for groups, cooperative sections, provinces,
 * municipality, fiscal-address review and recent activity. The static tables are shared and only
 * read, all name lookups ignore case, and each call to Crear returns a new CatalogoFiltros.
 */
using BelteFen;
using Aplicacion.Controls.FiltrosPerfil;
using Aplicacion.FichaArbol;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.PersonasArbol
{
    /// <summary>
    /// Catálogo de campos filtrables de la ficha de personas: solo muestra
    /// los que están en la vista de personas, y con sus etiquetas cortas.
    /// </summary>
    public static class CatalogoFiltrosPersonas
    {
        /// <summary>Clave de pantalla de los perfiles guardados de la ficha de personas.</summary>
        public const string Pantalla = "Personas.Consulta";

        /// <summary>Parámetro (opciones del campo) de «Dirección fiscal a revisar».</summary>
        public const string ParametroFiscalRevisar = "fiscalRevisar";

        /// <summary>Campos que se ofrecen como filtro si están en el catálogo de la ficha y en la vista.</summary>
        private static readonly string[] Filtrables =
        {
            "Cliente", "Proveedor", "Socio", "Representante", "Transportista",
            "Tercero", "Es_acreedor",
            "Cliente_seccion_credito", "Estado_codigo", "Estado_tpv",
            "Fk_tipo_persona", "Persona_juridica",
            "Fk_representante1", "Fk_representante2", "Fk_representante3",
            "Fk_representante4", "Fk_representante5",
            "Ruta_transporte", "Fk_transportista_habitual",
            "Fk_portes", "Fk_forma_pago_cliente", "Fk_forma_pago_proveedor",
            "Tarifa_habitual", "Fk_grupo_dto_cliente", "Fk_grupo_dto_proveedor",
            "Grupo_iva_emitido", "Grupo_iva_recibido",
            "Fk_empresa", "Fk_pais", "Fk_idioma", "Divisa",
            "Fecha_alta", "Fecha_baja", "Fecha_modificacion",
            "Codigo_mandato", "Tipo_facturacion",
            "Admite_factura_electronica", "No_facturar",
            "Cliente_generico_tpv", "Cliente_puntual_tpv", "Tags"
        };

        /// <summary>Etiquetas cortas de los campos filtrables.</summary>
        private static readonly Dictionary<string, string> EtiquetasCortas =
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Cliente_seccion_credito", "Sección de crédito" },
            { "Estado_codigo", "Estado" },
            { "Estado_tpv", "Estado TPV" },
            { "Fk_tipo_persona", "Tipo de persona" },
            { "Fk_transportista_habitual", "Transportista" },
            { "Fk_forma_pago_cliente", "F. pago cliente" },
            { "Fk_forma_pago_proveedor", "F. pago proveedor" },
            { "Tarifa_habitual", "Tarifa" },
            { "Fk_grupo_dto_cliente", "Grupo dto. cliente" },
            { "Fk_grupo_dto_proveedor", "Grupo dto. proveedor" },
            { "Grupo_iva_emitido", "Grupo IVA ventas" },
            { "Grupo_iva_recibido", "Grupo IVA compras" },
            { "Fecha_modificacion", "Modificación" },
            { "Codigo_mandato", "Mandato SEPA" },
            { "Admite_factura_electronica", "Factura electrónica" },
            { "Cliente_generico_tpv", "Genérico TPV" },
            { "Cliente_puntual_tpv", "Varios/puntual TPV" },
            { "Persona_juridica", "Persona jurídica" }
        };

        /// <summary>Columnas que busca la búsqueda libre de texto.</summary>
        private static readonly string[] ColumnasTexto =
        {
            "Codigo", "NombreCompleto", "Razon_social", "Identificacion",
            "Telefono_trabajo", "Telefono_particular", "Movil", "Email1",
            "Codigo_secundario", "Codigo_externo"
        };

        /// <summary>Columnas de la vista de personas, sin distinguir mayúsculas.</summary>
        private static readonly HashSet<string> ColumnasVista =
            new HashSet<string>(typeof(V_PersonasDto).GetProperties().Select(p => p.Name),
                                StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Reads vm.Catalogo without null checks, so vm and its catalogue must both be non-null.
        /// The field order is the Filtrables order followed by the fixed fields in the order they
        /// are added below.
        /// </summary>
        public static CatalogoFiltros Crear(FichaArbolViewModel vm)
        {
            // The free-text field goes in Texto, not in Campos, and searches every column listed
            // in ColumnasTexto with a single entry.
            CatalogoFiltros catalogo = new CatalogoFiltros
            {
                Texto = new CampoFiltro
                {
                    Clave = "Texto", Etiqueta = "Texto", Tipo = TipoCampoFiltro.Texto,
                    ColumnasTexto = ColumnasTexto,
                    Ayuda = "Parte del código, el nombre, la razón social, el NIF, los teléfonos, el e-mail o los códigos secundario y externo"
                }
            };

            // Keeps only options with no Fuente and a non-empty Propiedad. Options whose property
            // names differ only in case are grouped, and the first one wins. Grouping before
            // ToDictionary means duplicate property names never make it throw.
            Dictionary<string, OpcionFicha> porPropiedad = vm.Catalogo
                .Where(o => o.Fuente == null && !string.IsNullOrEmpty(o.Propiedad))
                .GroupBy(o => o.Propiedad, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);

            // Looping over Filtrables rather than over the catalogue fixes which properties can
            // appear and in what order. For example, a catalogue option for a property missing
            // from this list is never offered, however it is configured.
            foreach (string propiedad in Filtrables)
            {
                OpcionFicha opcion;
                // A whitelisted property without a matching option is skipped silently.
                if (!porPropiedad.TryGetValue(propiedad, out opcion)) continue;
                // ColumnasVista comes from reflection over the public properties of V_PersonasDto.
                // A property the view cannot supply is dropped, even if the catalogue offers it.
                if (!ColumnasVista.Contains(propiedad)) continue;
                // Options hidden on their own or inside a hidden section are not offered as
                // filters either.
                if (opcion.Oculta || opcion.EnSeccionOculta) continue;
                // Passes EtiquetasCortas so that Desde can use the short label for this property.
                // When Desde returns null, nothing is added for this property.
                CampoFiltro campo = CatalogoFiltros.Desde(opcion, EtiquetasCortas);
                if (campo != null) catalogo.Campos.Add(campo);
            }

            // The fixed fields are appended whatever vm contains. Items is a lambda, so the list
            // is read when the field asks for it, not when the catalogue is built. ValuePath and
            // DisplayPath name the properties of each item used as the value and the shown text.
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "Grupos", Etiqueta = "Grupos de persona", EtiquetaCorta = "Grupos",
                Tipo = TipoCampoFiltro.Pertenencia, Parametro = "grupos",
                Keywords = "grupo agrupacion",
                Ayuda = "Personas que pertenecen a alguno de los grupos elegidos",
                Items = () => OAS.ColPersonasGrupos, ValuePath = "Codigo",
                DisplayPath = "Descripcion", ClaveNumerica = true
            });
            // Same pattern as groups, with numeric keys taken from the sections list.
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "Secciones", Etiqueta = "Sección de cooperativa (libro de socios)",
                EtiquetaCorta = "Sección", Tipo = TipoCampoFiltro.Pertenencia,
                Parametro = "secciones", Keywords = "seccion cooperativa socio",
                Ayuda = "Socios de alguna de las secciones elegidas (libro de socios)",
                Items = () => OAS.colSecciones, ValuePath = "Codigo",
                DisplayPath = "Descripcion", ClaveNumerica = true
            });
            // Unlike groups and sections, ClaveNumerica is not set here, so province codes are
            // left with the default key handling.
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "Provincias", Etiqueta = "Provincia de la dirección fiscal",
                EtiquetaCorta = "Provincia", Tipo = TipoCampoFiltro.Pertenencia,
                Parametro = "provincias", Keywords = "provincia direccion fiscal",
                Ayuda = "Personas cuya dirección fiscal habitual está en alguna de las provincias elegidas",
                Items = () => OAS.colProvincias, ValuePath = "Codigo",
                DisplayPath = "Descripcion"
            });
            // This field has no Parametro and no Items; it is a text match on the fiscal
            // municipality.
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "Fiscal_municipio", Etiqueta = "Municipio de la dirección fiscal",
                EtiquetaCorta = "Municipio", Tipo = TipoCampoFiltro.Texto,
                Keywords = "municipio poblacion direccion fiscal",
                Ayuda = "Parte del nombre del municipio de la dirección fiscal habitual"
            });
            // The options are built from the fixed motive codes 1, 2 and 3. Each becomes an
            // anonymous object whose Codigo and Descripcion match ValuePath and DisplayPath, with
            // the text from TextoMotivo. Parametro uses the public constant so other code can
            // refer to the same key.
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "DireccionFiscalRevisar", Etiqueta = "Dirección fiscal a revisar",
                EtiquetaCorta = "Dir. fiscal a revisar", Tipo = TipoCampoFiltro.Pertenencia,
                Parametro = ParametroFiscalRevisar,
                Keywords = "direccion fiscal habitual revisar sin varias direcciones",
                Ayuda = "Personas que no tienen una y solo una dirección fiscal habitual, por el motivo elegido. El motivo sale en la columna «Motivo dirección fiscal»",
                Items = () => new[] { 1, 2, 3 }
                    .Select(m => new { Codigo = m, Descripcion = PersonaDireccionFiscalRevisarDto.TextoMotivo(m) }).ToList(),
                ValuePath = "Codigo", DisplayPath = "Descripcion", ClaveNumerica = true
            });
            // The date is computed once, from today's date when Crear runs, and formatted as
            // dd/MM/yyyy. The label and the single option therefore show the same date, which
            // stays fixed until Crear is called again.
            string desdeActivas = PersonaDireccionFiscalRevisarDto.DesdeActivas(DateTime.Today).ToString("dd/MM/yyyy");
            // Only one option exists, code 1, so this field works as an on/off filter for persons
            // with documents since that date.
            catalogo.Campos.Add(new CampoFiltro
            {
                Clave = "Activas", Etiqueta = "Activas (con documentos desde el " + desdeActivas + ")",
                EtiquetaCorta = "Activas", Tipo = TipoCampoFiltro.Pertenencia,
                Parametro = "activas",
                Keywords = "activas actividad documentos ventas compras recientes",
                Ayuda = "Personas con algún presupuesto, pedido, albarán, factura o contrato de venta, o pedido, albarán o factura de compra desde el 1 de enero del año anterior",
                Items = () => new[] { new { Codigo = 1, Descripcion = "Con documentos desde el " + desdeActivas } },
                ValuePath = "Codigo", DisplayPath = "Descripcion", ClaveNumerica = true
            });
            return catalogo;
        }
    }
}
