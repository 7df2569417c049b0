using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Globalization;
using System.Web.UI.WebControls;

using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
    /// <summary>
    /// Represents a pane of the WebSplitter control. 
    /// </summary>
    public class SplitterPane : ContentPane
    {
        /// <summary>
        /// This is sent as the client-only "size" property only when it is non-empty. An empty
        /// string sends nothing.
        /// </summary>
        internal string InitialSize = string.Empty;
        /// <summary>
        /// This is sent as the client-only "margin" property only when it is greater than zero.
        /// Zero or a negative value sends nothing.
        /// </summary>
        internal int MarginFlag = 0;

        /// <summary>
        /// Gets or sets the visibility of the pane. Hidden from the designer.
        /// </summary>         
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override bool Visible
        {
            get
            {                
                // Behaviour is unchanged from the base. The attributes only hide the property from
                // the designer and the editor.
                return base.Visible;
            }
            set
            {                 
                base.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the cascading style sheet (CSS) class rendered by the splitter pane.
        /// </summary>        
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_SplitterPane_P_CssClass")]
        [DefaultValue("")]
        public string CssClass
        {
            get
            {
                return base.CssClass;
            }
            set
            {
                base.CssClass = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether splitter pane will be collapsed or expanded on page loading.
        /// </summary>        
        [NotifyParentProperty(true)]
        [DefaultValue(false)]
        [LocalizedDescription("LD_SplitterPane_P_Collapsed")]
        public bool Collapsed
        {
            get
            {
                // Slots 5 to 10 hold this class's values. PropCount must stay one above the
                // highest slot used.
                return GetValue<bool>(5, false);
            }
            set
            {
                SetValue(5, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the direction in which the pane will be collapsed or expanded.
        /// </summary>
        [LocalizedDescription("LD_SplitterPane_P_CollapsedDirection")]
        [NotifyParentProperty(true)]
        [DefaultValue(CollapseDirection.None)]
        public CollapseDirection CollapsedDirection
        {
            get
            {
                // The value is stored as the enum but read back as int and cast. The fallback 0
                // applies when nothing is stored.
                return (CollapseDirection) GetValue<int>(6, 0);
            }
            set
            {
                SetValue(6, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether adjacent splitter pane will be able to resize this pane or not.
        /// </summary>        
        [DefaultValue(false)]
        [LocalizedDescription("LD_SplitterPane_P_Locked")]
        [NotifyParentProperty(true)]
        public bool Locked
        {
            get
            {
                return GetValue<bool>(7, false);
            }
            set
            {
                SetValue(7, value);
            }
        }

        /// <summary>
        /// Gets or sets maximum size of the pane in absolute or percentage values.
        /// </summary>        
        [LocalizedDescription("LD_SplitterPane_P_MaxSize")]
        [DefaultValue(typeof(Unit), "")]
        [NotifyParentProperty(true)]
        public Unit MaxSize
        {
            get
            {
                // The value is read back from the string the setter stores. For example,
                // Unit.Pixel(200) is kept as "200px" and Unit.Percentage(12.5) as "12.5%". The
                // invariant culture keeps the dot even where the current culture uses a decimal
                // comma.
                return GetValue<Unit>(8, Unit.Empty, false);
            }
            set
            {
                // checking if property value is empty string
                if (!value.IsEmpty)
                {
                    // checking if value is incorrect
                    if (value.Value < 0)
                    {
                        // Zero passes and only values below zero throw. The checks run only for
                        // non-empty units, so Unit.Empty is stored as an empty string.
                        throw new ArgumentException("SplitterPane.MaxSize property can not be set to negative value");
                    }

                    // checking if unit type is different from possible two
                    if (!value.Type.Equals(UnitType.Pixel) && !value.Type.Equals(UnitType.Percentage))
                    {
                        // Units such as em or point are rejected. Pixel and percentage are the
                        // only types stored.
                        throw new ArgumentException("SplitterPane.MaxSize property can not be set only to UnitType Pixel or Percentage");
                    }
                }

                // converting absolute or percentage value of unit to string
                SetValue(
                    8, 
                    value.IsEmpty ? string.Empty : value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Gets or sets minimum size of the pane in absolute or percentage values.
        /// </summary>        
        [DefaultValue(typeof(Unit), "10px")]
        [LocalizedDescription("LD_SplitterPane_P_MinSize")]
        [NotifyParentProperty(true)]
        public Unit MinSize
        {
            get
            {
                // The fallback of 10 px matches the DefaultValue attribute of "10px", so change
                // both together.
                return GetValue<Unit>(9, Unit.Pixel(10), false);
            }
            set
            {
                // checking if property value is empty string
                if (!value.IsEmpty)
                {
                    // checking if value is incorrect
                    if (value.Value < 0)
                    {
                        throw new ArgumentException("SplitterPane.MinSize property can not be set to negative value");
                    }
                    // checking if unit type is different from possible two
                    if (!value.Type.Equals(UnitType.Pixel) && !value.Type.Equals(UnitType.Percentage))
                    {
                        throw new ArgumentException("SplitterPane.MinSize property can not be set only to UnitType Pixel or Percentage");
                    }
                }

                // converting absolute or percentage value of unit to string 
                SetValue(
                    9,
                    value.IsEmpty ? string.Empty : value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Gets or sets the current size of the pane in absolute or percentage values.
        /// </summary>
        [LocalizedDescription("LD_SplitterPane_P_Size")]
        [NotifyParentProperty(true)]
        [DefaultValue(typeof(Unit), "")]
        public Unit Size
        {
            get
            {
                // Size, MinSize and MaxSize are each validated on their own. Nothing here compares
                // them with one another.
                return GetValue<Unit>(10, Unit.Empty, false);
            }
            set
            {
                // checking if property value is empty string
                if (!value.IsEmpty)
                {
                    // checking if value is incorrect
                    if (value.Value < 0)
                    {
                        throw new ArgumentException("SplitterPane.Size property can not be set to negative value");
                    }
                    // checking if unit type is different from possible two
                    if (!value.Type.Equals(UnitType.Pixel) && !value.Type.Equals(UnitType.Percentage))
                    {
                        throw new ArgumentException("SplitterPane.Size property can not be set only to UnitType Pixel or Percentage");
                    }
                }
                
                // converting absolute or percentage value of unit to string 
                SetValue(
                    10,
                    value.IsEmpty ? string.Empty : value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Number of properties of a Pane of a WebSplitter control.        
        /// </summary>
        protected override int PropCount
        {
            get
            {
                // This is one above the highest slot used, 10. A new property would take slot 11
                // and raise this to 12.
                return 11;
            }
        }

        /// <summary>
        /// Saving client properties
        /// </summary>        
        protected override void SaveClientProperties()
        {
            if (InitialSize.Length > 0)
            {
                WriteClientOnlyProperty("size", this.InitialSize);
            }

            if (this.MarginFlag > 0)
            {
                WriteClientOnlyProperty("margin", this.MarginFlag);
            }
            base.SaveClientProperties();
        }
    }

    /// <summary>
    /// Represents a collection of panes of the WebSplitter control. 
    /// </summary>
    public class SplitterPaneCollection : LayoutPaneCollection
    {
        #region Properties

        internal WebSplitter WebSplitter
        {
            get
            {
                // This is null when the owning control is not a WebSplitter, because of the as
                // cast.
                return (ControlMain as WebSplitter);
            }
        }

        #endregion //Properties

        #region Methods

        #region Public Methods

        /// <summary>
        /// Creates a new SplitterPane and adds it to the end of the collection.
        /// </summary>
        public SplitterPane Add()
        {
            // This throws InvalidCastException if CreateLayoutPane returns anything other than a
            // SplitterPane.
            SplitterPane pane = (SplitterPane)CreateLayoutPane();

            this.Add(pane);
            return pane;
        }

        /// <summary>
        /// Adds new pane to the end of the collection.
        /// </summary>
        public void Add(SplitterPane pane)
        {
            InternalAdd(pane);
        }

        /// <summary>
        /// Inserts new pane in the collection at the specified index.
        /// </summary>
        public void Insert(int index, SplitterPane pane)
        {
            InternalInsert(index, pane);
        }

        /// <summary>
        /// Removes pane from the collection.
        /// </summary>
        public void Remove(SplitterPane pane)
        {
            base.Remove(pane);
        }

        /// <summary>
        /// Returns the index of pane in the collection.
        /// </summary>
        public int IndexOf(SplitterPane pane)
        {
            return base.IndexOf(pane);
        }

        /// <summary>
        /// Determines whether the collection contains specific pane.
        /// </summary>
        public bool Contains(SplitterPane pane)
        {
            return base.Contains(pane);
        }

        #endregion //Public Methods

        #endregion //Methods

        #region New Indexer

        /// <summary>
        /// Returns the pane at the specified index. Read/write.
        /// </summary>
        public new SplitterPane this[int index]
        {
            get
            {
                // This throws InvalidCastException when the item at index is not a SplitterPane.
                return (SplitterPane)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
        #endregion //New Indexer

    }
}
