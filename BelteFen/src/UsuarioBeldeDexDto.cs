/*
 * Describes a user record for DataContractSerializer under the contract name Usuario in the given
 * namespace. IsReference = true makes the serializer keep object identity, so an instance reached
 * twice in a graph is written once and referenced afterwards.
 */
using System.Runtime.Serialization;


namespace BelteFen
{
    /// <summary>
    /// Modelo para Usuario
    /// </summary>
    //---------------------------------------------------
    [DataContract(Name = "Usuario", Namespace = "http://schemas.datacontract.org/2004/07/BeldeDexEntities", IsReference = true)]
    public class UsuarioBeldeDexDto
    {
        /// <summary>
        /// Each DataMember here has no Name or Order, so its element name is the property name and
        /// the serializer orders the members alphabetically, not as declared.
        /// </summary>
        [DataMember]
        public string Id_usuario { get; set; }
        [DataMember]
        public string Descripcion { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public bool Administrador { get; set; }
        [DataMember]
        public bool Supervisor { get; set; }
        [DataMember]
        public bool Usuario_visita { get; set; }

        [DataMember]
        public bool Es_grupo { get; set; }
    } //-- Fin --> public class Usuario.------------------

}
