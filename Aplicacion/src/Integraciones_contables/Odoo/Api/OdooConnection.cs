namespace Aplicacion.Integraciones_contables.Odoo.Api
{
    /// <summary>
    /// Conexión a Odoo por la API externa JSON-2 con autenticación mediante API key.
    /// Cada llamada lleva la cabecera Authorization: Bearer {apiKey}; el cuerpo trae los nombres
    /// de los argumentos (keyword args) y el contexto (allowed_company_ids = empresas permitidas).
    /// </summary>
    public class OdooConnection
    {
        /// <summary>URL base de Odoo (p. ej. https://miempresa.odoo.com).</summary>
        public string Url { get; set; }

        /// <summary>Base de datos de Odoo (p. ej. production_db).</summary>
        public string BaseDatos { get; set; }

        /// <summary>Usuario de Odoo (login). No participa en la autenticación; se guarda para referencia.</summary>
        public string Usuario { get; set; }

        /// <summary>
        /// API key del usuario. Autentica TODAS las llamadas:
        /// Odoo deduce por ella el usuario y sus empresas permitidas.
        /// </summary>
        public string ApiKey { get; set; }

        /// <summary>
        /// Empresa sobre la que se ejecutan las lecturas y escrituras (se envía como
        /// allowed_company_ids y company_id). Null = la del usuario.
        /// </summary>
        public int? CompanyId { get; set; }

        /// <summary>Id del usuario autenticado. No se usa para autenticar (lo deduce Odoo de la API key), se conserva como dato.</summary>
        public int? Uid { get; set; }

        /// <summary>
        /// Used when the properties are filled in one by one.
        /// </summary>
        public OdooConnection()
        {
        }

        public OdooConnection(string url, string apiKey)
        {
            // The URL is kept as given; OdooClient removes trailing slashes.
            Url = url;
            ApiKey = apiKey;
        }
    }
}
