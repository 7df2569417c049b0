using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Web.AppStyling.CSS;
using Infragistics.WebUI.Shared.AppStyling;

namespace Infragistics.Web.AppStyling
{
	#region CssStyleEditorSegmentBase

	/// <summary>
	/// One segment (chunk) of the CSS style editor: a panel of editors for one group of a style's
	/// properties, titled with its DefaultText. Setting StyleObject clears the editors and fills
	/// them from the style; a segment that changes the style raises RolePropertyChanged.
	/// </summary>
	internal class CssStyleEditorSegmentBase : AppStylerDialogDependentControlBase
	{
		/// <summary>
		/// The height of the title drawn at the top of the segment.
		/// </summary>
		internal const int TitleHeight = 18;

		private CssStyleObject styleObject;
		private RoleNode roleNode;
		private string actualLocation;

		public CssStyleEditorSegmentBase()
		{
			this.SetStyle( ControlStyles.ResizeRedraw, true );
		}

		#region Properties

		/// <summary>
		/// The style the segment edits; setting it shows its values.
		/// </summary>
		internal CssStyleObject StyleObject
		{
			get { return this.styleObject; }
			set
			{
				this.styleObject = value;
				this.ResetUI();
				this.PopulateUI();
			}
		}

		/// <summary>
		/// The role whose style the segment edits.
		/// </summary>
		internal RoleNode RoleNode
		{
			get { return this.roleNode; }
			set { this.roleNode = value; }
		}

		/// <summary>
		/// The folder of the style set being edited (its images are in its images folder).
		/// </summary>
		internal string ActualLocation
		{
			get { return this.actualLocation; }
			set { this.actualLocation = value; }
		}

		/// <summary>
		/// True when the role is one of the grid's active-cell border roles, which style only
		/// some sides of the border.
		/// </summary>
		internal bool GridActiveBorder
		{
			get
			{
				return this.roleNode != null
					&& this.roleNode.Parent != null
					&& this.roleNode.Parent.Name == StyleInfoNames.Grid
					&& this.roleNode.Name.StartsWith( "ActiveBorder", StringComparison.OrdinalIgnoreCase );
			}
		}

		/// <summary>
		/// The segment's title.
		/// </summary>
		protected virtual string DefaultText
		{
			get { return string.Empty; }
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Clears the editors.
		/// </summary>
		protected virtual void ResetUI()
		{
		}

		/// <summary>
		/// Shows the values of StyleObject in the editors.
		/// </summary>
		protected virtual void PopulateUI()
		{
		}

		internal override void LocalizeStrings()
		{
			base.LocalizeStrings();
			this.Text = this.DefaultText;
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );

			string title = this.DefaultText;
			using ( Font font = new Font( this.Font, System.Drawing.FontStyle.Bold ) )
				TextRenderer.DrawText( e.Graphics, title, font, new Rectangle( 2, 1, this.Width - 4, TitleHeight - 2 ), this.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter );
			e.Graphics.DrawLine( SystemPens.ControlDark, 2, TitleHeight - 1, this.Width - 3, TitleHeight - 1 );
		}

		#endregion // Methods

		#region RolePropertyChanged

		internal event RolePropertyChangedEventHandler RolePropertyChanged;

		/// <summary>
		/// Raises RolePropertyChanged: the segment changed its style.
		/// </summary>
		protected virtual void OnRolePropertyChanged( object target, string propertyName )
		{
			if ( this.RolePropertyChanged != null )
				this.RolePropertyChanged( this, new RolePropertyChangedEventArgs( target, propertyName ) );
		}

		#endregion // RolePropertyChanged
	}

	#endregion // CssStyleEditorSegmentBase
}
