namespace Infragistics.Controls.Description
{
    using System;
    using System.Windows;
    using Infragistics.Controls.Maps;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes a TransactionState class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class TransactionStateDescription : Description
    {
        /// <summary>
        /// The *Ref properties hold field names on the data item, not values. Their mapping is
        /// given in the metadata.
        /// </summary>
        private string _idRef;
        /// <summary>
        /// The Client proxy for the IdRef on the server.
        /// </summary>
        [ClientName("idRef")]
        public string IdRef
        {
            get
            {
                return _idRef;
            }
            set
            {
                _idRef = value;
				MarkDirty("IdRef");
            }
        }

        private string _transactionType;
        /// <summary>
        /// The Client proxy for the TransactionType on the server.
        /// </summary>
        [ClientName("transactionType")]
        public string TransactionType
        {
            get
            {
                return _transactionType;
            }
            set
            {
                _transactionType = value;
				// TransactionType is a string here but is an exported enumeration on the wire.
				MarkDirty("TransactionType");
            }
        }

        private string _valueRef;
        /// <summary>
        /// The Client proxy for the ValueRef on the server.
        /// </summary>
        [ClientName("valueRef")]
        public string ValueRef
        {
            get
            {
                return _valueRef;
            }
            set
            {
                _valueRef = value;
				MarkDirty("ValueRef");
            }
        }

        private string _versionRef;
        /// <summary>
        /// The Client proxy for the VersionRef on the server.
        /// </summary>
        [ClientName("versionRef")]
        public string VersionRef
        {
            get
            {
                return _versionRef;
            }
            set
            {
                _versionRef = value;
				MarkDirty("VersionRef");
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionStateDescription" /> class.
        /// </summary>
        public TransactionStateDescription() {
        }

        /// <summary>
        /// Gets the type string of the description.
        /// </summary>
        public virtual string Type {
            get {
                // Used as the key for both the factory and the metadata.
                return "TransactionState";
            }
        }
    }
}
