using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Infragistics control type : GridColumnOptionsBase metadata description.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public abstract class GridColumnOptionsBaseDescription : Description
    {
        #region Metadata

        /// <summary>
        /// Fields keep their language defaults until set. Colours, themes and densities are plain
        /// strings; the metadata types them as Brush or exported types.
        /// </summary>
        private bool _autoSize;
        private String _backgroundColor;
        private String _baseTheme;
        private String _actualBaseTheme;
        private String _buttonDensity;
        private String _actualButtonDensity;
        private string _buttonFontFamily;
        private double _buttonFontSize;
        private string _buttonFontStyle;
        private string _buttonFontWeight;
        private ColumnDescription _column;
        private String _density;
        private String _actualDensity;
        private string _labelFontFamily;
        private double _labelFontSize;
        private string _labelFontStyle;
        private string _labelFontWeight;
        private String _textColor;

        #endregion
        #region Type method

        /// <summary>
        /// Gets the association name of the type described by this metadata description.
        /// </summary>
        public virtual string Type
        {
            // Virtual so that each derived description reports its own name; this base name is
            // registered with metadata but with no factory.
            get
            {
                return "GridColumnOptionsBase";
            }
        }
        #endregion

        #region AutoSize Section

        /// <summary>
        /// Gets or sets the value of the AutoSize
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("autoSize")]
        public bool AutoSize
        {
            get
            {
                return _autoSize;
            }

            set
            {
                _autoSize = value;
                // The name passed here must equal the metadata key, or the change is tracked under
                // a key the type description does not list.
                MarkDirty("AutoSize");
            }
        }
        #endregion
        #region BackgroundColor Section

        /// <summary>
        /// Gets or sets the value of the BackgroundColor
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("backgroundColor")]
        public String BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }

            set
            {
                // Stored as a string even though the metadata types it as "Brush".
                _backgroundColor = value;
                MarkDirty("BackgroundColor");
            }
        }
        #endregion
        #region BaseTheme Section

        /// <summary>
        /// Gets or sets the value of the BaseTheme
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("baseTheme")]
        public String BaseTheme
        {
            get
            {
                return _baseTheme;
            }

            set
            {
                _baseTheme = value;
                MarkDirty("BaseTheme");
            }
        }
        #endregion
        #region ActualBaseTheme Section

        /// <summary>
        /// Gets or sets the value of the ActualBaseTheme
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("actualBaseTheme")]
        public String ActualBaseTheme
        {
            get
            {
                return _actualBaseTheme;
            }

            // Stored and marked dirty like the plain property; nothing in this class keeps the two
            // in step.
            set
            {
                _actualBaseTheme = value;
                MarkDirty("ActualBaseTheme");
            }
        }
        #endregion
        #region ButtonDensity Section

        /// <summary>
        /// Gets or sets the value of the ButtonDensity
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("buttonDensity")]
        public String ButtonDensity
        {
            get
            {
                return _buttonDensity;
            }

            set
            {
                _buttonDensity = value;
                MarkDirty("ButtonDensity");
            }
        }
        #endregion
        #region ActualButtonDensity Section

        /// <summary>
        /// Gets or sets the value of the ActualButtonDensity
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("actualButtonDensity")]
        public String ActualButtonDensity
        {
            get
            {
                return _actualButtonDensity;
            }

            set
            {
                _actualButtonDensity = value;
                MarkDirty("ActualButtonDensity");
            }
        }
        #endregion
        #region ButtonFontFamily Section

        /// <summary>
        /// Gets or sets the value of the ButtonFontFamily
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("buttonFontFamily")]
        public string ButtonFontFamily
        {
            get
            {
                return _buttonFontFamily;
            }

            set
            {
                _buttonFontFamily = value;
                MarkDirty("ButtonFontFamily");
            }
        }
        #endregion
        #region ButtonFontSize Section

        /// <summary>
        /// Gets or sets the value of the ButtonFontSize
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("buttonFontSize")]
        public double ButtonFontSize
        {
            get
            {
                return _buttonFontSize;
            }

            set
            {
                // Zero is a valid double here, so an unset size cannot be told apart from 0 except
                // through the dirty mark.
                _buttonFontSize = value;
                MarkDirty("ButtonFontSize");
            }
        }
        #endregion
        #region ButtonFontStyle Section

        /// <summary>
        /// Gets or sets the value of the ButtonFontStyle
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("buttonFontStyle")]
        public string ButtonFontStyle
        {
            get
            {
                return _buttonFontStyle;
            }

            set
            {
                _buttonFontStyle = value;
                MarkDirty("ButtonFontStyle");
            }
        }
        #endregion
        #region ButtonFontWeight Section

        /// <summary>
        /// Gets or sets the value of the ButtonFontWeight
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("buttonFontWeight")]
        public string ButtonFontWeight
        {
            get
            {
                return _buttonFontWeight;
            }

            set
            {
                _buttonFontWeight = value;
                MarkDirty("ButtonFontWeight");
            }
        }
        #endregion
        #region Column Section

        /// <summary>
        /// Gets or sets the value of the Column
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("column")]
        public ColumnDescription Column
        {
            get
            {
                return _column;
            }

            // Holds a nested description, whose type is registered by the base metadata through
            // ColumnDescriptionMetadata.
            set
            {
                _column = value;
                MarkDirty("Column");
            }
        }
        #endregion
        #region Density Section

        /// <summary>
        /// Gets or sets the value of the Density
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("density")]
        public String Density
        {
            get
            {
                return _density;
            }

            set
            {
                _density = value;
                MarkDirty("Density");
            }
        }
        #endregion
        #region ActualDensity Section

        /// <summary>
        /// Gets or sets the value of the ActualDensity
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("actualDensity")]
        public String ActualDensity
        {
            get
            {
                return _actualDensity;
            }

            set
            {
                _actualDensity = value;
                MarkDirty("ActualDensity");
            }
        }
        #endregion
        #region LabelFontFamily Section

        /// <summary>
        /// Gets or sets the value of the LabelFontFamily
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("labelFontFamily")]
        public string LabelFontFamily
        {
            get
            {
                return _labelFontFamily;
            }

            set
            {
                _labelFontFamily = value;
                MarkDirty("LabelFontFamily");
            }
        }
        #endregion
        #region LabelFontSize Section

        /// <summary>
        /// Gets or sets the value of the LabelFontSize
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("labelFontSize")]
        public double LabelFontSize
        {
            get
            {
                return _labelFontSize;
            }

            set
            {
                _labelFontSize = value;
                MarkDirty("LabelFontSize");
            }
        }
        #endregion
        #region LabelFontStyle Section

        /// <summary>
        /// Gets or sets the value of the LabelFontStyle
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("labelFontStyle")]
        public string LabelFontStyle
        {
            get
            {
                return _labelFontStyle;
            }

            set
            {
                _labelFontStyle = value;
                MarkDirty("LabelFontStyle");
            }
        }
        #endregion
        #region LabelFontWeight Section

        /// <summary>
        /// Gets or sets the value of the LabelFontWeight
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("labelFontWeight")]
        public string LabelFontWeight
        {
            get
            {
                return _labelFontWeight;
            }

            set
            {
                _labelFontWeight = value;
                MarkDirty("LabelFontWeight");
            }
        }
        #endregion
        #region TextColor Section

        /// <summary>
        /// Gets or sets the value of the TextColor
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("textColor")]
        public String TextColor
        {
            get
            {
                return _textColor;
            }

            set
            {
                _textColor = value;
                MarkDirty("TextColor");
            }
        }
        #endregion
    }
}
