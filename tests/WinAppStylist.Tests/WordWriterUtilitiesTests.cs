using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Infragistics.Documents.Word;
using Infragistics.Win;
using Xunit;

namespace WinAppStylist.Tests
{
	public class WordWriterUtilitiesTests
	{
		static readonly Type Utilities = typeof(Infragistics.Win.UltraWinFormattedText.WordWriter.Utilities);

		static object Call(string method, params object[] args)
		{
			return Utilities.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
		}

		[Fact]
		public void PixelsBecomeTheWritersUnitsAtTheScreensResolution()
		{
			// Xvfb's screen has 96 dpi.
			var writer = new WordDocumentWriter();
			Assert.Equal(new SizeF(72f, 72f), Call("PixelsToWordUnits", new Size(96, 96), writer));

			writer.Unit = UnitOfMeasurement.Twips;
			Assert.Equal(new SizeF(1440f, 720f), Call("PixelsToWordUnits", new Size(96, 48), writer));
		}

		[Fact]
		public void OnlyTrueConvertsToTrue()
		{
			Assert.Equal(new object[] { true, false, false },
				new[] { DefaultableBoolean.True, DefaultableBoolean.False, DefaultableBoolean.Default }.Select(b => Call("DefaultableBooleanToBool", b)).ToArray());
		}
	}
}
