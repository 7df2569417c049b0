using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebSpellChecker;
using Xunit;

namespace WebUI.Design.Tests
{
	public class AboutDialogEditorTests
	{
		/// <summary>
		/// The property grid's context: the instance whose property is edited.
		/// </summary>
		class Context : ITypeDescriptorContext
		{
			public object Instance { get; set; }
			public IContainer Container { get { return null; } }
			public PropertyDescriptor PropertyDescriptor { get { return null; } }
			public bool OnComponentChanging() { return true; }
			public void OnComponentChanged() { }
			public object GetService(Type serviceType) { return null; }
		}

		// Edits the value with a timer closing each dialog that opens; returns the texts each showed.
		static object Edit(object instance, List<string[]> shown)
		{
			var timer = new Timer { Interval = 200 };
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
				{
					shown.Add(new[] { form.GetType().Name, form.Text }.Concat(form.Controls.OfType<Label>().Select(l => l.Text)).ToArray());
					form.Close();
				}
			};
			timer.Start();
			try
			{
				return new AboutDialogEditor().EditValue(new Context { Instance = instance }, null, "value");
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
		}

		[Fact]
		public void EditValueShowsTheAboutDialogForALicensedComponentAndReturnsNull()
		{
			var shown = new List<string[]>();
			Assert.Null(Edit(new WebSpellChecker(), shown));
			Assert.Equal(new[] { "AboutDialog", "About", "WebSpellChecker", "Not licensed" }, Assert.Single(shown));
		}

		[Fact]
		public void EditValueShowsNothingForAnotherObject()
		{
			var shown = new List<string[]>();
			Assert.Null(Edit(new object(), shown));
			Application.DoEvents();
			Assert.Empty(shown);
		}
	}
}
