/*
 * Registers the storage property table for hyperlink nodes. Slots 3 to 7 cover the URI, tooltip,
 * history tracking, followed state and URI escaping. The singleton Info maps each slot to a getter
 * and to a setter that writes HyperlinkNodeData through SetField. All five are copied by value,
 * and the base class's entries are filled in first.
 */
#pragma warning disable 1591

namespace Infragistics.Documents.RichText
{
    using System;

#region MSInternal Annotations
    using System.Diagnostics.CodeAnalysis;
#endregion Using System

    public partial class HyperlinkNode
    {
        internal static class StorageProps
        {
            /// <summary>
            /// Numbering starts at 3; the base storage info's Initialize fills the lower slots
            /// before this table is added.
            /// </summary>
            private const Int32 FIRST_PROP = 3;

            // 3
            internal const Int32 Uri = 3;

            // 4
            internal const Int32 Tooltip = 4;

            // 5
            internal const Int32 TrackHistory = 5;

            // 6
            internal const Int32 IsFollowed = 6;

            
            // 7
            internal const Int32 EscapeUri = 7;            

            /// <summary>
            /// Must equal the highest slot above; a new property needs a constant, a raised
            /// LAST_PROP and a map entry.
            /// </summary>
            internal const Int32 LAST_PROP = 7;

            internal class Info : NodeBase.StorageProps.Info
            {
                /// <summary>
                /// Shared instance returned by HyperlinkNode.PropsInfo for every hyperlink node.
                /// </summary>
                internal static readonly Info Instance = new Info(typeof(HyperlinkNode));

                internal Info(Type nodeType)
                    : base(nodeType)
                {
                }

                /// <summary>
                /// Creates a node that will be paired with the data object from CreateNodeData.
                /// </summary>
                internal override RichTextObjectBase CreateNew()
                {
                    return new HyperlinkNode();
                }

                internal override NodeData CreateNodeData()
                {
                    return new HyperlinkNodeData();
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);
                    // Uri and Tooltip register a null default. The three flags register false
                    // defaults and are copied by value like the strings.
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] {
                        // 3
                        this.CreateProp<String, HyperlinkNode>(StorageProps.Uri, "Uri", t => t.Uri, 
                            (t, v) => t.SetField(ref t.Data._uri, v), null, StoragePropsInfo.CopyMethod.CopyValue),

                        // 4
                        this.CreateProp<String, HyperlinkNode>(StorageProps.Tooltip, "Tooltip", t => t.Tooltip, 
                            (t, v) => t.SetField(ref t.Data._tooltip, v), null, StoragePropsInfo.CopyMethod.CopyValue),

                        // 5
                        this.CreateProp<bool, HyperlinkNode>(StorageProps.TrackHistory, "TrackHistory", t => t.TrackHistory, 
                            (t, v) => t.SetField(ref t.Data._trackHistory, v), false, StoragePropsInfo.CopyMethod.CopyValue, true),

                        // 6
                        this.CreateProp<bool, HyperlinkNode>(StorageProps.IsFollowed, "IsFollowed", t => t.IsFollowed, 
                            (t, v) => t.SetField(ref t.Data._isFollowed, v), false, StoragePropsInfo.CopyMethod.CopyValue, false),

                        // 7
                        this.CreateProp<bool, HyperlinkNode>(StorageProps.EscapeUri, "EscapeUri", t => t.EscapeUri, 
                            (t, v) => t.SetField(ref t.Data._escapeUri, v), false, StoragePropsInfo.CopyMethod.CopyValue, false),                        
                    }, map);
                }     
            }
        }
    }
}

#pragma warning restore 1591
