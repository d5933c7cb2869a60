/*
 * Accumulates serializer output in a StringBuilder with tab indentation. Indentation is applied
 * lazily: tabs are added at the start of the first text written after a line break, using the tab
 * level current at that moment, so changing the level between AppendLine and the next write
 * affects that next line.
 */
namespace Infragistics.Controls.Description
{
    using System.Linq;
    using System.Text;


    internal class DescriptionSerializerBuilder
    {
        private StringBuilder _sb;
        private int _tabLevel;
        private bool _newLine;

        public override string ToString()
        {
            return this._sb.ToString();
        }

        public DescriptionSerializerBuilder()
        {
            this._sb = new StringBuilder();
        }

        public void Append(string val)
        {
            this.AppendTabs();
            this._sb.Append(val);
        }

        public void AppendLine(string val)
        {
            this.AppendTabs();
            this._sb.AppendLine(val);
            this._newLine = true;
        }

        /// <summary>
        /// _newLine starts false, so the very first text written gets no tabs.
        /// </summary>
        private void AppendTabs()
        {
            if (this._newLine)
            {
                for(int i = 0; i < this._tabLevel; i++)
                {
                    this._sb.Append("\t");
                }
                this._newLine = false;
            }
        }

        public void IncreaseTabLevel()
        {
            this._tabLevel ++;
        }

        public void DecreaseTabLevel()
        {
            this._tabLevel --;
        }
    }
}
