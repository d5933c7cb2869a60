/*
 * Defines get/set properties for two structured addresses, fiscal and shipping, on header document
 * DTOs. From dir_descripcion through warehouse, the same suffixes with the same types appear under
 * both the Fiscal_ and Envio_ prefixes, and each block also has a vat field. Generic code can pair
 * these fields by suffix to copy or compare one address with the other. The fields outside that
 * shared run belong to one block only. Every member has a setter, so each implementer must accept
 * writes to all of them.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// Contrato de dirección estructurada (fiscal y envío) compartido
    /// por los DTOs de documento de cabecera.
    ///
    /// Gracias a este interfaz se puede escribir código genérico que opera
    /// sobre ellos sin duplicar la lógica.
    /// </summary>
    public interface IDocumentoConDirecciones
    {
        // ── Dirección FISCAL ──────────────────────────────────────────
        string     Fiscal_razon_social      { get; set; }
        /// <summary>
        /// Identification and its type exist only in the fiscal block; the shipping block has no
        /// identification fields, only a VAT field.
        /// </summary>
        string     Fiscal_identificacion    { get; set; }
        string     Fiscal_tipo_identificacion { get; set; }
        string     Fiscal_vat               { get; set; }
        string     Fiscal_dir_descripcion   { get; set; }
        string     Fiscal_via_publica       { get; set; }
        string     Fiscal_direccion         { get; set; }
        string     Fiscal_numero            { get; set; }
        string     Fiscal_piso              { get; set; }
        string     Fiscal_puerta            { get; set; }
        string     Fiscal_bloque            { get; set; }
        string     Fiscal_escalera          { get; set; }
        string     Fiscal_direccion2        { get; set; }
        string     Fiscal_codigo_postal     { get; set; }
        string     Fiscal_municipio         { get; set; }
        /// <summary>
        /// A place is held both as text and as a key, and the key types differ by level: Guid? for
        /// the municipality, string for the province and short? for the country. Code that copies
        /// the text must copy the matching key separately.
        /// </summary>
        Guid?      Fiscal_fk_municipio      { get; set; }
        string     Fiscal_provincia         { get; set; }
        string     Fiscal_fk_provincia      { get; set; }
        string     Fiscal_pais              { get; set; }
        short?     Fiscal_fk_pais           { get; set; }
        string     Fiscal_telefono          { get; set; }
        string     Fiscal_email             { get; set; }
        string     Fiscal_cae               { get; set; }
        string     Fiscal_rc                { get; set; }
        string     Fiscal_warehouse         { get; set; }

        // ── Dirección ENVÍO ───────────────────────────────────────────
        string     Envio_dir_descripcion    { get; set; }
        string     Envio_via_publica        { get; set; }
        string     Envio_direccion          { get; set; }
        string     Envio_numero             { get; set; }
        string     Envio_piso               { get; set; }
        string     Envio_puerta             { get; set; }
        string     Envio_bloque             { get; set; }
        string     Envio_escalera           { get; set; }
        string     Envio_direccion2         { get; set; }
        string     Envio_codigo_postal      { get; set; }
        string     Envio_municipio          { get; set; }
        Guid?      Envio_fk_municipio       { get; set; }
        string     Envio_provincia          { get; set; }
        string     Envio_fk_provincia       { get; set; }
        string     Envio_pais               { get; set; }
        short?     Envio_fk_pais            { get; set; }
        string     Envio_telefono           { get; set; }
        string     Envio_email              { get; set; }
        string     Envio_cae                { get; set; }
        string     Envio_rc                 { get; set; }
        string     Envio_warehouse          { get; set; }
        string     Envio_vat                { get; set; }
        /// <summary>
        /// The last three shipping fields have no fiscal counterpart, so mapping one block onto the
        /// other leaves them untouched.
        /// </summary>
        string     Envio_horario_entrega    { get; set; }
        string     Envio_gln_receptor       { get; set; }
        string     Envio_codigo_chep        { get; set; }
    }
}
