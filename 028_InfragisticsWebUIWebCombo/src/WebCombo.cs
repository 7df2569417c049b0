using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using Infragistics.WebUI.UltraWebGrid;

namespace Infragistics.WebUI.WebCombo
{
	/// <summary>
	/// Holds the names this design code uses to locate its localized resources.
	/// </summary>
	internal class AssemblyRef 
	{
		
		/// <summary>
		/// The name of the neccesary resource file for this design code.
		/// </summary>
		public const string AssemblyFileName = "Infragistics.WebUI.WebCombo.v11.1";

		/// <summary>
		/// The base name of the resource file for this design code. This used to extract data out of the the 
		/// resource file.
		/// </summary>
		public const string BaseResourceName = "Infragistics.WebUI.WebCombo.Design.Strings";

	}

	/// <summary>
	/// Drop-down editor that lets the user pick the key of one of the columns
	/// of a WebCombo control at design time.
	/// </summary>
	public class ColumnsListEditor : UITypeEditor
	{
		/// <summary>
		/// Set on every EditValue call and read by ValueChanged, so the list box handler always
		/// acts on the property being edited now.
		/// </summary>
		private System.Windows.Forms.Design.IWindowsFormsEditorService edSvc;
		/// <summary>
		/// One list box is reused across edits; EditValue clears it before each fill.
		/// </summary>
		private System.Windows.Forms.ListBox list = new System.Windows.Forms.ListBox();
		private WebCombo webCombo;
		private System.ComponentModel.PropertyDescriptor pd;

		public ColumnsListEditor( )
		{
			list.BorderStyle = System.Windows.Forms.BorderStyle.None;
			list.SelectedValueChanged += new EventHandler( this.ValueChanged );
		}

		public override object EditValue( System.ComponentModel.ITypeDescriptorContext context, 
			System.IServiceProvider provider, 
			object value )
		{
			// Only a WebCombo instance with a property descriptor and a service provider can be
			// edited; otherwise the value comes back unchanged.
			if ( null != context && null != context.Instance && null != context.PropertyDescriptor
				&& null != provider && context.Instance is WebCombo )
			{
				webCombo = (WebCombo)context.Instance;
				pd = context.PropertyDescriptor;

				edSvc = (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));

				if ( null != edSvc )
				{
					// Cleared before filling, since the list box is shared and would otherwise
					// keep keys from the previous edit.
					list.Items.Clear();

					this.FillDropDownList( list );

					// Blocks until the drop-down closes; the new value is written by ValueChanged
					// through the descriptor, not returned.
					edSvc.DropDownControl( list );
				}
			}

			return value;
		}

		/// <summary>
		/// Lists only columns with a non-empty key and preselects the one matching the current
		/// property value.
		/// </summary>
		private void FillDropDownList( System.Windows.Forms.ListBox list )
		{
			UltraWebGrid.UltraWebGrid grid = DesignerProxy.WebCombo.GetGrid( webCombo );
			for( int i = 0; i < grid.Columns.Count; i++ )
			{
				if ( null != grid.Columns[i].Key && grid.Columns[i].Key.Length > 0 )
				{
					int index = list.Items.Add( grid.Columns[i].Key );

					if ( (string)this.pd.GetValue ( this.webCombo ) == grid.Columns[i].Key )
					{
						// Setting SelectedIndex here raises SelectedValueChanged, which writes the
						// property back and closes the drop-down early when the current key is
						// found.
						list.SelectedIndex = index;
					}
				}
			}
		}

		public override UITypeEditorEditStyle GetEditStyle( System.ComponentModel.ITypeDescriptorContext context )
		{
			if ( null != context && null != context.Instance )
				return UITypeEditorEditStyle.DropDown;

			return base.GetEditStyle( context );
		}

		public override bool GetPaintValueSupported( System.ComponentModel.ITypeDescriptorContext context )
		{
			return false;
		}

		/// <summary>
		/// Picking an item writes its key to the property and closes the drop-down at once.
		/// </summary>
		private void ValueChanged( object sender, EventArgs e )
		{
			if ( null != edSvc && list.SelectedIndex >= 0 )
			{
				pd.SetValue( webCombo, list.Items[list.SelectedIndex].ToString() );
				edSvc.CloseDropDown();
			}
		}
	}
}
