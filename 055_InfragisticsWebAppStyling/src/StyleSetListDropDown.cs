using System;
using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
	#region StyleSetListDropDown

	/// <summary>
	/// The list of the open library's style sets above the role explorer; picking one makes it
	/// the selected style set of the hosting AppStylistSupport.
	/// </summary>
	public class StyleSetListDropDown : AppStylerDialogDependentControlBase
	{
		private ComboBox comboStyleSets;
		private bool refreshing;

		public StyleSetListDropDown()
		{
			this.comboStyleSets = new ComboBox();
			this.comboStyleSets.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboStyleSets.Dock = DockStyle.Fill;
			this.comboStyleSets.SelectedIndexChanged += new EventHandler( this.comboStyleSets_SelectedIndexChanged );

			this.Controls.Add( this.comboStyleSets );
			this.Height = this.comboStyleSets.Height;
		}

		/// <summary>
		/// The list of the style sets (their WslStyleSet entries).
		/// </summary>
		internal ComboBox ComboBox
		{
			get { return this.comboStyleSets; }
		}

		/// <summary>
		/// Lists the style sets of the open library and shows the selected one.
		/// </summary>
		internal void RefreshList()
		{
			this.refreshing = true;
			try
			{
				this.comboStyleSets.Items.Clear();

				AppStylistSupport support = this.AppStylistSupport;
				if ( support == null || support.ApplicationStyleLibrary == null )
					return;

				foreach ( StyleSetSettings styleSet in support.ApplicationStyleLibrary.StyleSets )
				{
					int index = this.comboStyleSets.Items.Add( styleSet.WslStyleSet );
					if ( styleSet == support.SelectedStyleSet )
						this.comboStyleSets.SelectedIndex = index;
				}
			}
			finally
			{
				this.refreshing = false;
			}
		}

		private void comboStyleSets_SelectedIndexChanged( object sender, EventArgs e )
		{
			AppStylistSupport support = this.AppStylistSupport;
			WslStyleSet wslStyleSet = this.comboStyleSets.SelectedItem as WslStyleSet;
			if ( this.refreshing || support == null || support.ApplicationStyleLibrary == null || wslStyleSet == null )
				return;

			support.SelectedStyleSet = support.ApplicationStyleLibrary.StyleSets[ wslStyleSet.Name ];
		}
	}

	#endregion // StyleSetListDropDown
}
