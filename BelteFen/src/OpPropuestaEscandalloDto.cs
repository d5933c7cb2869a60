using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Clase para generar propuesta de escandallo para una OP de forma automática / PROPUESTA PARA ESCANDALLO OP
    /// </summary>
    public class OpPropuestaEscandalloDto
    {
        public string Observaciones { get; set; }

        /// <summary>
        /// Lists start empty, so the server can send a proposal without components or operations
        /// and consumers need no null checks.
        /// </summary>
        public List<Op_ComponentesDto> Componentes { get; set; } = new List<Op_ComponentesDto>();

        public List<Op_operacionesDto> Operaciones { get; set; } = new List<Op_operacionesDto>();

        public List<Op_operaciones_compDto> OperacionesComp { get; set; } = new List<Op_operaciones_compDto>();
    }
}
