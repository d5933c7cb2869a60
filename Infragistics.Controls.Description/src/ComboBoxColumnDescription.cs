/*
 * Describes a combo-box grid column as a ColumnDescription with extra properties. It adds an items
 * source, given either as a reference string or as a data-source description, plus a text field
 * and an array of value fields. Its metadata table starts from every ColumnDescription entry and
 * then adds four of its own. Register stores that table and a factory under "ComboBoxColumn".
 */
using Infragistics.Serialization;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    
    [DontObfuscate]
    [DontHide]
    public class ComboBoxColumnDescription : Infragistics.Controls.Description.ColumnDescription
    {
        
        /// <summary>
        /// Holds a reference string, while DataSource below holds a description object. The two are
        /// stored independently.
        /// </summary>
        private System.String _dataSourceRef;
        
        private Infragistics.Controls.Description.BaseDataSourceDescription _dataSource;
        
        private System.String _textField;
        
        /// <summary>
        /// Unlike TextField this is an array, and the metadata types it as "Array:string".
        /// </summary>
        private string[] _valueField;
        
        /// <summary>
        /// Replaces the base column's Type with the key used for registration below.
        /// </summary>
        public override System.String Type
        {
            get
            {
                return "ComboBoxColumn";
            }
            
        }
        
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get
            {
                return _dataSourceRef;
            }
            set
            {
                _dataSourceRef = value;
                MarkDirty("DataSourceRef");
            }
        }
        
        /// <summary>
        /// Setting either DataSourceRef or DataSource leaves the other unchanged.
        /// </summary>
        [ClientName("dataSource")]
        public Infragistics.Controls.Description.BaseDataSourceDescription DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
                MarkDirty("DataSource");
            }
        }
        
        [ClientName("textField")]
        public string TextField
        {
            get
            {
                return _textField;
            }
            set
            {
                _textField = value;
                MarkDirty("TextField");
            }
        }
        
        /// <summary>
        /// The array is kept by reference, so editing its elements afterward does not call
        /// MarkDirty.
        /// </summary>
        [ClientName("valueField")]
        public string[] ValueField
        {
            get
            {
                return _valueField;
            }
            set
            {
                _valueField = value;
                MarkDirty("ValueField");
            }
        }
        
        [DontObfuscate]
        private static bool __canMarshalByValue = true;
    }
    
    public class ComboBoxColumnDescriptionMetadata
    {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }
        
        internal static void FillMetadata(Infragistics.Controls.Description.TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The base column entries go in first, so any key this method also sets ends up with
            // the value assigned here.
            Infragistics.Controls.Description.ColumnDescriptionMetadata.FillMetadata(context, metadata);
            // DataSourceRef and DataSource carry the same parenthesized prefix. One is typed as a
            // data reference and the other as an exported BaseDataSource type.
            metadata["DataSourceRef"] = "(w:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["DataSource"] = "(w:ItemsSource,wf:ItemsSource)ExportedType:BaseDataSource:BaseDataSource";
            metadata["TextField"] = "String";
            metadata["ValueField"] = "Array:string";
        }
        
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory creates a new ComboBoxColumnDescription on every invocation.
            context.RegisterDescriptionConstructor("ComboBoxColumn", (() => 
                    {
                        return new Infragistics.Controls.Description.ComboBoxColumnDescription();
                    }));
            context.Register("ComboBoxColumn", _metadata);
        }
    }

    
    [DontObfuscate]
    public class ComboBoxColumnDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            ComboBoxColumnDescriptionMetadata.Register(context);
        }
    }
}
