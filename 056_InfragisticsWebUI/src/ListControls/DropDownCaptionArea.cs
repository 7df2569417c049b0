/*
 * Holds the settings of a drop-down's caption area: the Text value lives in numbered property slot
 * 1, and the Visible switch lives in a client UI flag. A hidden caption has its False flag written
 * again just before the client properties are saved. ToString returns a localized marker unless
 * the caption is both hidden and empty.
 */
using System.Web.UI;
using System.ComponentModel;
using System.Drawing.Design;


using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.ListControls
{
	#region DropDownCaptionArea
	public class DropDownCaptionArea : UIObject
	{
		#region Properties

		/// <summary>
		/// Slot numbers start at 1. nPropCount comes after the last slot, so it equals 2, and
		/// PropCount reports that value.
		/// </summary>
		private enum Properties
		{
			Text = 1,
			nPropCount
		}

		#region Properties Public
		#region Text

		[ DefaultValue ( "" ) ]
		[ LocalizedDescription("LD_P_CaptionAreaText") ]
		[ NotifyParentProperty ( true ) ]
		public string Text
		{
			get
			{
				return ( string )this.GetValue( ( int )Properties.Text, "" );
			}
			set
			{
				this.SetValue( ( int )Properties.Text, value );
			}
		} //Text

		#endregion //Text

		#region Visible

		[ DefaultValue ( true ) ]
		[ LocalizedDescription("LD_P_CaptionAreaVisible") ]
		[ NotifyParentProperty ( true ) ]
		public bool Visible
		{
			get
			{
				// The flag is read as a three-state value, and true is returned when it holds no
				// value.
				return (bool)GetValue( ClientUIFlags.Visible, true, ClientUIFlagType.DefaultableBoolean );
			}
			set
			{
				if ( value )
                {
                    this.SetValue( ClientUIFlags.Visible, DefaultableBoolean.True );
                }
                else
                {
                    this.SetValue( ClientUIFlags.Visible, DefaultableBoolean.False );
                }
			}
		} //Visible

		#endregion //Visible
		#endregion Properties Public
		#endregion Properties

		#region Overrides

		protected override void SaveClientProperties() 
		{
			// Handle the Visible stuff.
			if ( this.Visible == false )
			{
				// A hidden caption is written out as an explicit False before the base save runs.
				this.SetValue( ClientUIFlags.Visible, DefaultableBoolean.False );
			}

			base.SaveClientProperties();
		} //SaveClientProperties

		protected override int PropCount 
		{
			get { return (int)Properties.nPropCount; }
		} //PropCount

		#endregion Overrides 

		#region Methods
		public override string ToString()
		{
			// Example: hidden with Text "" returns an empty string. Visible with no text, or
			// hidden with text, returns the localized LD_HasData string.
			if ( this.Visible == false && this.Text.Length == 0 )
				return string.Empty;
			return SR.GetString( "LD_HasData" );


		} //ToString
		#endregion Methods
   } //DropDownCaptionArea
    #endregion DropDownCaptionArea
}
