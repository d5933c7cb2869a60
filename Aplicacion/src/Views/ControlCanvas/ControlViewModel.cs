/*
 * Holds the bindable state of one item on a control canvas: its size, position, tab order,
 * parameter values and warehouse (almacen) figures. BuildNode wraps the model in a DesignerItem,
 * makes the model its DataContext and places it on the canvas. The model then keeps that item in
 * Node, and the Almacen, AlmacenStr and TabOrder setters read Node. SetDatosAlmacen turns an
 * AlmacenCantidadesDto into display properties; it is reached through the assign dialog
 * (AddAlmacenCommand) or refrescarAlmacen. Setters notify bindings through RaisePropertyChanged,
 * and the canvas hears of changes through AlamcenChanged and PositionChanged.
 */
using Aplicacion.Controls;
using Aplicacion.Views.ControlCanvas.Controls;
using Aplicacion.Views.ControlCanvas.Infrastructure;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Xml.Serialization;
using Aplicacion.ViewModel;
using BelteFen;
using System.Windows.Input;

namespace Aplicacion.Views.ControlCanvas
{
    //Levantamos un evento propio en el ControlViewModel que le avise al UCControlCanvas que el control ha cambiado el valor del almacen
    public delegate void AlmaceneChangedEventHandler(DesignerItem sender);

    //Levantamos un evento propio en el ControlViewModel que le avise al UCControlCanvas que el control ha cambiado su posición
    public delegate void PositionChangedEventHandler();

    /// <summary>
    /// XmlSerializer writes only public read-write properties, and those marked XmlIgnore are
    /// skipped. Layout and parameter settings (Id, Almacen, AlmacenStr, defaults, flags, size,
    /// position, type, path) persist. Live figures, brushes, Node, the commands and the getter-only
    /// properties do not.
    /// </summary>
    [Serializable]
    public class ControlViewModel : ViewModelBase
    {
        /// <summary>
        /// Created on the first read of AddAlmacenCommand; every later read returns the same
        /// instance.
        /// </summary>
        private RelayCommand _addAlmacenCommand;

        private RelayCommand _fichaArticuloCommand;

        /// <summary>
        /// Stays null until the first read of BorderColor, which fills it with a gray brush.
        /// </summary>
        private SolidColorBrush borderColor;
        /// <summary>
        /// Set only inside SetDatosAlmacen and only for a non-null DTO, so it keeps the last
        /// warehouse assigned.
        /// </summary>
        private AlmacenCantidadesDto almacenCantidad;
        private bool isDirty;
        private int id;
        private string almacen;
        private string almacenStr;
        private double valor;
        private SolidColorBrush colorAlmacen;
        private string name;
        private string lote;
        private string articuloDescripcion;
        private string articuloAgrupacionDescripcion;
        private string articuloAgrupacionCodigo;
        private string _ECO;
        private string articuloCodigo;
        private string capacidad;
        private decimal capacidadTotal;
        private decimal capacidadDisponible;
        private decimal stockActual;
        private string prompt;
        private string parameterMask;
        private ObservableCollection<object> defaultValues;
        private bool multiValue;
        private bool allowBlank;
        private bool nullable;
        private int tabOrder;
        private ObservableCollection<ValueViewModel> validValues;
        private Visibility iconoLoteVisible;
        private Visibility iconoVariedadVisible;
        private Visibility iconoDOVisible;
        private Visibility iconoAnyadaVisible;
        private Visibility iconoColorVisible;
        private Visibility iconoAgrupacionVisible;
        private bool isLabel;
        private bool isParameter;
        private bool promptUser;
        private int width;
        private int height;
        /// <summary>
        /// Nullable so that "never set" differs from false. The getter still reports false for
        /// null.
        /// </summary>
        private bool? hasArticulo;
        private bool? hasAlmacen;
        private bool isInDesign;
        /// <summary>
        /// Null means the item has no position yet; BuildNode then places it at 10.
        /// </summary>
        private int? leftPosition;
        private int? topPosition;
        private ControlViewModel linkedControl;
        private ControlTypeEnum controlType;
        private string path;

