namespace Infragistics.UltraGauge.Resources
{
	#region RenderLabelEventHandler delegate

	/// <summary>
	/// The method that will handle a <see cref="CustomLabels.RenderLabel"/>.
	/// </summary>
	public delegate void RenderLabelEventHandler(object sender, RenderLabelEventArgs e);

	#endregion // RenderLabelEventHandler delegate
}
