using System;
using System.Collections.Generic;
using System.IO;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// Links the WebUpload controls to the upload module, which receives their files in requests of
	/// their own: the controls register their server event handlers and allowed extensions under
	/// their client control id, which the widget sends with each file; the module records each
	/// file's progress under its key for the status handler.
	/// </summary>
	public sealed class UploadProgressManager
	{
		#region Members

		private static readonly UploadProgressManager _instance = new UploadProgressManager();

		private readonly Dictionary<string, EventHandler<UploadStartingEventArgs>> _starting = new Dictionary<string, EventHandler<UploadStartingEventArgs>>();
		private readonly Dictionary<string, EventHandler<UploadFinishingEventArgs>> _finishing = new Dictionary<string, EventHandler<UploadFinishingEventArgs>>();
		private readonly Dictionary<string, EventHandler<UploadFinishedEventArgs>> _finished = new Dictionary<string, EventHandler<UploadFinishedEventArgs>>();
		private readonly Dictionary<string, List<string>> _allowedExtensions = new Dictionary<string, List<string>>();
		private readonly Dictionary<string, UploadStatus> _statuses = new Dictionary<string, UploadStatus>();

		#endregion // Members

		#region Constructor

		private UploadProgressManager()
		{
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// The application's manager.
		/// </summary>
		public static UploadProgressManager Instance
		{
			get { return _instance; }
		}

		#endregion // Properties

		#region Event handlers

		public void AddStartingUploadEventHandler(string controlId, EventHandler<UploadStartingEventArgs> handler)
		{
			Change(_starting, controlId, handler, true);
		}

		public void RemoveStartingUploadEventHandler(string controlId, EventHandler<UploadStartingEventArgs> handler)
		{
			Change(_starting, controlId, handler, false);
		}

		public void AddFinishingUploadEventHandler(string controlId, EventHandler<UploadFinishingEventArgs> handler)
		{
			Change(_finishing, controlId, handler, true);
		}

		public void RemoveFinishingUploadEventHandler(string controlId, EventHandler<UploadFinishingEventArgs> handler)
		{
			Change(_finishing, controlId, handler, false);
		}

		public void AddFinishedUploadEventHandler(string controlId, EventHandler<UploadFinishedEventArgs> handler)
		{
			Change(_finished, controlId, handler, true);
		}

		public void RemoveFinishedUploadEventHandler(string controlId, EventHandler<UploadFinishedEventArgs> handler)
		{
			Change(_finished, controlId, handler, false);
		}

		private static void Change<T>(Dictionary<string, EventHandler<T>> handlers, string controlId, EventHandler<T> handler, bool add) where T : EventArgs
		{
			lock (handlers)
			{
				EventHandler<T> current;
				handlers.TryGetValue(controlId, out current);
				current = add ? current + handler : current - handler;
				if (current == null)
					handlers.Remove(controlId);
				else
					handlers[controlId] = current;
			}
		}

		internal void OnUploadStarting(string controlId, UploadStartingEventArgs e)
		{
			Raise(_starting, controlId, e);
		}

		internal void OnUploadFinishing(string controlId, UploadFinishingEventArgs e)
		{
			Raise(_finishing, controlId, e);
		}

		internal void OnUploadFinished(string controlId, UploadFinishedEventArgs e)
		{
			Raise(_finished, controlId, e);
		}

		private void Raise<T>(Dictionary<string, EventHandler<T>> handlers, string controlId, T e) where T : EventArgs
		{
			EventHandler<T> handler = null;
			lock (handlers)
			{
				if (controlId != null)
					handlers.TryGetValue(controlId, out handler);
			}
			if (handler != null)
				handler(this, e);
		}

		#endregion // Event handlers

		#region Allowed extensions

		/// <summary>
		/// Keeps the extensions a control allows (with or without their dot).
		/// </summary>
		internal void SetAllowedExtensions(string controlId, FileUploadExtensionCollection extensions)
		{
			List<string> list = new List<string>();
			foreach (FileUploadExtension extension in extensions)
				list.Add(extension.Extension.TrimStart('.').ToLowerInvariant());
			lock (_allowedExtensions)
				_allowedExtensions[controlId] = list;
		}

		/// <summary>
		/// True when the control allows the file's extension: any extension for a control that
		/// lists none.
		/// </summary>
		internal bool IsExtensionAllowed(string controlId, string fileName)
		{
			List<string> list = null;
			lock (_allowedExtensions)
			{
				if (controlId != null)
					_allowedExtensions.TryGetValue(controlId, out list);
			}
			return list == null || list.Contains(Path.GetExtension(fileName).TrimStart('.').ToLowerInvariant());
		}

		#endregion // Allowed extensions

		#region Progress

		/// <summary>
		/// The progress of the file uploaded under key; null when no file was.
		/// </summary>
		public UploadStatus GetStatus(string key)
		{
			UploadStatus status;
			lock (_statuses)
				_statuses.TryGetValue(key, out status);
			return status;
		}

		internal void SetStatus(UploadStatus status)
		{
			lock (_statuses)
				_statuses[status.Key] = status;
		}

		#endregion // Progress
	}
}
