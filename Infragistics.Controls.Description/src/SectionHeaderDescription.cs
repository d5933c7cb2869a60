/*
 * Describes a section header on top of the definition base description. It adds a selected
 * background and its actual counterpart, four integer paddings, a collapsible flag and a summary
 * display mode. Each property stores the new value in its field and then passes the property name
 * to MarkDirty, so the change is recorded under the same key that SectionHeaderDescriptionMetadata
 * uses. No value is validated or clamped here.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate()]
    [DontHide()]
    public class SectionHeaderDescription : DefinitionBaseDescription
    {
        /// <summary>
        /// Both backgrounds are held as strings while the metadata types them as Brush;
        /// ActualSelectedBackground has a public setter like every other property.
        /// </summary>
        private string _selectedBackground;
        private string _actualSelectedBackground;
        /// <summary>
        /// Each padding starts at zero and accepts any int, including negatives; each side is set
        /// and marked dirty on its own.
        /// </summary>
        private int _paddingLeft;
        private int _paddingTop;
        private int _paddingRight;
        private int _paddingBottom;
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool _isCollapsable;
        private string _summaryDisplayMode;

        public override string Type
        {
            get
            {
                return "SectionHeader";
            }
        }

        [ClientName("selectedBackground")]
        public string SelectedBackground
        {
            get
            {
                return _selectedBackground;
            }
            set
            {
                _selectedBackground = value;
                MarkDirty("SelectedBackground");
            }
        }

        [ClientName("actualSelectedBackground")]
        public string ActualSelectedBackground
        {
            get
            {
                return _actualSelectedBackground;
            }
            set
            {
                _actualSelectedBackground = value;
                MarkDirty("ActualSelectedBackground");
            }
        }

        [ClientName("paddingLeft")]
        public int PaddingLeft
        {
            get
            {
                return _paddingLeft;
            }
            // Setting a side to the value it already has still calls MarkDirty, because no
            // comparison is made first.
            set
            {
                _paddingLeft = value;
                MarkDirty("PaddingLeft");
            }
        }

        [ClientName("paddingTop")]
        public int PaddingTop
        {
            get
            {
                return _paddingTop;
            }
            set
            {
                _paddingTop = value;
                MarkDirty("PaddingTop");
            }
        }

        [ClientName("paddingRight")]
        public int PaddingRight
        {
            get
            {
                return _paddingRight;
            }
            set
            {
                _paddingRight = value;
                MarkDirty("PaddingRight");
            }
        }

        [ClientName("paddingBottom")]
        public int PaddingBottom
        {
            get
            {
                return _paddingBottom;
            }
            set
            {
                _paddingBottom = value;
                MarkDirty("PaddingBottom");
            }
        }

        [ClientName("isCollapsable")]
        public bool IsCollapsable
        {
            get
            {
                return _isCollapsable;
            }
            set
            {
                _isCollapsable = value;
                MarkDirty("IsCollapsable");
            }
        }

        [ClientName("summaryDisplayMode")]
        public string SummaryDisplayMode
        {
            get
            {
                return _summaryDisplayMode;
            }
            set
            {
                _summaryDisplayMode = value;
                MarkDirty("SummaryDisplayMode");
            }
        }
    }
}
