namespace Globales
{
    /// <summary>
    /// Tipos de mosto
    /// </summary>
    public enum VariosTipoMosto{NoEsMosto,MostoSinConcentrar,MostoConcentrado,MostoConcentradoRectificado,MostoParcialmenteFermentado}
}
