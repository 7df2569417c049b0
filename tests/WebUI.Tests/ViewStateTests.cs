using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Web.UI;
using Infragistics.WebUI.WebControls.Buttons;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebNavBar;
using Infragistics.WebUI.WebSpellChecker;
using Xunit;

namespace WebUI.Tests
{
	public class ViewStateTests
	{
		static object Call(object target, string method, params object[] args)
		{
			try
			{
				return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		// Saves a control's view state, serializes it as a page does, and loads it into a new control.
		static T RoundTrip<T>(T control) where T : Control, new()
		{
			var formatter = new LosFormatter();
			var text = new StringWriter();
			formatter.Serialize(text, Call(control, "SaveViewState"));
			var loaded = new T();
			Call(loaded, "LoadViewState", formatter.Deserialize(text.ToString()));
			return loaded;
		}

		static T Tracked<T>(T control) where T : Control
		{
			Call(control, "TrackViewState");
			return control;
		}

		[Fact]
		public void SpellCheckerOptionsAndClientEventsPersistThroughItsViewState()
		{
			var checker = Tracked(new WebSpellChecker());
			Assert.True(checker.Settings.DialogOptions.IsEmpty);
			Assert.Equal("", checker.Settings.DialogOptions.ToString());

			checker.Settings.DialogOptions.WindowWidth = 500;
			checker.Settings.DialogOptions.Modal = true;
			checker.Settings.DialogOptions.SpellCheckText = "Checking";
			checker.Settings.SpellOptions.PerformanceOptions.SplitWordThreshold = 5;
			checker.Settings.SpellOptions.PerformanceOptions.AllowCapitalizedWords = false;
			checker.AutoPostBackFlags.SpellCheckComplete = true;
			checker.ClientEvents.GetText = "getText";
			checker.ClientEvents.SetText = "setText";
			checker.ClientEvents.SpellCheckComplete = "done";
			checker.ClientEvents.WordCorrected = "corrected";
			checker.ClientEvents.BeforeSpellCheckBegins = "before";
			checker.ClientEvents.SetText = "";

			var loaded = RoundTrip(checker);
			DialogOptions dialog = loaded.Settings.DialogOptions;
			Assert.Equal(new object[] { 500, 400, true, "Checking", true }, new object[] { dialog.WindowWidth, dialog.WindowHeight, dialog.Modal, dialog.SpellCheckText, dialog.AllowMultipleDialogs });
			Assert.False(dialog.IsEmpty);
			Assert.Equal("(Has Data)", dialog.ToString());
			PerformanceOptions performance = loaded.Settings.SpellOptions.PerformanceOptions;
			Assert.Equal(new object[] { 5, false, -1 }, new object[] { performance.SplitWordThreshold, performance.AllowCapitalizedWords, performance.ConsiderationRange });
			Assert.Equal("(Has Data)", performance.ToString());
			Assert.True(loaded.AutoPostBackFlags.SpellCheckComplete);
			WebSpellCheckerClientEvents events = loaded.ClientEvents;
			Assert.Equal(new[] { "getText", "", "done", "corrected", "before" }, new[] { events.GetText, events.SetText, events.SpellCheckComplete, events.WordCorrected, events.BeforeSpellCheckBegins });
		}

		[Fact]
		public void SpellCheckerOptionsCountAsEmptyAtTheirDefaultsAndAfterReset()
		{
			var checker = Tracked(new WebSpellChecker());
			checker.Settings.DialogOptions.WindowX = 10;
			checker.Settings.DialogOptions.WindowX = 0;
			Assert.True(checker.Settings.DialogOptions.IsEmpty);

			checker.Settings.DialogOptions.ShowNoErrorsMessage = true;
			checker.Settings.ResetDialogOptions();
			Assert.True(checker.Settings.DialogOptions.IsEmpty);
			Assert.False(checker.Settings.DialogOptions.ShowNoErrorsMessage);
			Assert.Null(Call(checker, "SaveViewState"));
		}

		[Fact]
		public void LicensedControlsAreRefusedWhenTheyJoinAPage()
		{
			Assert.Throws<LicenseException>(() => Call(new WebSpellChecker(), "OnInit", EventArgs.Empty));
			Assert.Throws<LicenseException>(() => Call(new WebImageButton(), "OnInit", EventArgs.Empty));
		}

		[Fact]
		public void ButtonClientEventsCopyResetAndPersistThroughTheButtonsViewState()
		{
			var button = Tracked(new WebImageButton());
			ButtonClientSideEvents events = button.ClientSideEvents;
			Assert.Equal("", events.ToString());
			events.Click = "click";
			events.MouseOver = "over";
			events.Focus = "focus";
			Assert.True((bool)Call(events, "HasData"));
			Assert.Equal("(Has Data)", events.ToString());

			var copy = new ButtonClientSideEvents();
			copy.Copy(events);
			Assert.Equal(new[] { "click", "over", "focus", "" }, new[] { copy.Click, copy.MouseOver, copy.Focus, copy.Blur });

			ButtonClientSideEvents loaded = RoundTrip(button).ClientSideEvents;
			Assert.Equal(new[] { "click", "over", "focus", "" }, new[] { loaded.Click, loaded.MouseOver, loaded.Focus, loaded.MouseOut });

			events.Reset();
			Assert.False((bool)Call(events, "HasData"));
			Assert.Equal("", events.ToString());
		}

		[Fact]
		public void ButtonClientEventsCopyNothingFromAnEmptySourceAndHoldNoDataWhenOnlyEmptyHandlersAreSet()
		{
			var target = new ButtonClientSideEvents { KeyUp = "keyUp" };
			target.Copy(new ButtonClientSideEvents());
			target.Copy(null);
			Assert.Equal("keyUp", target.KeyUp);

			var empty = new ButtonClientSideEvents { Paint = "" };
			Assert.False((bool)Call(empty, "HasData"));
			Assert.Equal("", empty.ToString());
		}

		[Fact]
		public void NavBarClientEventsPersistThroughTheNavBarsViewStateAndCopyFromCopiesEveryHandler()
		{
			var bar = Tracked(new WebNavBar());
			bar.ClientSideEvents.Click = "click";
			bar.ClientSideEvents.MouseOut = "out";
			bar.ClientSideEvents.BeforeMoveNext = "next";
			bar.ClientSideEvents.AfterDeleteRow = "deleted";

			Infragistics.WebUI.WebNavBar.ClientSideEvents loaded = RoundTrip(bar).ClientSideEvents;
			Assert.Equal(new[] { "click", "out", "next", "deleted", null }, new[] { loaded.Click, loaded.MouseOut, loaded.BeforeMoveNext, loaded.AfterDeleteRow, loaded.Initialize });

			var copy = new Infragistics.WebUI.WebNavBar.ClientSideEvents { BeforeMoveNext = "own" };
			copy.CopyFrom(loaded);
			Assert.Equal(new[] { "click", "out", "next", "deleted" }, new[] { copy.Click, copy.MouseOut, copy.BeforeMoveNext, copy.AfterDeleteRow });
		}

		[Fact]
		public void ImageButtonRoundedCornersAreKeptInTheButtonsBag()
		{
			var button = Tracked(new WebImageButton());
			ButtonRoundedCorners corners = button.RoundedCorners;
			Assert.False((bool)Call(corners, "HasData"));
			corners.RenderingType = ButtonRoundedCornersType.Images;
			corners.MaxWidth = 200;
			corners.HeightOfBottomEdge = 5;
			corners.ImageUrl = "corner.png";
			corners.DisabledImageUrl = "disabled.png";

			ButtonRoundedCorners loaded = RoundTrip(button).RoundedCorners;
			Assert.Equal(new object[] { ButtonRoundedCornersType.Images, 200, ButtonRoundedCorners.DefMaxHeight, 5, 3, "corner.png", "", "disabled.png" },
				new object[] { loaded.RenderingType, loaded.MaxWidth, loaded.MaxHeight, loaded.HeightOfBottomEdge, loaded.WidthOfRightEdge, loaded.ImageUrl, loaded.HoverImageUrl, loaded.DisabledImageUrl });
			Assert.Equal("Images", loaded.ToString());
			Assert.True((bool)Call(loaded, "HasData"));

			loaded.Reset();
			Assert.False((bool)Call(loaded, "HasData"));
			Assert.Equal(new object[] { ButtonRoundedCornersType.Auto, ButtonRoundedCorners.DefMaxWidth, "" }, new object[] { loaded.RenderingType, loaded.MaxWidth, loaded.ImageUrl });
		}

		[Fact]
		public void RoundedCornersCountAnImageOnlyWhenItsUrlIsNotEmpty()
		{
			ButtonRoundedCorners corners = new WebImageButton().RoundedCorners;
			corners.FocusImageUrl = "";
			Assert.False((bool)Call(corners, "HasData"));
			corners.PressedImageUrl = "pressed.png";
			Assert.True((bool)Call(corners, "HasData"));
		}
	}
}
