using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A style of a control or of one of its parts. Besides what the page sets, it carries the
	/// class name its control gives it by default (not persisted: the control gives it again on
	/// every request) and the control a designer is told about when it is reset.
	/// </summary>
	public class Style : System.Web.UI.WebControls.Style
	{
		#region Private Members

		private string defaultClassName = string.Empty;
		private object designerOwner;
		private string designerPropertyName;

		#endregion Private Members

		#region Constructors

		public Style()
		{
		}

		/// <summary>
		/// With trackViewState, what is set from now on is saved with the owner's view state.
		/// </summary>
		public Style(bool trackViewState)
		{
			if (trackViewState)
				((IStateManager)this).TrackViewState();
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// The class name the control gives this style (the control's prefix and the style's id,
		/// or an app-styling role); written before CssClass.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string DefaultClassName
		{
			get { return this.defaultClassName; }
			set { this.defaultClassName = value == null ? string.Empty : value; }
		}

		/// <summary>
		/// The class names to render: the default class name followed by CssClass.
		/// </summary>
		internal string ClassNames
		{
			get
			{
				string css = this.CssClass;
				if (this.defaultClassName.Length == 0)
					return css;
				return css.Length == 0 ? this.defaultClassName : this.defaultClassName + " " + css;
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Whether nothing was set on this style.
		/// </summary>
		public new bool IsEmpty()
		{
			return base.IsEmpty;
		}

		/// <summary>
		/// Whether the style holds anything set (a null style holds nothing).
		/// </summary>
		public static bool HasData(Style style)
		{
			return HasData(style, true);
		}

		/// <summary>
		/// Whether the style holds anything set; without includeSize its Width and Height are not
		/// counted.
		/// </summary>
		public static bool HasData(Style style, bool includeSize)
		{
			if (style == null || style.IsEmpty())
				return false;
			if (includeSize)
				return true;
			Style rest = new Style();
			rest.CopyFrom(style);
			rest.Width = Unit.Empty;
			rest.Height = Unit.Empty;
			return !rest.IsEmpty();
		}

		/// <summary>
		/// Clears what was set; without all the Width and Height stay.
		/// </summary>
		public void Reset(bool all)
		{
			Unit width = this.Width;
			Unit height = this.Height;
			this.Reset();
			if (!all)
			{
				if (!width.IsEmpty)
					this.Width = width;
				if (!height.IsEmpty)
					this.Height = height;
			}
			if (this.designerOwner != null)
				UpdateDesigner(this.designerOwner, this.designerPropertyName);
		}

		/// <summary>
		/// Takes the settings of another style: all of them with overwrite, else only those this
		/// style has not set.
		/// </summary>
		public void Merge(System.Web.UI.WebControls.Style style, bool overwrite)
		{
			if (style == null)
				return;
			if (overwrite)
				this.CopyFrom(style);
			else
				this.MergeWith(style);
		}

		/// <summary>
		/// Names the control and property a designer is told about when this style is reset.
		/// </summary>
		public void SetDesignerOwner(object owner, string propertyName)
		{
			this.designerOwner = owner;
			this.designerPropertyName = propertyName;
		}

		/// <summary>
		/// Tells the designer of the owner, when there is one, that the named property changed.
		/// </summary>
		public static void UpdateDesigner(object owner, string propertyName)
		{
			IComponent component = owner as IComponent;
			if (component == null || component.Site == null || !component.Site.DesignMode)
				return;
			IComponentChangeService changes = (IComponentChangeService)component.Site.GetService(typeof(IComponentChangeService));
			if (changes != null)
				changes.OnComponentChanged(component, TypeDescriptor.GetProperties(component)[propertyName], null, null);
		}

		/// <summary>
		/// The CSS text of what was set on this style (colours, font, border, size), "" when none.
		/// </summary>
		internal string GetCssText()
		{
			return this.GetStyleAttributes(null).Value ?? string.Empty;
		}

		#endregion Methods
	}
}
