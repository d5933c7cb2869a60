using System.Collections.Generic;

namespace WpfTwainAdvancedDemo
{
    /// <summary>Lo que devuelve la ventana del escáner: si se aceptó y los ficheros guardados.</summary>
    public class RespuestaEscaner
    {
        public bool Aceptar { get; set; }
        public List<FicheroPropiedad> ListaFicheros { get; set; } = new List<FicheroPropiedad>();
    }

    /// <summary>Un fichero guardado por el escáner: su ruta, su nombre y el nombre del documento.</summary>
    public class FicheroPropiedad
    {
        public string pathCompleto { get; set; }
        public string NombreFichero { get; set; }
        public string NombreFormal { get; set; }
    }
}
