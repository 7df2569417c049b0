using System;
using System.Drawing;

using Infragistics.Win;

namespace Infragistics.Web.AppStyling
{
	#region ColorPickerDataFilter

	/// <summary>
	/// Converts between the colour selector picker's colour and its text: a colour shows as its
	/// name (or #RRGGBB), and text typed in is read as a colour name or #RRGGBB; the default text
	/// or no text is no colour.
	/// </summary>
	internal class ColorPickerDataFilter : IEditorDataFilter
	{
		public object Convert( EditorDataFilterConvertArgs conversionArgs )
		{
			switch ( conversionArgs.Direction )
			{
				case ConversionDirection.EditorToDisplay:
					if ( conversionArgs.Value is Color )
					{
						conversionArgs.Handled = true;
						return TabbedColorSelectorDropDown.ColorText( (Color)conversionArgs.Value );
					}
					break;

				case ConversionDirection.DisplayToEditor:
					string text = conversionArgs.Value as string;
					if ( text == null )
						break;

					conversionArgs.Handled = true;
					text = text.Trim();
					if ( text.Length == 0 || text == TabbedColorSelectorDropDown.ColorText( Color.Empty ) )
						return Color.Empty;

					try
					{
						return ColorTranslator.FromHtml( text );
					}
					catch ( Exception )
					{
						conversionArgs.IsValid = false;
						return Color.Empty;
					}
			}

			return conversionArgs.Value;
		}
	}

	#endregion // ColorPickerDataFilter
}
