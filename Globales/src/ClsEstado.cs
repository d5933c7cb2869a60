/*
 * Holds the outcome of an operation with a typed payload: a success flag, message strings, a Tag
 * of type T and a stream that Serializa fills. AddException puts error text into a LiteralList
 * that is created lazily.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace Globales
{
    [Serializable]
    [DataContract]
    public class ClsEstado<T>
    {
        [DataMember]
        public bool Estado { get; set; }
        [DataMember]
        public string Mensaje { get; set; }
        [DataMember]
        public String SqlObs { get; set; }
        [DataMember]
        public MemoryStream MemStream { get; set; }
        [DataMember]
        public T Tag { get; set; }
        [DataMember]
        public System.Exception excepcion;
        [DataMember]
        private LiteralList _literalList;
        
        
        /// <summary>
        /// Writes obj into a new MemStream with NetDataContractSerializer, which also records CLR
        /// type names. The position is left at the end, so a reader must rewind first.
        /// </summary>
        public void Serializa(T obj)
        {
            MemStream = new MemoryStream();
            NetDataContractSerializer serializer = new NetDataContractSerializer();

            serializer.WriteObject(MemStream, obj);
        }


        public ClsEstado()
        {
            Estado = false;
            Mensaje = "";
            SqlObs = "";
            Tag = default(T);
        }

        [DataMember]
        public LiteralList LiteralList
        {
            // Built on first read, so callers get a list even when deserialization left the field
            // unset.
            get
            {
                if (_literalList == null)
                    _literalList = new LiteralList();
                return _literalList;
            }
            private set
            {
                _literalList = value;
            }
        }

        /// <summary>
        /// Appends the inner message directly after the outer one with no separator. Only one level
        /// of InnerException is read, and a null ex throws.
        /// </summary>
        public void AddException(System.Exception ex)
        {
            String mesAux = ex.Message;
            mesAux += (ex.InnerException != null) ? ex.InnerException.Message : string.Empty;
            LiteralList.AddError(mesAux);

        }

    }
}
