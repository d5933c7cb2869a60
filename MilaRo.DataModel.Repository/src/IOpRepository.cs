using System;
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Production orders (OP). They are addressed by Guid id or by series+number, and most actions
    /// return ApiResp with the updated OpDoc.
    /// </summary>
    public interface IOpRepository : IRepository<OpDto>
    {
        /// <summary>
        /// Devuelve el OP identificado por serie+número.
        /// </summary>
        DocOpDto GetOpBySerieNumero(string serie, long numero);

        /// <summary>Marca/desmarca el OP como visible para etiquetas.</summary>
        bool UpdateVisibleEtiquetas(Guid id, bool visible);

        #region Documento completo OP + cierres

        /// <summary>Carga el documento completo de la OP.</summary>
        OpDoc GetFull(Guid id);

        /// <summary>Idem, localizando por serie+número.</summary>
        OpDoc GetFull(string serie, long numero);

        /// <summary>Listado de OPs según el filtro.</summary>
        List<V_OpDto> Lista(OpListaFiltro filtro, byte? tipoOp);

        /// <summary>Total de OPs del filtro.</summary>
        int ContarLista(OpListaFiltro filtro, byte? tipoOp);

        /// <summary>Cuadre por centro/serie/período.</summary>
        List<OpCuadreFila> Cuadre(DateTime? desde, DateTime? hasta, int? centro, string serie);

        /// <summary>Crea la OP.</summary>
        ApiResp<OpDoc> Crear(OpDoc doc, OpcionesGuardadoOpDto opciones);

        /// <summary>Guarda una OP existente.</summary>
        ApiResp<OpDoc> GuardarDatos(OpDoc doc, OpcionesGuardadoOpDto opciones);

        /// <summary>Lanzar la OP.</summary>
        ApiResp<OpDoc> Lanzar(OpDoc doc, OpcionesGuardadoOpDto opciones);

        /// <summary>Cierre de fabricación de la OP.</summary>
        ApiResp<OpDoc> Cerrar(OpDoc doc, OpcionesGuardadoOpDto opciones);

        /// <summary>Anula el restante de la OP indicada.</summary>
        ApiResp<OpDoc> AnularRestante(Guid id);

        /// <summary>Solo validación: ¿se puede borrar esta OP?</summary>
        ApiResp ValidarBorrar(Guid id);

        /// <summary>Borrar OP.</summary>
        ApiResp Borrar(Guid id);

        /// <summary>Solo validación: ¿se puede borrar este cierre?</summary>
        ApiResp ValidarBorrarCierre(Guid idCierre);

        /// <summary>Borrar cierre de fabricación. Devuelve la OP.</summary>
        ApiResp<OpDoc> BorrarCierre(Guid idCierre);

        /// <summary>Recalcula las prioridades de las OPs.</summary>
        ApiResp Prioridades(OpPrioridadPeticion peticion);
        #endregion

        #region Preselección de lotes de materia prima

        /// <summary>
        /// Preselecciona los componentes de las líneas de material de la OP (lotes y stock),
        /// opcionalmente omitiendo la materia prima y los envases.
        /// </summary>
        ApiResp<OpDoc> PreseleccionLotes(OpDoc doc, bool noMatPrimaNiEno);
        #endregion

        #region Fechas de los lotes

        /// <summary>
        /// Recibe una lista de pares articulo/lote y devuelve en cada uno la fecha de referencia del lote.
        /// </summary>
        List<ArticuloLoteCantidadDTO> FechasLotes(List<ArticuloLoteCantidadDTO> pares);
        #endregion

        #region Pedido enlazado

        /// <summary>Pedido relacionado con una línea de OP.</summary>
        ApiResp<OpPedidoEnlazadoDto> PedidoEnlazado(Guid idLinea);

        /// <summary>Mismo, localizando por serie+número+línea.</summary>
        ApiResp<OpPedidoEnlazadoDto> PedidoEnlazado(string serie, long numero, short linea);
        #endregion

        #region Consumo de sellos

        /// <summary>Propuesta de escandallo para la OP, artículo y cantidad indicados.</summary>
        ApiResp<OpPropuestaEscandalloDto> PropuestaEscandallo(Guid idOp, string articulo, string fichaTecnica, byte tipoOp, decimal cantidad);
        #endregion

        #region Necesidades y Planificación

        /// <summary>Carga la hoja de Planificación.</summary>
        ApiResp<List<OpPlanificacionDto>> Planificacion(OpPlanificacionCondicionDto cond);

        /// <summary>Guarda las filas de la hoja.</summary>
        ApiResp GuardarPlanificacion(List<OpPlanificacionDto> filas);
        #endregion

        #region Operaciones masivas

        /// <summary>Lanza cada OP de la lista; devuelve el resultado de cada OP.</summary>
        ApiResp<List<OpMasivoResultadoDto>> MasivoLanzar(List<Guid> ids);

        /// <summary>Anula el restante de cada OP de la lista; devuelve el resultado de cada OP.</summary>
        ApiResp<List<OpMasivoResultadoDto>> MasivoAnularRestante(List<Guid> ids);

        /// <summary>Campos actualizables en masa.</summary>
        List<OpMasivoCampoDto> MasivoCampos();

        /// <summary>Aplica el mismo valor a un campo de cada OP de la selección; devuelve el resultado de cada una.</summary>
        ApiResp<List<OpMasivoResultadoDto>> MasivoActualizar(OpMasivoActualizarPeticion peticion);
        #endregion
    }
}
