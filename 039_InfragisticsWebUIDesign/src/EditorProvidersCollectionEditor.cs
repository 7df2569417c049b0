using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Edits a grid's editor providers in the designer dialog: the kinds of provider the grid's (and
	/// its extension) assemblies hold, a list of the grid's providers with Add (of the kind chosen,
	/// under the first free ID "KindN") and Remove, and a property grid of the selected provider.
	/// </summary>
	public class EditorProvidersCollectionEditor : DesignerUserControlBase
	{
		private readonly EditorProviderCollection _providers;
		private readonly ComboBox _kinds = new ComboBox();
		private readonly ListBox _list = new ListBox();
		private readonly PropertyGrid _propertyGrid = new PropertyGrid();

		public EditorProvidersCollectionEditor(EditorProviderCollection providers, Assembly[] assemblies)
		{
			_providers = providers;
			List<Type> kinds = new List<Type>();
			foreach (Assembly assembly in assemblies)
				foreach (Type type in assembly.GetExportedTypes())
					if (type.IsClass && !type.IsAbstract && typeof(ExternalEditorProvider).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
						kinds.Add(type);
			kinds.Sort(delegate(Type a, Type b) { return string.CompareOrdinal(a.Name, b.Name); });

			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.Dock = DockStyle.Top;
			buttons.Height = 32;
			_kinds.Name = "kinds";
			_kinds.DropDownStyle = ComboBoxStyle.DropDownList;
			_kinds.Width = 200;
			_kinds.DisplayMember = "Name";
			foreach (Type kind in kinds)
				_kinds.Items.Add(kind);
			if (_kinds.Items.Count > 0)
				_kinds.SelectedIndex = 0;
			Button add = new Button();
			add.Name = "Add";
			add.Text = SR.GetString("Add");
			add.Click += this.Add_Click;
			Button remove = new Button();
			remove.Name = "Remove";
			remove.Text = SR.GetString("Remove");
			remove.Click += this.Remove_Click;
			buttons.Controls.Add(_kinds);
			buttons.Controls.Add(add);
			buttons.Controls.Add(remove);

			_list.Name = "providers";
			_list.Dock = DockStyle.Left;
			_list.Width = 200;
			_list.DisplayMember = "ID";
			_list.SelectedIndexChanged += delegate { _propertyGrid.SelectedObject = _list.SelectedItem; };
			_propertyGrid.Name = "propertyGrid";
			_propertyGrid.Dock = DockStyle.Fill;
			_propertyGrid.PropertyValueChanged += delegate { this.EnableApplyButton(); };

			this.Controls.Add(_propertyGrid);
			this.Controls.Add(_list);
			this.Controls.Add(buttons);
			this.Size = new Size(560, 400);
			this.LoadList(null);
		}

		private void LoadList(object select)
		{
			_list.Items.Clear();
			foreach (ExternalEditorProvider provider in _providers)
				_list.Items.Add(provider);
			if (select != null)
				_list.SelectedItem = select;
			else if (_list.Items.Count > 0)
				_list.SelectedIndex = 0;
		}

		private void Add_Click(object sender, EventArgs e)
		{
			Type kind = _kinds.SelectedItem as Type;
			if (kind == null)
				return;
			ExternalEditorProvider provider = (ExternalEditorProvider)Activator.CreateInstance(kind);
			int number = 1;
			while (_providers[kind.Name + number] != null)
				number++;
			provider.ID = kind.Name + number;
			_providers.Add(provider);
			this.LoadList(provider);
			this.EnableApplyButton();
		}

		private void Remove_Click(object sender, EventArgs e)
		{
			ExternalEditorProvider provider = _list.SelectedItem as ExternalEditorProvider;
			if (provider == null)
				return;
			_providers.Remove(provider);
			this.LoadList(null);
			this.EnableApplyButton();
		}
	}
}
