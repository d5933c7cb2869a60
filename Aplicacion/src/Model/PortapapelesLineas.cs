/*
 * Keeps one process-wide set of document lines and the document type they were copied from. Copia
 * stores clones and Lineas hands out fresh clones via DocModel.ClonaLinea, so no caller shares
 * line objects with the stored list. Copia, and any Vacia call that changes state, raise Cambiado
 * with a null sender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;

namespace Aplicacion.Model
{
    public static class PortapapelesLineas
    {
        public static event EventHandler Cambiado;
        private static List<Doc_lineasDto> _lineas = new List<Doc_lineasDto>();
        public static TipoDoc?             TipoOrigen { get; private set; }
        public static int                  Cantidad   => _lineas.Count;
        public static bool                 Vacio      => _lineas.Count == 0;

        public static void Copia(IEnumerable<Doc_lineasDto> lineas, TipoDoc tipoOrigen)
        {
            _lineas   = lineas.Select(DocModel.ClonaLinea).ToList();
            // An empty copy leaves no origin type, so MismoCircuito then returns false.
            TipoOrigen = _lineas.Count > 0 ? tipoOrigen : (TipoDoc?)null;
            Cambiado?.Invoke(null, EventArgs.Empty);
        }

        public static List<Doc_lineasDto> Lineas()
        {
            return _lineas.Select(DocModel.ClonaLinea).ToList();
        }

        public static void Vacia()
        {
            // When the list is already empty, return without raising Cambiado.
            if (_lineas.Count == 0 && !TipoOrigen.HasValue) return;
            _lineas    = new List<Doc_lineasDto>();
            TipoOrigen = null;
            Cambiado?.Invoke(null, EventArgs.Empty);
        }

        // ¿Pertenecen al mismo "circuito" (todas compra o todas venta)?
        public static bool MismoCircuito(TipoDoc destino)
        {
            if (!TipoOrigen.HasValue) return false;
            return DocDto.EsCompraTipo(TipoOrigen.Value) == DocDto.EsCompraTipo(destino);
        }
    }
}
