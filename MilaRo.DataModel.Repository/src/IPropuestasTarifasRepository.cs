using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Tarifas2026 por cliente: gestion de propuestas de precio (numero >= 90)
    /// previas a la aplicacion de la tarifa.
    /// </summary>
    public interface IPropuestasTarifasRepository
    {
        /// <summary>
        /// Inserta/actualiza (UPSERT) las propuestas de una vista pivotada.
        /// </summary>
        GuardarPropuestasTarifasRespuesta Guardar(GuardarPropuestasTarifasPeticion peticion);

        /// <summary>
        /// Corrige el precio de una celda concreta (crea la propuesta si no existia).
        /// </summary>
        PropuestasTarifasOperacionRespuesta CambiarPrecio(Guid id, decimal precio);

        /// <summary>
        /// Borra por Id solo las que aun son propuesta (>= 90) y no estan aplicadas.
        /// </summary>
        PropuestasTarifasOperacionRespuesta Borrar(List<Guid> ids);

        /// <summary>
        /// Previsualiza la aplicacion: propone el numero de modificacion
        /// (maximo existente + 1), resuelve el grupo destino y cuenta filas.
        /// NO aplica nada.
        /// </summary>
        PrevisualizacionPropuestasTarifasDto Previsualizar(FiltroPropuestasTarifas filtro);

        /// <summary>
        /// Aplica las propuestas a las filas definitivas (MERGE), AÑADIENDO las
        /// nuevas (definitivas y naturaleza 7X). Exige el numero propuesto.
        /// </summary>
        AplicarPropuestasTarifasResumen Aplicar(AplicarPropuestasTarifasPeticion peticion);
    }
}
