using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Request for a bulk price-list update. It targets either per-person or general price lists,
    /// depending on TipoActualizador.
    /// </summary>
    public class ActualizarTarifasDTO
    {
        /// <param name="id">Mirar si los persona, tarfias gerenales</param>
        /// <param name="persona">CÓDIGO DE PERSONA</param>
        /// <param name="Lista">Lista de artículos</param>

        /// <param name="numTarfia">NUMERO DE TARIFA QUE QUERAMOS RECIBIR PARA CAMBIAR</param>
        /// <param name="numTarfiaDestino">PARA ACTUALIZAR EL NÚMERO DE TARIFA DE DESTINO</param>

        /// <param name="TipoActualizacionTarifa">ACTIVO O INACTIVO 0.-NADA 1.-INCREMENTAN 2.- ELIMINAN</param>
        /// <param name="tipoDeOperacion">EN CASO DE QUE INCREMENTEN LA TARIFA O BORREN</param>
        /// <param name="tipoPrecio">0.-Base Imponible 1.-Con Impuestos </param>
        /// <param name="importeContEnUnidadMasPequena">QUÉ IMPORTE VAMOS A INCREMENTAR AL ARTICULO</param>
        /// <param name="FechaDesde"></param>
        /// <param name="FechaHasta"></param>
        /// <param name="ivaActual"> Al actualizar la tarifa, en la lista de articulos va a servir para comparar los articulos que tienen el iva actual se van a actualizar al iva nuevo.</param>
        /// <param name="ivaNuevo">Articulos con el iva actual los actualizo a iva nuevo </param>>

        public byte? NumTarifaArticulo { get; set; }
        /// <summary>
        /// The destination list number. The XML param notes are not attached to any member, so the
        /// property names are the reliable reference.
        /// </summary>
        public byte? NumTarifaArticuloDestino { get; set; }
        public Tipo TipoActualizador { get; set; }
        public string Persona { get; set; }
        public List<string> ListaArticulos { get; set; }
        public TipoActualizacionTarifa TipoActualizacionTarifa { get; set; }
        public TipoPrecio TipoPrecio { get; set; }
        public TipoTarifaEnum TipoTarifaEnum { get; set; }
        public TipoOperacionTarifas TipoOperacionTarifas { get; set; }
        public TipoValorEnum TipoValorEnum { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        /// <summary>
        /// Value applied by the update. It is non-nullable, so an unset value arrives as 0.
        /// </summary>
        public decimal ValorTarifa { get; set; }
        /// <summary>
        /// Items taxed at IvaActual are moved to IvaNuevo. Both default to 0 when omitted.
        /// </summary>
        public decimal IvaActual { get; set; }
        public decimal IvaNuevo { get; set; }
        public int numActualizacion { get; set; }
        public string Usuario { get; set; }
        public DateTime FechaActualizacion { get; set; }
        public enum Tipo
        {
            TarifasArticuloPersona,
            TarifasArticuloGenerales    

        }
    }
}
