using System;
using System.Collections.Generic;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Trazabilidad de los libros de registro: los movimientos de entrada de un lote y el árbol de
    /// movimientos que sale de uno (hacia sus destinos, TopDown) o que llega a él (desde sus
    /// orígenes, BottomUp). El servicio recibe la consulta en un LibrosTrazabilidadServicio.
    /// </summary>
    public class TrazabilidadLibrosModel : BaseModel
    {
        /// <summary>
        /// Los movimientos cuyo lote (o número de documento de certificación) contiene el texto
        /// dado. Sin coincidencias, la lista va vacía.
        /// </summary>
        public IEnumerable<V_LibrosMovimientos> GetMovimientosEntradaByLote(string lote)
        {
            return Consulta<List<V_LibrosMovimientos>>(OperacionEspecial.GET_LIBROS_MOVIMIENTOS_ENTRADA_BY_LOTE,
                new LibrosTrazabilidadServicio { Lote = lote });
        }

        /// <summary>El árbol de destinos del movimiento, hasta maxNiveles niveles (0 o menos: todos).</summary>
        public List<MovimientoIterativoLibros> GetMovimientosIterativosTopDown(Guid id, int maxNiveles)
        {
            return Consulta<List<MovimientoIterativoLibros>>(OperacionEspecial.GET_LIBROS_MOVIMIENTOS_ITERATIVOS_TOP_DOWN,
                new LibrosTrazabilidadServicio { Id = id, MaxNiveles = maxNiveles });
        }

        /// <summary>El árbol de orígenes del movimiento, hasta maxNiveles niveles (0 o menos: todos).</summary>
        public List<MovimientoIterativoLibros> GetMovimientosIterativosBottomUp(Guid id, int maxNiveles)
        {
            return Consulta<List<MovimientoIterativoLibros>>(OperacionEspecial.GET_LIBROS_MOVIMIENTOS_ITERATIVOS_BOTTOM_UP,
                new LibrosTrazabilidadServicio { Id = id, MaxNiveles = maxNiveles });
        }

        /// <summary>
        /// Pide la operación al servicio. El servicio da Estado falso cuando no encuentra nada, y
        /// entonces la lista va vacía.
        /// </summary>
        private L Consulta<L>(OperacionEspecial operacion, LibrosTrazabilidadServicio consulta) where L : new()
        {
            ObjGlobal retorno = fhw.ProxiOperacionesEspeciales(operacion, new ObjGlobal(consulta));
            return retorno.Estado ? retorno.DeSerializa<L>() : new L();
        }
    }
}
