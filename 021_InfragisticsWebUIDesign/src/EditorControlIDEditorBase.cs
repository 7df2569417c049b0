namespace Infragistics.WebUI.Design
{
	using System;
	using System.Web.UI;

	/// <summary>
	/// The control-ID drop-down of the editor controls: a <see cref="ControlIDEditorBase"/>
	/// whose consumer is an <see cref="IControlEditorConsumer"/>.
	/// </summary>
	public class EditorControlIDEditorBase : ControlIDEditorBase
	{
		public EditorControlIDEditorBase(IControlEditorConsumer consumer)
			: base(new Consumer(consumer))
		{
		}

		private class Consumer : IControlIDEditorConsumer
		{
			private readonly IControlEditorConsumer consumer;

			public Consumer(IControlEditorConsumer consumer)
			{
				this.consumer = consumer;
			}

			public Type BoundType
			{
				get { return this.consumer.BoundType; }
			}

			public ControlCollection GetControls(object target)
			{
				return this.consumer.GetControls(target);
			}

			public void OnValueChanged(object target, string controlID)
			{
				this.consumer.OnValueChanged(target, controlID);
			}

			public bool IsApplicable(Control control, int count, ref bool setSelected)
			{
				return this.consumer.IsApplicable(control, count, ref setSelected);
			}
		}
	}
}
