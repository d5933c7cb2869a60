using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    // Copia del bloque fiscal y el de envío del documento en el momento de emitirlo.
    // La dirección viene de 'Personas_direccionesDto'.
    //
    // Es igual para todos los documentos gracias a que portan los mismos campos
    // 'Envio_*' y 'Fiscal_*' (vía 'IDocumentoConDirecciones'). La forma de obtener el nombre de la
    // provincia y del país a partir de su código llega como función desde el que llama.
    public static class DireccionesDocumento
    {
        // Longitud máxima de la dirección en el documento.
        private const int LongitudDireccionDocumento = 100;

        /// <summary>
        /// Elige, de las direcciones de la persona, LA QUE VALE para el documento: la marcada fiscal y
        /// habitual que no esté inactiva.
        ///
        /// No coge sin más la primera: si no hay ninguna, o hay varias, NO HAY DIRECCIÓN FISCAL FIABLE que copiar, y
        /// copiar una cualquiera grabaría el pedido o la factura con una dirección errónea.
        ///
        /// Devuelve la dirección, y si no la hay indica el problema en "problema".
        /// </summary>
        public static Personas_direccionesDto ElegirDireccionFiscal(IEnumerable<Personas_direccionesDto> direcciones, out ProblemaDireccionFiscal problema)
        {
            // Null entries and a null list are treated as empty, so this never throws. Sorting by
            // code in descending order only fixes the order of the list; one match is needed for a
            // result, so the order does not pick among several.
            List<Personas_direccionesDto> fiscales = (direcciones ?? Enumerable.Empty<Personas_direccionesDto>())
                .Where(d => d != null && d.Fiscal_habitual && !d.Inactiva)
                .OrderByDescending(d => d.Codigo.ToString(), StringComparer.OrdinalIgnoreCase)
                .ToList();

            // Zero matches and more than one match are both reported as problems, and the caller
            // gets null. A person with two habitual fiscal addresses is rejected instead of one
            // being chosen at random.
            problema = fiscales.Count == 0 ? ProblemaDireccionFiscal.SinDireccionFiscal
                     : fiscales.Count > 1 ? ProblemaDireccionFiscal.VariasDireccionesFiscales
                     : ProblemaDireccionFiscal.Ninguno;

            // fiscales[0] is only read when there is exactly one match, so the index is always
            // valid here.
            return problema == ProblemaDireccionFiscal.Ninguno ? fiscales[0] : null;
        }

        /// <summary>
        /// El texto que explica el problema de la dirección fiscal de la persona; vacío si no lo hay.
        /// </summary>
        public static string Mensaje(ProblemaDireccionFiscal problema, string codigoPersona, string nombrePersona)
        {
            // With a blank name only the code is shown. For example, code "C001" and name "Ana"
            // give "C001 - Ana".
            string persona = string.IsNullOrWhiteSpace(nombrePersona) ? codigoPersona : codigoPersona + " - " + nombrePersona;
            switch (problema)
            {
                case ProblemaDireccionFiscal.SinDireccionFiscal:
                    return "La persona " + persona + " no tiene dirección fiscal habitual. Márcala en su ficha, en el apartado de direcciones.";
                case ProblemaDireccionFiscal.VariasDireccionesFiscales:
                    return "La persona " + persona + " tiene más de una dirección fiscal habitual. Deja solo una en su ficha, en el apartado de direcciones.";
                // Ninguno, and any other value, gives an empty string, so callers can show the
                // result without first checking it.
                default:
                    return string.Empty;
            }
        }

        /// <summary>Copia al documento el BLOQUE FISCAL (el destinatario) de una dirección, con la razón social de la persona.</summary>
        public static void CopiarFiscal(IDocumentoConDirecciones destino, DatosFiscalesPersona persona, Personas_direccionesDto direccion, Func<string, string> provinciaPorCodigo = null, Func<short?, string> paisPorCodigo = null)
        {
            if (destino == null) throw new ArgumentNullException(nameof(destino));

            // The business name is cut to 300 characters. A null person leaves the name,
            // identification and VAT null, and the address is still copied.
            destino.Fiscal_razon_social      = Corta(persona?.NombreCompleto, 300);
            destino.Fiscal_identificacion    = persona?.Identificacion;
            destino.Fiscal_tipo_identificacion = persona?.Tipo_identificacion;
            destino.Fiscal_vat               = persona?.Vat;
            destino.Fiscal_dir_descripcion   = direccion?.Descripcion;
            destino.Fiscal_via_publica       = direccion?.Via_publica;
            destino.Fiscal_direccion         = direccion?.Direccion;
            destino.Fiscal_numero            = direccion?.Numero;
            destino.Fiscal_piso              = direccion?.Piso;
            destino.Fiscal_puerta            = direccion?.Puerta;
            destino.Fiscal_bloque            = direccion?.Bloque;
            destino.Fiscal_escalera          = direccion?.Escalera;
            destino.Fiscal_direccion2        = direccion?.Direccion2;
            destino.Fiscal_codigo_postal     = direccion?.Codigo_postal;
            destino.Fiscal_municipio         = direccion?.Municipio;
            // The code keys are copied with the names, so the block keeps the stored name and the
            // key together.
            destino.Fiscal_fk_municipio      = direccion?.fk_municipio;
            destino.Fiscal_fk_provincia      = direccion?.fk_provincia;
            destino.Fiscal_fk_pais           = direccion?.fk_pais;
            // The province and country names are resolved through the caller's functions. See
            // Provincia and Pais for which source wins.
            destino.Fiscal_provincia         = Provincia(direccion, provinciaPorCodigo);
            destino.Fiscal_pais              = Pais(direccion, paisPorCodigo);
            destino.Fiscal_telefono          = direccion?.Telefono;
            destino.Fiscal_email             = direccion?.email;
            destino.Fiscal_cae               = direccion?.Cae;
            destino.Fiscal_rc                = direccion?.Rc;
            destino.Fiscal_warehouse         = direccion?.Warehouse;
        }

        /// <summary>Copia al documento el BLOQUE DE ENVÍO (dónde se entrega) de una dirección.</summary>
        public static void CopiarEnvio(IDocumentoConDirecciones destino, Personas_direccionesDto direccion, Func<string, string> provinciaPorCodigo = null, Func<short?, string> paisPorCodigo = null)
        {
            if (destino == null) throw new ArgumentNullException(nameof(destino));

            // A null address clears every delivery field, because each one becomes null.
            destino.Envio_dir_descripcion     = direccion?.Descripcion;
            destino.Envio_via_publica         = direccion?.Via_publica;
            destino.Envio_direccion           = direccion?.Direccion;
            destino.Envio_numero              = direccion?.Numero;
            destino.Envio_piso                = direccion?.Piso;
            destino.Envio_puerta              = direccion?.Puerta;
            destino.Envio_bloque              = direccion?.Bloque;
            destino.Envio_escalera            = direccion?.Escalera;
            destino.Envio_direccion2          = direccion?.Direccion2;
            destino.Envio_codigo_postal       = direccion?.Codigo_postal;
            destino.Envio_municipio           = direccion?.Municipio;
            destino.Envio_fk_municipio        = direccion?.fk_municipio;
            destino.Envio_fk_provincia        = direccion?.fk_provincia;
            destino.Envio_fk_pais             = direccion?.fk_pais;
            destino.Envio_provincia           = Provincia(direccion, provinciaPorCodigo);
            destino.Envio_pais                = Pais(direccion, paisPorCodigo);
            destino.Envio_telefono            = direccion?.Telefono;
            destino.Envio_email               = direccion?.email;
            destino.Envio_cae                 = direccion?.Cae;
            destino.Envio_rc                  = direccion?.Rc;
            destino.Envio_warehouse           = direccion?.Warehouse;
            // Unlike the fiscal block, the delivery block takes VAT from the address, not from the
            // person. It also carries the delivery hours, the GLN and the CHEP code, which the
            // fiscal block lacks.
            destino.Envio_vat                 = direccion?.Vat;
            destino.Envio_horario_entrega     = direccion?.Horario_entrega;
            destino.Envio_gln_receptor        = direccion?.Gln_receptor_mercancia;
            destino.Envio_codigo_chep         = direccion?.Codigo_chep;
        }

        /// <summary>Limpia el bloque fiscal, para quitárselo a un documento cuando el usuario cambia de cliente.</summary>
        public static void LimpiarFiscal(IDocumentoConDirecciones destino)
        {
            // The person's name parts (Fiscal_nombre and the two surnames) are not cleared here.
            // LimpiarNombreComprador does that.
            destino.Fiscal_razon_social       = null;
            destino.Fiscal_identificacion     = null;
            destino.Fiscal_tipo_identificacion = null;
            destino.Fiscal_vat                = null;
            destino.Fiscal_dir_descripcion    = null;
            destino.Fiscal_via_publica        = null;
            destino.Fiscal_direccion          = null;
            destino.Fiscal_numero             = null;
            destino.Fiscal_piso               = null;
            destino.Fiscal_puerta             = null;
            destino.Fiscal_bloque             = null;
            destino.Fiscal_escalera           = null;
            destino.Fiscal_direccion2         = null;
            destino.Fiscal_codigo_postal      = null;
            destino.Fiscal_municipio          = null;
            destino.Fiscal_fk_municipio       = null;
            destino.Fiscal_provincia          = null;
            destino.Fiscal_fk_provincia       = null;
            destino.Fiscal_pais               = null;
            destino.Fiscal_fk_pais            = null;
            destino.Fiscal_telefono           = null;
            destino.Fiscal_email              = null;
            destino.Fiscal_cae                = null;
            destino.Fiscal_rc                 = null;
            destino.Fiscal_warehouse          = null;
        }

        /// <summary>Limpia el bloque de envío.</summary>
        public static void LimpiarEnvio(IDocumentoConDirecciones destino)
        {
            destino.Envio_dir_descripcion  = null;
            destino.Envio_via_publica      = null;
            destino.Envio_direccion        = null;
            destino.Envio_numero           = null;
            destino.Envio_piso             = null;
            destino.Envio_puerta           = null;
            destino.Envio_bloque           = null;
            destino.Envio_escalera         = null;
            destino.Envio_direccion2       = null;
            destino.Envio_codigo_postal    = null;
            destino.Envio_municipio        = null;
            destino.Envio_fk_municipio     = null;
            destino.Envio_provincia        = null;
            destino.Envio_fk_provincia     = null;
            destino.Envio_pais             = null;
            destino.Envio_fk_pais          = null;
            destino.Envio_telefono         = null;
            destino.Envio_email            = null;
            destino.Envio_cae              = null;
            destino.Envio_rc               = null;
            destino.Envio_warehouse        = null;
            destino.Envio_vat              = null;
            destino.Envio_horario_entrega  = null;
            destino.Envio_gln_receptor     = null;
            destino.Envio_codigo_chep      = null;
        }

        /// <summary>
        /// Copia de un documento al siguiente los bloques fiscal y de envío. El bloque de envío se arrastra siempre; el
        /// fiscal no se arrastra a una factura de venta de un cliente habitual —no genérico—, porque ahí manda el de su ficha.
        /// </summary>
        public static void ArrastrarBloques(IDocumentoConDirecciones origen, IDocumentoConDirecciones destino, bool esFacturaVenta, bool esClienteGenerico)
        {
            if (origen == null) throw new ArgumentNullException(nameof(origen));
            if (destino == null) throw new ArgumentNullException(nameof(destino));

            // The fiscal block is carried over unless the target is a sales invoice for a customer
            // who is not generic. In that case the caller is expected to copy the block from the
            // customer's record.
            if (!esFacturaVenta || esClienteGenerico)
                ArrastrarFiscal(origen, destino);

            // The delivery block is always carried over, whatever the document type.
            ArrastrarEnvio(origen, destino);
        }

        /// <summary>Copia al documento destino el bloque fiscal de otro documento de la cadena.</summary>
        public static void ArrastrarFiscal(IDocumentoConDirecciones origen, IDocumentoConDirecciones destino)
        {
            // Unlike ArrastrarBloques, this method does not check for null, so a null origin or
            // target throws NullReferenceException on the first access.
            destino.Fiscal_razon_social        = origen.Fiscal_razon_social;
            destino.Fiscal_identificacion      = origen.Fiscal_identificacion;
            destino.Fiscal_tipo_identificacion = origen.Fiscal_tipo_identificacion;
            destino.Fiscal_vat                 = origen.Fiscal_vat;
            destino.Fiscal_dir_descripcion     = origen.Fiscal_dir_descripcion;
            destino.Fiscal_via_publica         = origen.Fiscal_via_publica;
            destino.Fiscal_direccion           = origen.Fiscal_direccion;
            destino.Fiscal_numero              = origen.Fiscal_numero;
            destino.Fiscal_piso                = origen.Fiscal_piso;
            destino.Fiscal_puerta              = origen.Fiscal_puerta;
            destino.Fiscal_bloque              = origen.Fiscal_bloque;
            destino.Fiscal_escalera            = origen.Fiscal_escalera;
            destino.Fiscal_direccion2          = origen.Fiscal_direccion2;
            destino.Fiscal_codigo_postal       = origen.Fiscal_codigo_postal;
            destino.Fiscal_municipio           = origen.Fiscal_municipio;
            destino.Fiscal_fk_municipio        = origen.Fiscal_fk_municipio;
            destino.Fiscal_provincia           = origen.Fiscal_provincia;
            destino.Fiscal_fk_provincia        = origen.Fiscal_fk_provincia;
            destino.Fiscal_pais                = origen.Fiscal_pais;
            destino.Fiscal_fk_pais             = origen.Fiscal_fk_pais;
            destino.Fiscal_telefono            = origen.Fiscal_telefono;
            destino.Fiscal_email               = origen.Fiscal_email;
            destino.Fiscal_cae                 = origen.Fiscal_cae;
            destino.Fiscal_rc                  = origen.Fiscal_rc;
            destino.Fiscal_warehouse           = origen.Fiscal_warehouse;
        }

        /// <summary>Copia al documento destino el bloque de envío de otro documento de la cadena.</summary>
        public static void ArrastrarEnvio(IDocumentoConDirecciones origen, IDocumentoConDirecciones destino)
        {
            destino.Envio_dir_descripcion    = origen.Envio_dir_descripcion;
            destino.Envio_via_publica        = origen.Envio_via_publica;
            destino.Envio_direccion          = origen.Envio_direccion;
            destino.Envio_numero             = origen.Envio_numero;
            destino.Envio_piso               = origen.Envio_piso;
            destino.Envio_puerta             = origen.Envio_puerta;
            destino.Envio_bloque             = origen.Envio_bloque;
            destino.Envio_escalera           = origen.Envio_escalera;
            destino.Envio_direccion2         = origen.Envio_direccion2;
            destino.Envio_codigo_postal      = origen.Envio_codigo_postal;
            destino.Envio_municipio          = origen.Envio_municipio;
            destino.Envio_fk_municipio       = origen.Envio_fk_municipio;
            destino.Envio_provincia          = origen.Envio_provincia;
            destino.Envio_fk_provincia       = origen.Envio_fk_provincia;
            destino.Envio_pais               = origen.Envio_pais;
            destino.Envio_fk_pais            = origen.Envio_fk_pais;
            destino.Envio_telefono           = origen.Envio_telefono;
            destino.Envio_email              = origen.Envio_email;
            destino.Envio_cae                = origen.Envio_cae;
            destino.Envio_rc                 = origen.Envio_rc;
            destino.Envio_warehouse          = origen.Envio_warehouse;
            destino.Envio_vat                = origen.Envio_vat;
            destino.Envio_horario_entrega    = origen.Envio_horario_entrega;
            destino.Envio_gln_receptor       = origen.Envio_gln_receptor;
            destino.Envio_codigo_chep        = origen.Envio_codigo_chep;
        }

        /// <summary>Copia al documento destino el bloque fitosanitario del origen de la cadena.</summary>
        public static void ArrastrarFito(IDocumentoConFito origen, IDocumentoConFito destino)
        {
            if (origen == null) throw new ArgumentNullException(nameof(origen));
            if (destino == null) throw new ArgumentNullException(nameof(destino));

            destino.Fito_codigo_ropo                = origen.Fito_codigo_ropo;
            destino.Fito_num_carnet_aplicador       = origen.Fito_num_carnet_aplicador;
            destino.Fito_dni_propietario_carnet     = origen.Fito_dni_propietario_carnet;
            destino.Fito_fecha_caducidad_carnet     = origen.Fito_fecha_caducidad_carnet;
            destino.Fito_identificacion_explotacion = origen.Fito_identificacion_explotacion;
            destino.Fito_nombre_propietario         = origen.Fito_nombre_propietario;
            destino.Fito_dir_descripcion            = origen.Fito_dir_descripcion;
            destino.Fito_via_publica                = origen.Fito_via_publica;
            destino.Fito_direccion                  = origen.Fito_direccion;
            destino.Fito_numero                     = origen.Fito_numero;
            destino.Fito_piso                       = origen.Fito_piso;
            destino.Fito_puerta                     = origen.Fito_puerta;
            destino.Fito_bloque                     = origen.Fito_bloque;
            destino.Fito_escalera                   = origen.Fito_escalera;
            destino.Fito_direccion2                 = origen.Fito_direccion2;
            destino.Fito_codigo_postal              = origen.Fito_codigo_postal;
            destino.Fito_municipio                  = origen.Fito_municipio;
            destino.Fito_fk_municipio               = origen.Fito_fk_municipio;
            destino.Fito_provincia                  = origen.Fito_provincia;
            destino.Fito_fk_provincia               = origen.Fito_fk_provincia;
            destino.Fito_pais                       = origen.Fito_pais;
            destino.Fito_fk_pais                    = origen.Fito_fk_pais;
            destino.Fito_telefono                   = origen.Fito_telefono;
            destino.Fito_email                      = origen.Fito_email;
        }

        /// <summary>
        /// Rellena el bloque fitosanitario según la ficha fito de la persona y el bloque fiscal del documento.
        /// Si la ficha no tiene datos, el bloque queda vacío. El propietario lo dan los datos del propietario del ROPO
        /// de la ficha; si no los hay, el bloque fiscal del documento.
        /// </summary>
        public static void CopiarFito(IDocumentoConFito destino, DatosFitoFicha ficha, IDocumentoConDirecciones fiscal)
        {
            if (destino == null) throw new ArgumentNullException(nameof(destino));

            // The block is cleared first, so when the record has no data the block stays empty,
            // with nothing left over from an earlier person.
            LimpiarFito(destino);
            if (ficha == null || !ficha.TieneDatos) return;

            destino.Fito_codigo_ropo                = ficha.Codigo_ropo;
            destino.Fito_num_carnet_aplicador       = ficha.Num_carnet_aplicador;
            destino.Fito_dni_propietario_carnet     = ficha.Dni_propietario_carnet_aplicador;
            destino.Fito_fecha_caducidad_carnet     = ficha.Fecha_caducidad_carnet_aplicador;
            // The holding identification always comes from the document's fiscal NIF, even when
            // the ROPO owner in the record is a different person.
            destino.Fito_identificacion_explotacion = fiscal?.Fiscal_identificacion;

            // Si la ficha trae el propietario del ROPO, prevalece sobre el bloque fiscal.
            if (!string.IsNullOrWhiteSpace(ficha.Ropo_propietario_razon_fiscal))
            {
                // The owner name is cut to 200 characters. In this branch the province, the street
                // number and the code keys stay null, because the record does not have them split
                // out.
                destino.Fito_nombre_propietario = Corta(ficha.Ropo_propietario_razon_fiscal, 200);
                // The ROPO address is cut to 100 characters (LongitudDireccionDocumento), the
                // length of the document's address field.
                destino.Fito_direccion          = Corta(ficha.Ropo_propietario_direccion, LongitudDireccionDocumento);
                destino.Fito_municipio          = ficha.Ropo_propietario_municipio;
                destino.Fito_codigo_postal      = ficha.Ropo_propietario_codigo_postal;
                destino.Fito_pais               = ficha.Ropo_propietario_pais;
                destino.Fito_telefono           = ficha.Ropo_propietario_telefono;
                destino.Fito_email              = ficha.Ropo_propietario_email;
                return;
            }

            // Fallback: bloque FISCAL del propio doc.
            if (fiscal != null)
            {
                // This fallback only runs when the record has no ROPO owner name. Without a fiscal
                // block, the owner and the address stay empty.
                destino.Fito_nombre_propietario = Corta(fiscal.Fiscal_razon_social, 200);
                destino.Fito_via_publica        = fiscal.Fiscal_via_publica;
                destino.Fito_direccion          = fiscal.Fiscal_direccion;
                destino.Fito_numero             = fiscal.Fiscal_numero;
                destino.Fito_piso               = fiscal.Fiscal_piso;
                destino.Fito_puerta             = fiscal.Fiscal_puerta;
                destino.Fito_bloque             = fiscal.Fiscal_bloque;
                destino.Fito_escalera           = fiscal.Fiscal_escalera;
                destino.Fito_direccion2         = fiscal.Fiscal_direccion2;
                destino.Fito_codigo_postal      = fiscal.Fiscal_codigo_postal;
                destino.Fito_municipio          = fiscal.Fiscal_municipio;
                destino.Fito_fk_municipio       = fiscal.Fiscal_fk_municipio;
                destino.Fito_provincia          = fiscal.Fiscal_provincia;
                destino.Fito_fk_provincia       = fiscal.Fiscal_fk_provincia;
                destino.Fito_pais               = fiscal.Fiscal_pais;
                destino.Fito_fk_pais            = fiscal.Fiscal_fk_pais;
                destino.Fito_telefono           = fiscal.Fiscal_telefono;
                destino.Fito_email              = fiscal.Fiscal_email;
            }
        }

        /// <summary>Limpia el bloque fitosanitario del documento.</summary>
        public static void LimpiarFito(IDocumentoConFito destino)
        {
            destino.Fito_codigo_ropo                = null;
            destino.Fito_num_carnet_aplicador       = null;
            destino.Fito_dni_propietario_carnet     = null;
            destino.Fito_fecha_caducidad_carnet     = null;
            destino.Fito_identificacion_explotacion = null;
            destino.Fito_nombre_propietario         = null;
            destino.Fito_dir_descripcion            = null;
            destino.Fito_via_publica                = null;
            destino.Fito_direccion                  = null;
            destino.Fito_numero                     = null;
            destino.Fito_piso                       = null;
            destino.Fito_puerta                     = null;
            destino.Fito_bloque                     = null;
            destino.Fito_escalera                   = null;
            destino.Fito_direccion2                 = null;
            destino.Fito_codigo_postal              = null;
            destino.Fito_municipio                  = null;
            destino.Fito_fk_municipio               = null;
            destino.Fito_provincia                  = null;
            destino.Fito_fk_provincia               = null;
            destino.Fito_pais                       = null;
            destino.Fito_fk_pais                    = null;
            destino.Fito_telefono                   = null;
            destino.Fito_email                      = null;
        }

        /// <summary>
        /// Compone la dirección en una sola línea ("calle, 10 Bl. B Esc. 1 2ºA"); null si no queda nada.
        /// </summary>
        public static string DireccionCompleta(string via, string direccion, string numero, string bloque, string escalera, string piso, string puerta)
        {
            // Each optional part adds its prefix only when it has a value. For example, via "C/",
            // direccion "Mayor", numero "10", bloque "B" and piso "2º" give "C/ Mayor, 10 Bl. B
            // 2º".
            string texto = (Con(via, " ") + direccion + Pre(", ", numero) + Pre(" Bl. ", bloque) + Pre(" Esc. ", escalera) + Pre(" ", piso) + Pre(" ", puerta)).Trim();

            // The result is null when every part is empty or blank, never an empty string.
            return texto.Length == 0 ? null : texto;
        }

        /// <summary>True si el tipo de identificación es una entidad (CIF); false, si es una persona física.</summary>
        public static bool EsEntidad(string tipoIdentificacion) => string.Equals(tipoIdentificacion?.Trim(), "CIF", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Compone el nombre completo a partir de las partes de una persona, igual que
        /// "DatosFiscalesPersona.NombreCompleto"; null si queda vacío.
        /// </summary>
        public static string ComponerRazonSocial(string nombre, string apellido1, string apellido2)
        {
            // The same composition as DatosFiscalesPersona.NombreCompleto is reused, so that TPV
            // buyers and records produce the business name in the same way.
            string completo = new DatosFiscalesPersona { Nombre = nombre, Apellido1 = apellido1, Apellido2 = apellido2 }.NombreCompleto;

            // A blank result becomes null. Any other result is cut to 300 characters, the same
            // limit as in CopiarFiscal.
            return string.IsNullOrWhiteSpace(completo) ? null : Corta(completo, 300);
        }

        /// <summary>
        /// Rellena el bloque fiscal del documento con el de la persona comprador del TPV.
        ///
        /// 'Personas_TPVDto' no tiene la razón social hecha, sino partida en 'Nombre'/'Apellido1'/'Apellido2';
        /// aquí se compone. Una entidad (CIF) guarda su nombre completo en Nombre.
        /// </summary>
        public static void CopiarFiscalDesdeCompradorTpv(DocDto destino, Personas_TPVDto comprador)
        {
            if (destino == null) throw new ArgumentNullException(nameof(destino));
            if (comprador == null) throw new ArgumentNullException(nameof(comprador));

            // Both blocks are cleared first, so no field from an earlier customer stays on the
            // document. That includes the name parts, which LimpiarFiscal does not touch.
            LimpiarFiscal(destino);
            LimpiarNombreComprador(destino);

            destino.Fiscal_identificacion      = comprador.Id;
            destino.Fiscal_tipo_identificacion = comprador.Tipo_identificacion;

            // El comprador en caja lleva nombre y apellidos partidos,
            // pero los documentos llevan la razón social hecha.
            if (EsEntidad(comprador.Tipo_identificacion))
            {
                // For a company (CIF), Nombre holds the full business name, so the split fields
                // stay null.
                destino.Fiscal_razon_social = Corta(comprador.Nombre, 300);
            }
            else
            {
                // For a natural person, both the split parts and the composed business name are
                // kept, so CompradorTpvDesdeFiscal can rebuild the buyer.
                destino.Fiscal_nombre       = Corta(comprador.Nombre, 200);
                destino.Fiscal_apellido1    = Corta(comprador.Apellido1, 100);
                destino.Fiscal_apellido2    = Corta(comprador.Apellido2, 100);
                destino.Fiscal_razon_social = ComponerRazonSocial(comprador.Nombre, comprador.Apellido1, comprador.Apellido2);
            }

            // Si la calle no cabe en la dirección del documento y no hay Direccion2,
            // el desborde se pasa a Direccion2 para no perder datos.
            string calle = comprador.Direccion?.Trim();
            string resto = comprador.Direccion2;
            // The overflow is only moved when Direccion2 is empty. Otherwise the street is simply
            // cut to 100 characters and the extra text is lost.
            if (calle != null && calle.Length > LongitudDireccionDocumento && string.IsNullOrWhiteSpace(resto))
            {
                // For example, a 130-character street gives its first 100 characters to Direccion
                // and the trimmed remaining 30 to Direccion2.
                resto = calle.Substring(LongitudDireccionDocumento).Trim();
                calle = calle.Substring(0, LongitudDireccionDocumento);
            }

            destino.Fiscal_via_publica = comprador.Via_publica;
            destino.Fiscal_direccion   = Corta(calle, LongitudDireccionDocumento);
            destino.Fiscal_numero      = comprador.Numero;
            destino.Fiscal_piso        = comprador.Piso;
            destino.Fiscal_puerta      = comprador.Puerta;
            destino.Fiscal_bloque      = comprador.Bloque;
            destino.Fiscal_escalera    = comprador.Escalera;
            // A blank remainder is stored as null, and a long one is cut to 100 characters.
            destino.Fiscal_direccion2  = string.IsNullOrWhiteSpace(resto) ? null : Corta(resto, LongitudDireccionDocumento);

            destino.Fiscal_codigo_postal = comprador.Codigo_postal;
            destino.Fiscal_municipio     = comprador.Municipio;
            destino.Fiscal_fk_municipio  = comprador.Fk_municipio;
            destino.Fiscal_provincia     = comprador.Provincia;
            destino.Fiscal_fk_provincia  = comprador.Fk_provincia;
            destino.Fiscal_pais          = comprador.Pais;
            destino.Fiscal_fk_pais       = comprador.Fk_pais;
            destino.Fiscal_telefono      = comprador.Telefono;
            destino.Fiscal_email         = comprador.Email;
        }

        /// <summary>
        /// Hace en sentido contrario lo de <see cref="CopiarFiscalDesdeCompradorTpv(DocDto, Personas_TPVDto)"/>:
        /// el bloque fiscal del documento vuelve a ser un comprador del TPV.
        /// </summary>
        public static Personas_TPVDto CompradorTpvDesdeFiscal(DocDto origen)
        {
            if (origen == null) throw new ArgumentNullException(nameof(origen));

            bool entidad  = EsEntidad(origen.Fiscal_tipo_identificacion);
            // For a company, or when there is no separate first name, Nombre takes the business
            // name, the same form that CopiarFiscalDesdeCompradorTpv reads for a company.
            string nombre = entidad || string.IsNullOrWhiteSpace(origen.Fiscal_nombre) ? origen.Fiscal_razon_social : origen.Fiscal_nombre;

            // Sin identificación o nombre no hay comprador útil.
            if (string.IsNullOrWhiteSpace(origen.Fiscal_identificacion) || string.IsNullOrWhiteSpace(nombre))
            {
                // When there is no identification or no name, null is returned instead of a buyer
                // that cannot be used.
                return null;
            }

            // Only Id, Nombre and Telefono are cut to length (20, 200 and 20). The other fields go
            // across unchanged.
            return new Personas_TPVDto
            {
                Id                   = Corta(origen.Fiscal_identificacion.Trim(), 20),
                Tipo_identificacion  = origen.Fiscal_tipo_identificacion,
                Nombre               = Corta(nombre.Trim(), 200),
                Apellido1            = entidad ? null : origen.Fiscal_apellido1,
                Apellido2            = entidad ? null : origen.Fiscal_apellido2,
                Via_publica          = origen.Fiscal_via_publica,
                Direccion            = origen.Fiscal_direccion,
                Numero               = origen.Fiscal_numero,
                Piso                 = origen.Fiscal_piso,
                Puerta               = origen.Fiscal_puerta,
                Bloque               = origen.Fiscal_bloque,
                Escalera             = origen.Fiscal_escalera,
                Direccion2           = origen.Fiscal_direccion2,
                Codigo_postal        = origen.Fiscal_codigo_postal,
                Municipio            = origen.Fiscal_municipio,
                Fk_municipio         = origen.Fiscal_fk_municipio,
                Provincia            = origen.Fiscal_provincia,
                Fk_provincia         = origen.Fiscal_fk_provincia,
                Pais                 = origen.Fiscal_pais,
                Fk_pais              = origen.Fiscal_fk_pais,
                Telefono             = Corta(origen.Fiscal_telefono, 20),
                Email                = origen.Fiscal_email
            };
        }

        /// <summary>
        /// Quita los datos que 'CopiarFiscalDesdeCompradorTpv' pone en 'Fiscal_nombre'/'Fiscal_apellido1'/'Fiscal_apellido2',
        /// para que no queden los de otro comprador.
        /// </summary>
        public static void LimpiarNombreComprador(DocDto destino)
        {
            destino.Fiscal_nombre    = null;
            destino.Fiscal_apellido1 = null;
            destino.Fiscal_apellido2 = null;
        }

        // Construye un texto concatenando con un sufijo o prefijo parcial (ej. "Calle " o "Bl. ").
        private static string Con(string valor, string sufijo)      => valor != null ? valor + sufijo : "";
        /// <summary>
        /// Pre skips both null and empty values. Con only skips null, so an empty via still adds
        /// its trailing space, and Trim later removes it.
        /// </summary>
        private static string Pre(string prefijo, string valor)     => !string.IsNullOrEmpty(valor) ? prefijo + valor : "";

        // Resuelve el NOMBRE de la provincia: si hay código, lo da la función del que llama; el nombre
        // guardado en la dirección queda de respaldo.
        // El país usa primero el nombre guardado en la dirección y, si no lo hay, su código.
        private static string Provincia(Personas_direccionesDto d, Func<string, string> porCodigo)
            => (d != null && !string.IsNullOrEmpty(d.fk_provincia) ? porCodigo?.Invoke(d.fk_provincia) : null) ?? (string.IsNullOrWhiteSpace(d?.Provincia) ? null : d.Provincia);

        /// <summary>
        /// Unlike the province, the country prefers its stored name, and the code lookup is only
        /// the fallback.
        /// </summary>
        private static string Pais(Personas_direccionesDto d, Func<short?, string> porCodigo)
            => !string.IsNullOrWhiteSpace(d?.Pais) ? d.Pais : d?.fk_pais != null ? porCodigo?.Invoke(d.fk_pais) : null;

        /// <summary>
        /// Only strings that are too long are cut. Null and short strings are returned as they are.
        /// </summary>
        private static string Corta(string s, int max) => s != null && s.Length > max ? s.Substring(0, max) : s;
    }
}
