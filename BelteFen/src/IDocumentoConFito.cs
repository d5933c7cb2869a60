/*
 * Defines get/set properties for a document's phytosanitary owner: register and applicator-card
 * details, then the owner's name and a structured address that apply to the whole document.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// Contrato para propietario fitosanitario.
    /// Campos independientes de líneas - aplican a todo el documento.
    /// </summary>
    public interface IDocumentoConFito
    {
        // ── Datos RIAF/Registro ──
        string Fito_codigo_ropo { get; set; }
        string Fito_num_carnet_aplicador { get; set; }
        string Fito_dni_propietario_carnet { get; set; }
        DateTime? Fito_fecha_caducidad_carnet { get; set; }
        string Fito_identificacion_explotacion { get; set; }
        
        // ── Datos de nombre y dirección (estructura idéntica a Fiscal/Envío) ──
        string Fito_nombre_propietario { get; set; }
        /// <summary>
        /// From here to Fito_email the suffixes and types match the Fiscal_ and Envio_ address
        /// fields, so code can copy the address by suffix. The cae, rc and warehouse fields have no
        /// Fito_ counterpart.
        /// </summary>
        string Fito_dir_descripcion { get; set; }
        string Fito_via_publica { get; set; }
        string Fito_direccion { get; set; }
        string Fito_numero { get; set; }
        string Fito_piso { get; set; }
        string Fito_puerta { get; set; }
        string Fito_bloque { get; set; }
        string Fito_escalera { get; set; }
        string Fito_direccion2 { get; set; }
        string Fito_codigo_postal { get; set; }
        string Fito_municipio { get; set; }
        Guid? Fito_fk_municipio { get; set; }
        string Fito_provincia { get; set; }
        string Fito_fk_provincia { get; set; }
        string Fito_pais { get; set; }
        short? Fito_fk_pais { get; set; }
        string Fito_telefono { get; set; }
        string Fito_email { get; set; }
    }
}