        /// <summary>
        /// Raised by the Almacen and AlmacenStr setters with Node.Control as sender, after
        /// PropertyChanged.
        /// </summary>
        public event AlmaceneChangedEventHandler AlamcenChanged;

        /// <summary>
        /// Raised by the Width, Height, LeftPosition and TopPosition setters, before their
        /// PropertyChanged notification.
        /// </summary>
        public event PositionChangedEventHandler PositionChanged; 

        /// <summary>
        /// Binds the warehouse-assign dialog (AddAlamacen) to the view through a lazily built
        /// RelayCommand.
        /// </summary>
        public ICommand AddAlmacenCommand
        {
            get
            {
                if (_addAlmacenCommand == null)
                {
                    _addAlmacenCommand = new RelayCommand(AddAlamacen);
                }

                return _addAlmacenCommand;
            }
        }

        /// <summary>
        /// Binds the article-sheet action (FichaArticulo) to the view, built the same lazy way as
        /// AddAlmacenCommand.
        /// </summary>
        public ICommand FichaArticuloCommand
        {
            get
            {
                if (_fichaArticuloCommand == null)
                {
                    _fichaArticuloCommand = new RelayCommand(FichaArticulo);
                }

                return _fichaArticuloCommand;
            }
        }

        [XmlIgnore]
        public SolidColorBrush BorderColor
        {
            // Has no equality check, so every assignment raises a notification even when the brush
            // is the same.
            get
            {
                if (borderColor == null)
                {
                    borderColor = new SolidColorBrush(Colors.Gray);
                }

                return borderColor;
            }
            set
            {
                borderColor = value;
                RaisePropertyChanged("BorderColor");
            }
        }

        /// <summary>
        /// Getter only, so bindings and XmlSerializer treat it as read-only.
        /// </summary>
        public AlmacenCantidadesDto AlmacenCantidad
        {
            get { return almacenCantidad; }
        }

        [XmlIgnore]
        public bool IsDirty
        {
            get { return isDirty; }
            set
            {
                // Equality guard: setting the current value again raises no notification. Most
                // setters below follow the same pattern.
                if (value == isDirty)
                    return;

                isDirty = value;
                RaisePropertyChanged("IsDirty");
            }
        }

        public int Id
        {
            get { return id; }
            set
            {
                if (value == id)
                    return;

                id = value;
                RaisePropertyChanged("Id");
            }
        }

        /// <summary>
        /// A stored warehouse code. SetDatosAlmacen assigns it together with AlmacenStr.
        /// </summary>
        public string Almacen
        {
            get { return almacen; }
            set
            {
                if (value == almacen)
                    return;

                almacen = value;
                RaisePropertyChanged("Almacen");

                // Node must already be set by BuildNode before this value changes while a handler
                // is attached, because the sender is read from Node.Control.
                if (AlamcenChanged != null)
                    AlamcenChanged(this.Node.Control);
            }
        }

        /// <summary>
        /// Code and description joined by " - ". This setter also raises AlamcenChanged, so one
        /// SetDatosAlmacen call can notify the canvas twice.
        /// </summary>
        public string AlmacenStr
        {
            get { return almacenStr; }
            set
            {
                if (value == almacenStr)
                    return;

                almacenStr = value;
                RaisePropertyChanged("AlmacenStr");

                if (AlamcenChanged != null)
                    AlamcenChanged(this.Node.Control);
            }
        }

        /// <summary>
        /// Occupancy percentage as a double, copied from Porcentaje_en_uso.
        /// </summary>
        [XmlIgnore]
        public double Valor
        {
            get { return valor; }
            set
            {
                if (value == valor)
                    return;

                valor = value;
                RaisePropertyChanged("Valor");
            }
        }

        [XmlIgnore]
        public SolidColorBrush ColorAlmacen
        {
            // Falls back to a gray brush until SetDatosAlmacen finds a lot colour.
            get
            {
                if (colorAlmacen == null)
                {
                    colorAlmacen = new SolidColorBrush(Colors.Gray);
                }

                return colorAlmacen;
            }
            set
            {
                if (value == colorAlmacen)
                    return;

                colorAlmacen = value;
                RaisePropertyChanged("ColorAlmacen");
            }
        }

