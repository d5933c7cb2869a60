using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// Plano completo (cabecera + grupos + almacenes) para el editor
    /// de planos. Serializado a JSON.
    /// </summary>
    public class PlanoDto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public int Fk_centro { get; set; }
        public string Descripcion { get; set; }
        public bool Activo { get; set; }
        /// <summary>
        /// Travels with the plan so readers can tell which layout of the opaque JSON fields they
        /// are handling.
        /// </summary>
        public int Schema_version { get; set; }

        /// <summary>
        /// JSON opaco de configuracion del lienzo (zoom, pan, parrilla).
        /// Guardado como cadena.
        /// </summary>
        public string Lienzo_config { get; set; }

        /// <summary>
        /// JSON opaco de elementos decorativos.
        /// </summary>
        public string Decorativos { get; set; }

        public string Usuario_creacion { get; set; }
        public DateTime Fecha_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        /// <summary>
        /// Initialised empty so a plan with no groups serialises as [] rather than null.
        /// </summary>
        public List<PlanoGrupoDto> Grupos { get; set; } = new List<PlanoGrupoDto>();
        public List<PlanoAlmacenDto> Almacenes { get; set; } = new List<PlanoAlmacenDto>();
    }

    /// <summary>
    /// Grupo del plano. Su Id Guid es el que referencia Plano_almacen.Fk_grupo.
    /// </summary>
    public class PlanoGrupoDto
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Articulo_esperado { get; set; }
        public string Lote_esperado { get; set; }
        public int Orden { get; set; }
    }

    /// <summary>
    /// Almacen (geometria documental y enlaces). Referencia solo por codigo
    /// plano (Fk_almacen).
    /// </summary>
    public class PlanoAlmacenDto
    {
        public Guid Id { get; set; }
        public string Fk_almacen { get; set; }
        /// <summary>
        /// Null means the storage area belongs to no group; otherwise it must match the Id of one
        /// entry in Grupos.
        /// </summary>
        public Guid? Fk_grupo { get; set; }
        public byte? Forma { get; set; }
        /// <summary>
        /// Position and size are decimals in the canvas's own units, not pixels.
        /// </summary>
        public decimal X { get; set; }
        public decimal Y { get; set; }
        public decimal Ancho { get; set; }
        public decimal Alto { get; set; }
        public short Rotacion { get; set; }
        public string Etiqueta { get; set; }
        public string Extra { get; set; }
    }

    /// <summary>
    /// Fila del listado de planos.
    /// </summary>
    public class PlanoListadoDto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public int Fk_centro { get; set; }
        public string Centro_descripcion { get; set; }
        public string Descripcion { get; set; }
        public bool Activo { get; set; }
        /// <summary>
        /// Counts come precomputed with the row, so the list does not need to load the groups or
        /// storage areas.
        /// </summary>
        public int Total_almacenes { get; set; }
        public int Total_grupos { get; set; }
        public string Usuario_creacion { get; set; }
        public DateTime Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
    }

    /// <summary>
    /// Respuesta paginada del listado de planos.
    /// </summary>
    public class PlanosListadoResponse
    {
        public int Total { get; set; }
        /// <summary>
        /// Sent with the page so the client does not work out the page count from Total and
        /// PageSize itself.
        /// </summary>
        public int TotalPages { get; set; }
        public int Page { get; set; }
        public int PageSize { get; set; }
        public List<PlanoListadoDto> Data { get; set; } = new List<PlanoListadoDto>();
    }

    /// <summary>
    /// Cuerpo del patch de cabecera: { nombre, descripcion, activo }.
    /// </summary>
    public class PlanoPatchDto
    {
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Nullable so that a patch which leaves out activo can be told apart from one that sets it
        /// to false.
        /// </summary>
        public bool? Activo { get; set; }
    }
}
