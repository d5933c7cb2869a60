/*
 * Holds a run's direct character settings and style id. CreateNode wraps this storage in a new
 * RunNode.
 */
using Infragistics.DocumentModel;
using Infragistics.Documents.RichText;

namespace Infragistics.Documents.RichText
{
    internal class RunNodeData : NodeData
    {
        internal CharacterSettings _settings;
        internal string _styleId;

        internal override NodeBase CreateNode()
        {
            return new RunNode(this);
        }
    }
}