        [XmlIgnore]
        public string Name
        {
            get { return name; }
            set
            {
                if (value == name)
                    return;

                name = value;
                RaisePropertyChanged("Name");
            }
        }

        [XmlIgnore]
        public string Lote
        {
            get { return lote; }
            set
            {
                if (value == lote)
                    return;

                lote = value;
                RaisePropertyChanged("Lote");
            }
        }

        [XmlIgnore]
        public string ArticuloDescripcion
        {
            get { return articuloDescripcion; }
            set
            {
                if (value == articuloDescripcion)
                    return;

                articuloDescripcion = value;
                RaisePropertyChanged("ArticuloDescripcion");
            }
        }

        [XmlIgnore]
        public string ArticuloAgrupacionDescripcion
        {
            get { return articuloAgrupacionDescripcion; }
            set
            {
                if (value == articuloAgrupacionDescripcion)
                    return;

                articuloAgrupacionDescripcion = value;
                RaisePropertyChanged("ArticuloAgrupacionDescripcion");
            }
        }

        [XmlIgnore]
        public string ArticuloAgrupacionCodigo
        {
            get { return articuloAgrupacionCodigo; }
            set
            {
                if (value == articuloAgrupacionCodigo)
                    return;

                articuloAgrupacionCodigo = value;
                RaisePropertyChanged("ArticuloAgrupacionCodigo");
            }
        }

        [XmlIgnore]
        public string ECO
        {
            get { return _ECO; }
            set
            {
                if (value == _ECO)
                    return;

                _ECO = value;
                RaisePropertyChanged("ECO");
            }
        }

        /// <summary>
        /// When filled from a single lot it carries a trailing " - " (for example "A12 - "), which
        /// FichaArticulo strips off before lookup.
        /// </summary>
        [XmlIgnore]
        public string ArticuloCodigo
        {
            get { return articuloCodigo; }
            set
            {
                if (value == articuloCodigo)
                    return;

                articuloCodigo = value;
                RaisePropertyChanged("ArticuloCodigo");
            }
        }

        /// <summary>
        /// Percentage text built from Porcentaje_en_uso, e.g. 42.5 becomes "42.5%" (the decimal
        /// separator follows the current culture).
        /// </summary>
        [XmlIgnore]
        public string Capacidad
        {
            get { return capacidad; }
            set
            {
                if (value == capacidad)
                    return;

                capacidad = value;
                RaisePropertyChanged("Capacidad");
            }
        }

        [XmlIgnore]
        public decimal CapacidadTotal
        {
            get { return capacidadTotal; }
            set
            {
                if (value == capacidadTotal)
                    return;

                capacidadTotal = value;
                RaisePropertyChanged("CapacidadTotal");
            }
        }

        [XmlIgnore]
        public decimal CapacidadDisponible
        {
            get { return capacidadDisponible; }
            set
            {
                if (value == capacidadDisponible)
                    return;

                capacidadDisponible = value;
                RaisePropertyChanged("CapacidadDisponible");
            }
        }

        [XmlIgnore]
        public decimal StockActual
        {
            get { return stockActual; }
            set
            {
                if (value == stockActual)
                    return;

                stockActual = value;
                RaisePropertyChanged("StockActual");
            }
        }

        /// <summary>
        /// Unlike most properties, a real change here sets IsDirty.
        /// </summary>
        [XmlIgnore]
        public string Prompt
        {
            get { return prompt; }
            set
            {
                if (value == prompt)
                    return;

                prompt = value;
                RaisePropertyChanged("Prompt");
                IsDirty = true;
            }
        }

        /// <summary>
        /// The parameter value lives in the first slot of DefaultValues; the getter gives null when
        /// the collection is null or empty.
        /// </summary>
        public object ParameterValue
        {
            get
            {
                if (DefaultValues == null)
                    return null;

                if (DefaultValues.Count == 0)
                    return null;

                return DefaultValues[0];
            }
            // No equality guard: every assignment raises three notifications and marks the model
            // dirty, even when the value is the same.
            set
            {
                if (DefaultValues == null)
                {
                    DefaultValues = new ObservableCollection<object>();
                }

                // An empty collection first gets the value added, then index 0 is assigned again.
                // For example, setting "Test" on a null collection leaves exactly one item,
                // "Test". Items after index 0 are never touched.
                if (DefaultValues.Count == 0)
                {
                    DefaultValues.Add(value);
                }

                DefaultValues[0] = value;
                RaisePropertyChanged("ParameterValue");
                RaisePropertyChanged("SelectedValue");
                RaisePropertyChanged("IsRequired");
                IsDirty = true;
            }
        }

