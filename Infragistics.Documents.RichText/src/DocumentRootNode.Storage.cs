/*
 * Registers the storage property table for the document root node. The constants give slot numbers
 * 3 to 7 for document properties, settings, styles, lists and the unsupported-content flag. The
 * nested Info singleton supplies factories for a new node and its data object, plus a map from
 * each slot to a getter, setter, default and copy method. Initialize lets the base class fill its
 * own entries first and then adds these five.
 */
#pragma warning disable 1591

namespace Infragistics.Documents.RichText
{
    using System;

#region MSInternal Annotations
    using System.Diagnostics.CodeAnalysis;
#endregion

    public partial class DocumentRootNode
    {
        internal static class StorageProps
        {
            /// <summary>
            /// Numbering for this node starts at 3; lower slots are left to the base storage info,
            /// whose Initialize runs before this class's entries are added.
            /// </summary>
            private const Int32 FIRST_PROP = 3;

            // 3
            internal const Int32 DocumentProperties = 3;

            // 4
            internal const Int32 Settings = 4;

            // 5
            internal const Int32 Styles = 5;

            // 6
            internal const Int32 ListInfos = 6;

            // 7
            internal const Int32 HasUnsupportedContent = 7;


            /// <summary>
            /// Must equal the highest slot above; a new property needs a new constant, a raised
            /// LAST_PROP and a matching entry in Initialize.
            /// </summary>
            internal const Int32 LAST_PROP = 7;

            internal class Info : NodeBase.StorageProps.Info
            {
                /// <summary>
                /// One shared instance, returned by DocumentRootNode.PropsInfo for every root node.
                /// </summary>
                internal static readonly Info Instance = new Info(typeof(DocumentRootNode));

                internal Info(Type nodeType) : base(nodeType)
                {
                }

                internal override RichTextObjectBase CreateNew()
                {
                    return new DocumentRootNode();
                }

                internal override NodeData CreateNodeData()
                {
                    return new DocumentRootNodeData();
                }
                /// <summary>
                /// Styles and Lists read the raw data fields rather than the public getters, so
                /// reading through the map never triggers lazy allocation. Their setters go through
                /// the helpers with notifyPropChange false, so the owner wiring and listener reset
                /// still happen. The flag defaults to false and is copied by value; the other four
                /// are cloned.
                /// </summary>
                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] {                                
                        // 3
                        this.CreateProp<DocumentProperties, DocumentRootNode>(StorageProps.DocumentProperties, "DocumentProperties", t => t.DocumentProperties, 
                            (t, v) => t.SetField(ref t.Data._documentProperties, v), null, StoragePropsInfo.CopyMethod.CopyClone),

                        // 4
                        this.CreateProp<DocumentSettings, DocumentRootNode>(StorageProps.Settings, "Settings", t => t.Settings, 
                            (t, v) => t.SetField(ref t.Data._settings, v), null, StoragePropsInfo.CopyMethod.CopyClone),

                        // 5
                        this.CreateProp<RichTextStyleCollection, DocumentRootNode>(StorageProps.Styles, "Styles", t => t.Data._styles, 
                            (t, v) => t.SetStylesHelper(v, false), null, StoragePropsInfo.CopyMethod.CopyClone),

                        // 6
                        this.CreateProp<RichTextListCollection, DocumentRootNode>(StorageProps.ListInfos, "Lists", t => t.Data._lists, 
                            (t, v) => t.SetListInfosHelper(v, false), null, StoragePropsInfo.CopyMethod.CopyClone),

                        // 7
                        this.CreateProp<bool, DocumentRootNode>(StorageProps.HasUnsupportedContent, "HasUnsupportedContent", t => t.HasUnsupportedContent, 
                            (t, v) => t.SetField(ref t.Data._hasUnsupportedContent, v), false, StoragePropsInfo.CopyMethod.CopyValue, false),                        
                    }, map);                    
                }
            }
        }
    }
}

#pragma warning restore 1591
