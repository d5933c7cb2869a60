// Stand-in for AvalonEdit's highlighting registry (ICSharpCode.AvalonEdit.Highlighting). The editor
// over a TextBox cannot colour text, so no definition is built in; a caller may register its own.
using System.Collections.Generic;

namespace ICSharpCode.AvalonEdit.Highlighting
{
    public interface IHighlightingDefinition
    {
        string Name { get; }
    }

    public class HighlightingManager
    {
        private readonly Dictionary<string, IHighlightingDefinition> _definiciones =
            new Dictionary<string, IHighlightingDefinition>();

        public static HighlightingManager Instance { get; } = new HighlightingManager();

        public void RegisterHighlighting(string name, IHighlightingDefinition definition)
        {
            _definiciones[name] = definition;
        }

        /// <summary>The definition registered under the name, or null.</summary>
        public IHighlightingDefinition GetDefinition(string name)
        {
            return name != null && _definiciones.TryGetValue(name, out var d) ? d : null;
        }
    }
}
