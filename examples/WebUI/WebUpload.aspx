<%@ Page Language="C#" %>
<script runat="server">
	void upload_UploadFinished(object sender, Infragistics.Web.UI.EditorControls.UploadFinishedEventArgs e)
	{
		System.Diagnostics.Trace.WriteLine("UploadFinished: " + e.FileName + " " + e.FileSize);
	}
</script>
<html>
<head runat="server"><title>WebUpload</title></head>
<body>
<form runat="server">
	<h1>WebUpload</h1>
	<%-- The upload declares a licence provider: joining the page it is validated, and refused. Its back
	     end serves the widget's requests without it: POST files to ig_fua34sf345sdf13sdf3454erdsf2345asd3425df5235d54df345.aspx
	     (the upload module, web.config; saved to fileUploadPath), GET IGUploadStatusHandler.ashx?key=<file field>. --%>
	<ig:WebUpload ID="upload" runat="server" Mode="Multiple" LabelUploadButton="Send" OnUploadFinished="upload_UploadFinished">
		<AllowedExtensions>
			<ig:FileUploadExtension Extension="txt" />
			<ig:FileUploadExtension Extension="png" />
		</AllowedExtensions>
		<FileExtensionIcons>
			<ig:FileUploadExtensionIcon CSS="text-icon"><Extensions><ig:FileUploadExtension Extension="txt" /></Extensions></ig:FileUploadExtensionIcon>
		</FileExtensionIcons>
		<ClientEvents FileUploaded="fileUploaded" />
	</ig:WebUpload>
</form>
</body>
</html>
