// Stands in for the WinForms control suite's spell checker: finds the words of a control's text that its word list lacks and shows them in a dialog.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSpellChecker
{
	public class UltraSpellChecker : Component, ISupportInitialize
	{
		private readonly HashSet<string> words = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);

		public UltraSpellChecker()
		{
		}

		public UltraSpellChecker(IContainer container)
		{
			container.Add(this);
		}

		public Control ContainingControl { get; set; }

		public SpellCheckingMode Mode { get; set; }

		public Color UnderlineSpellingErrorColor { get; set; }

		/// <summary>
		/// The words taken as right.
		/// </summary>
		public ICollection<string> UserDictionary
		{
			get { return this.words; }
		}

		/// <summary>
		/// The words of text not in the word list, in order.
		/// </summary>
		public List<string> FindErrors(string text)
		{
			List<string> errors = new List<string>();
			foreach (Match m in Regex.Matches(text ?? string.Empty, @"[A-Za-z']+"))
				if (!this.words.Contains(m.Value) && !errors.Contains(m.Value))
					errors.Add(m.Value);
			return errors;
		}

		/// <summary>
		/// Opens the spell check dialog over control's text; adding a word puts it in the word list.
		/// </summary>
		public Form ShowSpellCheck(Control control)
		{
			Form dialog = new Form { Text = "Spelling", ClientSize = new Size(300, 220), FormBorderStyle = FormBorderStyle.FixedToolWindow };
			ListBox list = new ListBox { Dock = DockStyle.Fill };
			list.Items.AddRange(this.FindErrors(control.Text).ToArray());
			Button add = new Button { Text = "Add to dictionary", Dock = DockStyle.Bottom };
			add.Click += (s, e) =>
			{
				if (list.SelectedItem != null)
				{
					this.words.Add((string)list.SelectedItem);
					list.Items.Remove(list.SelectedItem);
				}
			};
			dialog.Controls.Add(list);
			dialog.Controls.Add(add);
			dialog.Show(control.FindForm());
			return dialog;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
