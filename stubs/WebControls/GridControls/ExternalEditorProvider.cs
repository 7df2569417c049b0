// Stands in for the grid's external editor provider: an editor control's settings, kept by their property path and sent with the grid's client state.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// An editor of a grid's cells that another control provides: the provider keeps the editor's
	/// settings by their property path ("Layout.MinDate"), gives them its defaults as it joins the
	/// grid, and sends them to the client with the client class that edits the cells.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class ExternalEditorProvider : EditorProviderBase
	{
		private readonly Dictionary<string, object> _editorProps = new Dictionary<string, object>();
		private bool _initialized;

		/// <summary>
		/// The assembly of the editor control.
		/// </summary>
		public abstract string AssemblyName { get; }

		public abstract string QualifiedAssemblyName { get; }

		/// <summary>
		/// The type name of the editor control.
		/// </summary>
		public abstract string TypeName { get; }

		/// <summary>
		/// The client class that edits the cells.
		/// </summary>
		protected virtual string ClientObjectClassName
		{
			get { return "Infragistics.Web.UI.EditorProvider"; }
		}

		/// <summary>
		/// Gives the editor the provider's defaults.
		/// </summary>
		protected virtual void InitializeEditor()
		{
		}

		/// <summary>
		/// Whether the editor edits values of type t.
		/// </summary>
		protected virtual bool CanEditType(Type t)
		{
			return false;
		}

		internal void EnsureInitialized()
		{
			if (_initialized)
				return;
			_initialized = true;
			this.InitializeEditor();
		}

		/// <summary>
		/// The editor's setting at the property path; null when it is not set.
		/// </summary>
		protected object GetEditorProp(params string[] path)
		{
			object value;
			return _editorProps.TryGetValue(string.Join(".", path), out value) ? value : null;
		}

		/// <summary>
		/// Sets the editor's setting at the property path; null removes it.
		/// </summary>
		protected void SetEditorProp(object value, params string[] path)
		{
			string key = string.Join(".", path);
			if (value == null)
				_editorProps.Remove(key);
			else
				_editorProps[key] = value;
		}

		protected internal override string FullAddress
		{
			get { return this.ID; }
		}

		/// <summary>
		/// Sends the client class, the editor's type and its settings (as invariant text where they
		/// are no plain values).
		/// </summary>
		protected override void SaveClientOnlyProperties()
		{
			base.SaveClientOnlyProperties();
			Dictionary<string, object> props = new Dictionary<string, object>();
			foreach (KeyValuePair<string, object> prop in _editorProps)
			{
				object value = prop.Value;
				props[prop.Key] = value is string || value is bool || value is int || value is double ? value : TypeDescriptor.GetConverter(value).ConvertToInvariantString(value);
			}
			this.WriteClientOnlyProperty("type", this.ClientObjectClassName);
			this.WriteClientOnlyProperty("editor", this.TypeName);
			this.WriteClientOnlyProperty("props", props);
		}

		protected override object SaveViewState()
		{
			object values = base.SaveViewState();
			return _editorProps.Count == 0 && values == null ? null : new object[] { values, new Dictionary<string, object>(_editorProps) };
		}

		protected override void LoadViewState(object savedState)
		{
			object[] state = savedState as object[];
			if (state == null)
				return;
			base.LoadViewState(state[0]);
			foreach (KeyValuePair<string, object> prop in (Dictionary<string, object>)state[1])
				_editorProps[prop.Key] = prop.Value;
		}
	}
}