        /// <summary>
        /// Read-only text form of ParameterValue. Types are matched exactly, so only string,
        /// DateTime, int, double and float go through ToString; any other type returns the fixed
        /// text below.
        /// </summary>
        public string ParameterValueString
        {
            get
            {
                if (ParameterValue == null)
                    return string.Empty;

                Type type = ParameterValue.GetType();

                if (type == typeof(string))
                    return ParameterValue.ToString();

                if (type == typeof(DateTime))
                    return ParameterValue.ToString();

                if (type == typeof(int))
                    return ParameterValue.ToString();

                if (type == typeof(double))
                    return ParameterValue.ToString();

                if (type == typeof(float))
                    return ParameterValue.ToString();

                return "todo";
            }
        }

        public string ParameterMask
        {
            get { return parameterMask; }
            set
            {
                if (value == parameterMask)
                    return;

                parameterMask = value;
                RaisePropertyChanged("ParameterMask");
            }
        }

        /// <summary>
        /// Replacing the collection also notifies ParameterValue, because that property reads the
        /// first item. Adding items to the existing collection does not raise these notifications.
        /// </summary>
        public ObservableCollection<object> DefaultValues
        {
            get { return defaultValues; }
            set
            {
                if (value == defaultValues)
                    return;

                defaultValues = value;
                RaisePropertyChanged("DefaultValues");
                RaisePropertyChanged("ParameterValue");
                RaisePropertyChanged("SelectedValue");
            }
        }

        public bool MultiValue
        {
            get { return multiValue; }
            set
            {
                if (value == multiValue)
                    return;

                multiValue = value;
                RaisePropertyChanged("MultiValue");
            }
        }

        /// <summary>
        /// IsRequired depends on this flag, so it is notified as well.
        /// </summary>
        public bool AllowBlank
        {
            get { return allowBlank; }
            set
            {
                if (value == allowBlank)
                    return;

                allowBlank = value;
                RaisePropertyChanged("AllowBlank");
                RaisePropertyChanged("IsRequired");
            }
        }

        /// <summary>
        /// Also feeds IsRequired, which is notified on change.
        /// </summary>
        public bool Nullable
        {
            get { return nullable; }
            set
            {
                if (value == nullable)
                    return;

                nullable = value;
                RaisePropertyChanged("Nullable");
                RaisePropertyChanged("IsRequired");
            }
        }

