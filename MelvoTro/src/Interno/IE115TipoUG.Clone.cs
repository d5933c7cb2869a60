using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace MelvoTro.Interno
{
    public partial class IE115TipoUG
    {
        /// <summary>
        /// Copia completa del mensaje (serialización binaria ida y vuelta), para limpiar la copia
        /// antes de enviarla sin tocar el objeto que está editando el formulario.
        /// </summary>
        public IE115TipoUG Clone()
        {
            BinaryFormatter bf = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                bf.Serialize(ms, this);
                ms.Position = 0;
                return (IE115TipoUG)bf.Deserialize(ms);
            }
        }
    }
}
