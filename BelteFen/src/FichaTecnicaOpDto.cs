using System.Collections.Generic;

namespace BelteFen
{
    public class FichaTecnicaOpDto
    {
        /// <summary>
        /// Both members start initialized, so Ficha and CustServ are never null after construction.
        /// </summary>
        public FT_articulosDto Ficha { get; set; } = new FT_articulosDto();
        public List<string> CustServ { get; set; } = new List<string>();
        // Descripción legible del caducidad que llega en CustServ (PUJ_RETESTADO). Ej. "TRAS ABRIR 1 DIA".
        public string Descripcion_fecha_caducidad_com_on { get; set; }
    }
}