        public int TabOrder
        {
            get { return tabOrder; }
            set
            {
                if (value == tabOrder)
                    return;

                tabOrder = value;
                RaisePropertyChanged("TabOrder");

                // Pushes the new order onto the hosted WPF control when the node exists. The cast
                // is chosen by ControlType, so Content must be the matching control class; any
                // unlisted type is treated as a TextBoxControl.
                if (this.Node != null && this.Node.Content != null)
                {
                    switch (ControlType)
                    {
                        case ControlTypeEnum.TextBox:
                            (this.Node.Content as TextBoxControl).TabIndex = TabOrder;
                            break;
                        case ControlTypeEnum.NumericTextBox:
                            (this.Node.Content as NumericTextBoxControl).TabIndex = TabOrder;
                            break;
                        case ControlTypeEnum.CheckBox:
                            (this.Node.Content as CheckBoxControl).TabIndex = TabOrder;
                            break;
                        case ControlTypeEnum.DropDown:
                            (this.Node.Content as DropDownControl).TabIndex = TabOrder;
                            break;
                        case ControlTypeEnum.DateTimePicker:
                            (this.Node.Content as DateTimeControl).TabIndex = TabOrder;
                            break;
                        case ControlTypeEnum.Calendar:
                            (this.Node.Content as CalendarControl).TabIndex = TabOrder;
                            break;
                        case ControlTypeEnum.Label:
                            (this.Node.Content as LabelControl).TabIndex = TabOrder;
                            break;
                        case ControlTypeEnum.Almacen:
                            (this.Node.Content as AlmacenControl).TabIndex = TabOrder;
                            break;
                        default:
                            (this.Node.Content as TextBoxControl).TabIndex = TabOrder;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Required means "no value yet while blanks or nulls are disallowed". For example,
        /// AllowBlank true with Nullable false and a null value gives true. Any non-null value
        /// gives false whatever the flags say.
        /// </summary>
        public bool IsRequired
        {
            get
            {
                if (!AllowBlank && ParameterValue == null)
                    return true;

                if (!Nullable && ParameterValue == null)
                    return true;

                return false;
            }
        }

        public ObservableCollection<ValueViewModel> ValidValues
        {
            get { return validValues; }
            set
            {
                if (value == validValues)
                    return;

                validValues = value;
                RaisePropertyChanged("ValidValues");
            }
        }

        /// <summary>
        /// The six icon visibilities have no equality guard and always notify. The constructor sets
        /// them all to Hidden.
        /// </summary>
        [XmlIgnore]
        public Visibility IconoLoteVisible
        {
            get { return iconoLoteVisible; }
            set
            {
                iconoLoteVisible = value;
                RaisePropertyChanged("IconoLoteVisible");
            }
        }

        [XmlIgnore]
        public Visibility IconoVariedadVisible
        {
            get { return iconoVariedadVisible; }
            set
            {
                iconoVariedadVisible = value;
                RaisePropertyChanged("IconoVariedadVisible");
            }
        }

        [XmlIgnore]
        public Visibility IconoDOVisible
        {
            get { return iconoDOVisible; }
            set
            {
                iconoDOVisible = value;
                RaisePropertyChanged("IconoDOVisible");
            }
        }

        [XmlIgnore]
        public Visibility IconoAnyadaVisible
        {
            get { return iconoAnyadaVisible; }
            set
            {
                iconoAnyadaVisible = value;
                RaisePropertyChanged("IconoAnyadaVisible");
            }
        }

        [XmlIgnore]
        public Visibility IconoColorVisible
        {
            get { return iconoColorVisible; }
            set
            {
                iconoColorVisible = value;
                RaisePropertyChanged("IconoColorVisible");
            }
        }

        [XmlIgnore]
        public Visibility IconoAgrupacionVisible
        {
            get { return iconoAgrupacionVisible; }
            set
            {
                iconoAgrupacionVisible = value;
                RaisePropertyChanged("IconoAgrupacionVisible");
            }
        }

        public bool IsLabel
        {
            get { return isLabel; }
            set
            {
                if (value == isLabel)
                    return;

                isLabel = value;
                RaisePropertyChanged("IsLabel");
            }
        }

        public bool IsParameter
        {
            get { return isParameter; }
            set
            {
                if (value == isParameter)
                    return;

                isParameter = value;
                RaisePropertyChanged("IsParameter");
            }
        }

        public bool PromptUser
        {
            get { return promptUser; }
            set
            {
                if (value == promptUser)
                    return;

                promptUser = value;
                RaisePropertyChanged("PromptUser");
                IsDirty = true;
            }
        }

        /// <summary>
        /// Width and Height are copied onto Node only in BuildNode. Later changes reach the canvas
        /// through PositionChanged and bindings.
        /// </summary>
        public int Width
        {
            get { return width; }
            set
            {
                if (value == width)
                    return;

                width = value;
                PositionChanged?.Invoke();
                RaisePropertyChanged("Width");
            }
        }

        public int Height
        {
            get { return height; }
            set
            {
                if (value == height)
                    return;

                height = value;
                PositionChanged?.Invoke();
                RaisePropertyChanged("Height");
            }
        }

        /// <summary>
        /// Comparing a bool with the nullable field means the first assignment of false after null
        /// still counts as a change and notifies.
        /// </summary>
        public bool HasArticulo
        {
            get { return hasArticulo.GetValueOrDefault(); }
            set
            {
                if (value == hasArticulo)
                    return;

                hasArticulo = value;
                RaisePropertyChanged("HasArticulo");
            }
        }

        public bool HasAlmacen
        {
            get { return hasAlmacen.GetValueOrDefault(); }
            set
            {
                if (value == hasAlmacen)
                    return;

                hasAlmacen = value;
                RaisePropertyChanged("HasAlmacen");
            }
        }

        /// <summary>
        /// A real change marks the model dirty. BuildNode sets this flag and then clears IsDirty
        /// afterwards.
        /// </summary>
        public bool IsInDesign
        {
            get { return isInDesign; }
            set
            {
                if (value == isInDesign)
                    return;

                isInDesign = value;
                RaisePropertyChanged("IsInDesign");
                IsDirty = true;
            }
        }

        /// <summary>
        /// Together with TopPosition, read by BuildNode for Canvas.SetLeft/SetTop; null is replaced
        /// by 10 there.
        /// </summary>
        public int? LeftPosition
        {
            get { return leftPosition; }
            set
            {
                if (value == leftPosition)
                    return;

                leftPosition = value;
                PositionChanged?.Invoke();
                RaisePropertyChanged("LeftPosition");
            }
        }

        public int? TopPosition
        {
            get { return topPosition; }
            set
            {
                if (value == topPosition)
                    return;

                topPosition = value;
                PositionChanged?.Invoke();
                RaisePropertyChanged("TopPosition");
            }
        }

        /// <summary>
        /// Not excluded from XML, so a linked model is written as a nested element.
        /// </summary>
        public ControlViewModel LinkedControl
        {
            get { return linkedControl; }
            set
            {
                if (value == linkedControl)
                    return;

                linkedControl = value;
                RaisePropertyChanged("LinkedControl");
            }
        }

        /// <summary>
        /// Decides which control class BuildNode creates (Almacen gets an AlmacenControl) and which
        /// cast TabOrder uses.
        /// </summary>
        public ControlTypeEnum ControlType
        {
            get { return controlType; }
            set
            {
                if (value == controlType)
                    return;

                controlType = value;
                RaisePropertyChanged("ControlType");
            }
        }

        public string Path
        {
            get { return path; }
            set
            {
                if (value == path)
                    return;

                path = value;
                RaisePropertyChanged("Path");
            }
        }

        /// <summary>
        /// A null list leaves the current defaults untouched. Otherwise a new collection is
        /// assigned and then filled, so the items arrive as strings.
        /// </summary>
        public void SetDefaultParameters(List<string> defaultValuesList)
        {
            if (defaultValuesList == null)
                return;

            DefaultValues = new ObservableCollection<object>();
            foreach (string value in defaultValuesList)
            {
                DefaultValues.Add(value);
            }
        }

        /// <summary>
        /// Array form: null is ignored, anything else is copied into a List and handed to the list
        /// overload.
        /// </summary>
        public void SetDefaultParameters(string[] defaultValuesList)
        {
            if (defaultValuesList == null)
                return;

            SetDefaultParameters(new List<string>(defaultValuesList));
        }

        /// <summary>
        /// Set by BuildNode and read by the Almacen, AlmacenStr and TabOrder setters.
        /// </summary>
        [XmlIgnore]
        public DesignerItem Node { get; set; }

        [XmlIgnore]
        public ViewModelBase ParentViewModel { get; set; }


        /// <summary>
        /// Visibility.Visible is the enum's default value, so without these assignments every icon
        /// would start visible.
        /// </summary>
        public ControlViewModel()
        {
            this.IconoLoteVisible = System.Windows.Visibility.Hidden;
            this.IconoVariedadVisible = System.Windows.Visibility.Hidden;
            this.IconoDOVisible = System.Windows.Visibility.Hidden;
            this.IconoAnyadaVisible = System.Windows.Visibility.Hidden;
            this.IconoColorVisible = System.Windows.Visibility.Hidden;
            this.IconoAgrupacionVisible = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Builds the canvas item for this model; call it before any code relies on Node. The steps
        /// run in order: create the wrapper, content, sizing, position, then clear the dirty flag.
        /// </summary>
        public DesignerItem BuildNode(bool isInDesignMode)
        {
            this.Node = new DesignerItem(this);

            // Setting this can mark the model dirty; the flag is cleared at the end of the method.
            this.IsInDesign = isInDesignMode;

            //Crear controles aquí para los que no hereden de Control
            if (ControlType == ControlTypeEnum.Almacen)
            {
                // Only the Almacen type gets content here; for other types Node.Content is left as
                // DesignerItem sets it.
                this.Node.Content = new AlmacenControl();
                (this.Node.Content as AlmacenControl).IsHitTestVisible = true;
                (this.Node.Content as AlmacenControl).IsTabStop = false;
                this.Node.Width = 75;
                this.Node.Height = 100;
                (this.Node.Content as AlmacenControl).TabIndex = this.TabOrder;
            }

            // Makes bindings inside the DesignerItem resolve against this model.
            this.Node.DataContext = this;
            this.Node.IsTabStop = false;

            this.Node.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Stretch;
            this.Node.VerticalContentAlignment = System.Windows.VerticalAlignment.Stretch;

            // Copies the model's integer size; an unset Width or Height gives 0.
            this.Node.Width = this.Width;
            this.Node.Height = this.Height;

            // Defaulting goes through the setters, so PositionChanged fires for items that had no
            // saved position.
            if (!this.LeftPosition.HasValue)
            {
                this.LeftPosition = 10;
            }

            if (!this.TopPosition.HasValue)
            {
                this.TopPosition = 10;
            }

            // Both casts are safe at this point because both positions were given a value just
            // above.
            System.Windows.Controls.Canvas.SetLeft(this.Node, (double)this.LeftPosition);
            System.Windows.Controls.Canvas.SetTop(this.Node, (double)this.TopPosition);
            // A fixed z-order, the same for every item this method builds.
            System.Windows.Controls.Panel.SetZIndex(this.Node, 100);

            // Building is not an edit, so any dirty flag raised during setup is dropped.
            this.IsDirty = false;

            return this.Node;
        }

        /// <summary>
        /// Public entry that reapplies fresh warehouse figures through the same path the assign
        /// dialog uses.
        /// </summary>
        public void refrescarAlmacen(AlmacenCantidadesDto almacenAsignado)
        {
            this.SetDatosAlmacen(almacenAsignado);
        }

        /// <summary>
        /// The centre comes from the per-PC setting when that is not empty and is converted with
        /// ToInt; otherwise the dialog gets null.
        /// </summary>
        private void AddAlamacen()
        {
            int? CentroSeleccionado = null;
            if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Centro))
                CentroSeleccionado = OAS.ParametrosGeneralesPorPC.Centro.ToInt();

            UCAlmacenAsignar uc = new UCAlmacenAsignar(CentroSeleccionado);
            // Modal: the selection is read only after the dialog closes. If nothing was chosen,
            // the result is null and SetDatosAlmacen only clears HasAlmacen.
            uc.ShowDialog();

            AlmacenCantidadesDto almacenAsignado = uc.AlmacenCantidadesSelected;
            SetDatosAlmacen(almacenAsignado);
        }

        /// <summary>
        /// Opens the article editor in a new tab for the current article code. An empty code
        /// returns at once.
        /// </summary>
        private void FichaArticulo()
        {
            if (this.ArticuloCodigo == string.Empty)
                return;

            ctlArticulos ctlAdmArticulos = new ctlArticulos(TipoArticuloSeccion.Todos);
            string codigo = this.ArticuloCodigo;
            // Removes the " - " suffix that SetDatosAlmacen appends, e.g. "A12 - " becomes "A12".
            if (codigo != null && codigo.EndsWith(" - "))
                codigo = codigo.Substring(0, codigo.Length - " - ".Length);
            ctlAdmArticulos.EditarPorCodigo(codigo);
            // The editor is added as a tab titled by MenuName and focused, under the "Articulos"
            // group.
            OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(ctlAdmArticulos), ctlAdmArticulos, "Articulos", false);
        }

        /// <summary>
        /// Copies one warehouse snapshot into the display properties. HasAlmacen is cleared first,
        /// so a null DTO leaves it false while the older field values remain.
        /// </summary>
        private void SetDatosAlmacen(AlmacenCantidadesDto almacenAsignado)
        {
            HasAlmacen = false;
            if (almacenAsignado == null)
                return;

            this.almacenCantidad = almacenAsignado;
            this.Almacen = almacenAsignado.Almacen_codigo;
            this.AlmacenStr = almacenAsignado.Almacen_codigo + " - " + almacenAsignado.Almacen_descripcion;
            // Valor and Capacidad both come from the same percentage, once as a number and once as
            // text.
            this.Valor = (double)almacenAsignado.Porcentaje_en_uso;

            this.CapacidadTotal = almacenAsignado.Capacidad;
            this.Capacidad = string.Format("{0}%", almacenAsignado.Porcentaje_en_uso);

            this.StockActual = almacenAsignado.Capacidad_total_en_uso;

            // Free capacity is total minus the amount in use, e.g. 1000 − 750 = 250.
            this.CapacidadDisponible = almacenAsignado.Capacidad - almacenAsignado.Capacidad_total_en_uso;

            this.Name = almacenAsignado.Almacen_descripcion;
            this.ECO = almacenAsignado.ECO;
            this.HasAlmacen = true;

            // Lots are grouped by article code. Several lots of one article count as a single
            // article and fall to the branch below, which shows the first lot; only two or more
            // distinct codes give the "multiple" texts.
            if (almacenAsignado.ListLotes.GroupBy(x => x.Articulo_codigo).Count() > 1)
            {
                ArticuloDescripcion = "Múltiples artículos";
                Lote = "Múltiples lotes";
                ArticuloCodigo = string.Empty;
                HasArticulo = false;
            }
            else
            {
                // Ordering is not applied here, so the lot shown is the first one in ListLotes.
                var lote = almacenAsignado.ListLotes.FirstOrDefault();
                if (lote != null)
                {
                    Lote = lote.Lote;
                    ArticuloDescripcion = lote.Articulo_descripcion;
                    ArticuloAgrupacionDescripcion = lote.Articulo_agrupacion_descripcion;
                    // Both codes get the " - " suffix so they can be shown before a description.
                    ArticuloAgrupacionCodigo = lote.Articulo_agrupacion_codigo + " - ";
                    ArticuloCodigo = lote.Articulo_codigo + " - ";
                    HasArticulo = true;
                }
                else
                {
                    // No lots: placeholder texts are shown and the article flag is cleared.
                    Lote = "No hay lotes";
                    ArticuloDescripcion = "No hay artículos";
                    ArticuloAgrupacionDescripcion = string.Empty;
                    ArticuloAgrupacionCodigo = string.Empty;
                    ArticuloCodigo = string.Empty;
                    HasArticulo = false;
                }
            }

            // The lot with the largest Capacidad_en_uso decides the colour. If no lot qualifies or
            // its colour is empty, ColorAlmacen keeps its previous brush.
            var lotePrincipal = almacenAsignado.ListLotes.OrderByDescending(x => x.Capacidad_en_uso).FirstOrDefault();
            if (lotePrincipal != null)
            {
                var color = lotePrincipal.Color_referencia;
                if (!string.IsNullOrEmpty(color))
                {
                    // BrushConverter accepts colour names or hex strings such as "#FF0000". Text
                    // it cannot parse throws, and a result that is not a SolidColorBrush gives
                    // null.
                    ColorAlmacen = (new System.Windows.Media.BrushConverter().ConvertFromString(color) as SolidColorBrush);
                    Console.WriteLine(color.ToString());
                }
            }
        }

        /// <summary>
        /// Name and Path separated by one space; a null part simply prints as empty.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1}", Name, Path);
        }
    }

    /// <summary>
    /// Subclass that fills in a fixed sample of values through the normal setters.
    /// </summary>
    public class ControlViewModelDemo : ControlViewModel
    {
        public ControlViewModelDemo()
        {
            Id = 1;
            Width = 100;
            Name = "Customer ID:";
            // Prompt, ParameterValue and IsInDesign go through setters that mark the instance
            // dirty, so it starts with IsDirty true.
            Prompt = "This is the prompt";
            ParameterValue = "Test";
            ControlType = ControlTypeEnum.DropDown;
            AllowBlank = false;
            IsInDesign= true;
            MultiValue = true;
            Nullable = false;
        }
    }
}
