/*
 * Serves as a general result and transport object: a status flag, message strings, loose typed
 * slots, and five MemoryStreams that each hold one object written as XML by
 * DataContractSerializer. Each Serializa* method replaces its stream with a new one and writes
 * into it. The matching DeSerializa* method rewinds that stream and reads it back as T, so reads
 * must name the type that was written. Errors go into a lazily created LiteralList through
 * AddException.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Runtime.Serialization;

namespace Globales
{
    [Serializable]
    [DataContract]
    public class ObjGlobal
    {
        [DataMember]
        public bool Estado { get; set; } 
        [DataMember]
        public string Mensaje { get; set; }
        [DataMember]
        public String SqlObs { get; set; }
        [DataMember]
        public OperacionEspecial opEspecial { get; set; }
        [DataMember]
        public MemoryStream MemStream { get; set; } 
        [DataMember]
        public MemoryStream MemStreamAux { get; set; }
        [DataMember]
        public MemoryStream MemStreamAux2 { get; set; }
        [DataMember]
        public MemoryStream MemStreamAux3 { get; set; }
        [DataMember]
        public MemoryStream MemStreamAux4 { get; set; }
        [DataMember]
        public Byte campoByte { get; set; }
        [DataMember]
        public String string1 { get; set; }
        [DataMember]
        public String string2 { get; set; }
        [DataMember]
        public String string3 { get; set; }
        [DataMember]
        public String string4 { get; set; }
        [DataMember]
        public DateTime? Fecha { get; set; } 
        [DataMember]
        public bool? auxBool { get; set; }
        [DataMember]
        public System.Exception excepcion;
        [DataMember]
        private LiteralList _literalList;
         
        /// <summary>
        /// Picks the serializer from the runtime type, so a derived object keeps its own contract,
        /// and writes a null argument as a null String. If writing throws, the catch writes a null
        /// with an Object serializer into the same stream instead of passing the error up.
        /// </summary>
        public void Serializa(Object obj) 
        {
            MemStream = new MemoryStream();
            try
            {
                if (obj == null)
                {
                    DataContractSerializer serializer = new DataContractSerializer(typeof(String));
                    serializer.WriteObject(MemStream, null);
                }
                else
                {
                    DataContractSerializer serializer = new DataContractSerializer(obj.GetType());
                    serializer.WriteObject(MemStream, obj);
                }
            }
            catch (Exception)
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(Object));
                serializer.WriteObject(MemStream, null);
            }

        }

        /// <summary>
        /// Uses the declared type T rather than the runtime type. Per DataContractSerializer, a
        /// derived instance that is not a known type makes WriteObject throw, and the catch then
        /// writes default(T) into the same stream.
        /// </summary>
        public void Serializa<T>(T obj)
        {
            this.MemStream = new MemoryStream();
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            try
            { 
                serializer.WriteObject(MemStream, obj);
            }
            catch (Exception)
            {
                serializer.WriteObject(MemStream, default(T));
            }
        }

        /// <summary>
        /// Any failure is swallowed, including a MemStream that was never set. A List&lt;&gt; type
        /// gets a new empty list and any other type gets default(T). Example: on a fresh ObjGlobal,
        /// DeSerializa&lt;List&lt;int&gt;&gt;() catches the NullReferenceException and returns an
        /// empty List&lt;int&gt;, while DeSerializa&lt;int&gt;() returns 0.
        /// </summary>
        public T DeSerializa<T>()
        {
            try
            { 
                // Writing leaves the position at the end, so reading without this rewind would
                // find no data.
                MemStream.Position = 0;
                DataContractSerializer serializer = new DataContractSerializer(typeof(T));
                object obj = serializer.ReadObject(MemStream);  
                return (T)obj;
            }
            catch (Exception)
            {
                Type t = typeof(T);
                // Only a closed List<T> gets an empty instance; arrays, dictionaries and other
                // collections fall through to null.
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                    return (T)Activator.CreateInstance(t);
                return default(T);

            }
        }
        
        /// <summary>
        /// Unlike Serializa(Object), this has no null handling and no catch: a null obj throws at
        /// GetType and serializer errors reach the caller.
        /// </summary>
        public void SerializaAux(Object obj)
        {
            MemStreamAux = new MemoryStream();
            Type objType = obj.GetType();
            DataContractSerializer serializer = new DataContractSerializer(objType);
            serializer.WriteObject(MemStreamAux, obj);
            MemStreamAux.Flush();

        }

        /// <summary>
        /// Writes with the declared type T, so DeSerializaAux must be called with the same T.
        /// </summary>
        public void SerializaAux<T>(T obj)
        {
            MemStreamAux = new MemoryStream();
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            serializer.WriteObject(MemStreamAux, obj);
            MemStreamAux.Flush();

        }

        /// <summary>
        /// Has no catch, so a MemStreamAux that was never written throws NullReferenceException and
        /// a type mismatch throws from ReadObject or the cast.
        /// </summary>
        public T DeSerializaAux<T>()
        {
            MemStreamAux.Position = 0;
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            return (T)serializer.ReadObject(MemStreamAux);
        }

        /// <summary>
        /// Same contract as SerializaAux but for MemStreamAux2: the runtime type of a non-null obj
        /// decides the contract.
        /// </summary>
        public void SerializaAux2(Object obj)
        {
            MemStreamAux2 = new MemoryStream();
            Type objType = obj.GetType();
            DataContractSerializer serializer = new DataContractSerializer(objType);
            serializer.WriteObject(MemStreamAux2, obj);
            MemStreamAux2.Flush();

        }

        public void SerializaAux2<T>(T obj)
        {
            MemStreamAux2 = new MemoryStream();
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            serializer.WriteObject(MemStreamAux2, obj);
            MemStreamAux2.Flush();

        }

        /// <summary>
        /// Rewinds and reads MemStreamAux2 with no catch, matching DeSerializaAux.
        /// </summary>
        public T DeSerializaAux2<T>()
        {
            MemStreamAux2.Position = 0;
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            return (T)serializer.ReadObject(MemStreamAux2);
        }

        /// <summary>
        /// MemStreamAux3 and MemStreamAux4 have only generic writers, so their contract is always
        /// the type argument.
        /// </summary>
        public void SerializaAux3<T>(T obj)
        {
            MemStreamAux3 = new MemoryStream();
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            serializer.WriteObject(MemStreamAux3, obj);
            MemStreamAux3.Flush();

        }

        public T DeSerializaAux3<T>()
        {
            MemStreamAux3.Position = 0;
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            return (T)serializer.ReadObject(MemStreamAux3);

        }

        public void SerializaAux4<T>(T obj)
        {
            MemStreamAux4 = new MemoryStream();
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            serializer.WriteObject(MemStreamAux4, obj);
            MemStreamAux4.Flush();
        }

        public T DeSerializaAux4<T>()
        {
            MemStreamAux4.Position = 0;
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            return (T)serializer.ReadObject(MemStreamAux4);
        }

        /// <summary>
        /// Only this constructor and the next set Mensaje and SqlObs to empty strings; the
        /// object-taking constructors leave them null and Estado false.
        /// </summary>
        public ObjGlobal()
        {
            Estado = false;
            Mensaje = "";
            SqlObs = "";
        }

        public ObjGlobal(bool estado, string mensaje)
        {
            Estado = estado;
            Mensaje = mensaje;
            SqlObs = "";
        }
        /// <summary>
        /// Fills MemStream through Serializa(Object), whose catch absorbs a null or unserializable
        /// argument.
        /// </summary>
        public ObjGlobal(Object ObjetoSerializar)
        {
            Serializa(ObjetoSerializar);
        }
        /// <summary>
        /// The auxiliary argument goes through SerializaAux, which has no null check, so passing
        /// null for it throws even though the first argument may be null.
        /// </summary>
        public ObjGlobal(Object ObjetoSerializar, Object ObjetoSerializarAux)
        {
            Serializa(ObjetoSerializar);
            SerializaAux(ObjetoSerializarAux);
        }
        /// <summary>
        /// Fills the three streams in order; a null in the second or third argument throws after
        /// the earlier streams are already written.
        /// </summary>
        public ObjGlobal(Object ObjetoSerializar, Object ObjetoSerializarAux, Object ObjetoSerializarAux2)
        {
            Serializa(ObjetoSerializar);
            SerializaAux(ObjetoSerializarAux);
            SerializaAux2(ObjetoSerializarAux2);
        }

        /// <summary>
        /// Built on first read so callers never get null, even after deserialization, which runs no
        /// constructor, left the field unset.
        /// </summary>
        [DataMember]
        public LiteralList LiteralList
        {
            get
            {
                if (_literalList == null)
                    _literalList = new LiteralList();
                return _literalList;
            }
            private set { _literalList = value; }
        }

        /// <summary>
        /// Joins the outer and one inner message with no separator; "Timeout" and "Socket closed"
        /// give "TimeoutSocket closed". Deeper inner exceptions are dropped, and a null ex throws.
        /// </summary>
        public void AddException(System.Exception ex)
        {
            String mesAux = ex.Message;
            mesAux += (ex.InnerException != null) ? ex.InnerException.Message : string.Empty;
            LiteralList.AddError(mesAux);

        }

    }
}
