using System.IO;
using System.Runtime.Serialization;

namespace CalreNix
{
    public static class ClonadoEntidades
    {
        /// <summary>
        /// Copia de la entidad con lo que lleva cargado, hecha con DataContractSerializer, la
        /// misma vía por la que las entidades viajan entre cliente y servidor. La copia conserva
        /// el estado de seguimiento del original. Null da null.
        /// </summary>
        public static T Clone<T>(this T origen) where T : class, IObjectWithChangeTracker
        {
            if (origen == null)
                return null;
            DataContractSerializer serializador = new DataContractSerializer(typeof(T));
            using (MemoryStream ms = new MemoryStream())
            {
                serializador.WriteObject(ms, origen);
                ms.Position = 0;
                return (T)serializador.ReadObject(ms);
            }
        }
    }
}
