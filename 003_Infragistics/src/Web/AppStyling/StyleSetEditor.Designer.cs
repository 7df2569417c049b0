using Infragistics.Win.UltraWinTree;

namespace Infragistics.Web.AppStyling {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;

	public class  StyleSetEditor : System.Windows.Forms.Form
	{
		
		private WslStyleSet				styleSet;
		private UltraGroupBox           ultraGroupBox1;
		private UltraTextEditor			displayName;
		private UltraTextEditor			description;
		private UltraTextEditor			author;
		private UltraTextEditor			version;
		private UltraTextEditor			company;
		private UltraTextEditor			copyright;
		private UltraLabel				labelCaption;
		private UltraLabel				labelCopyright;
		private UltraLabel				labelCompany;
		private UltraLabel				labelVersion;
		private UltraLabel				labelAuthor;
		private UltraLabel				labelDescription;
		private UltraLabel				labelDisplayname;
		private System.ComponentModel.Container components;
		private HelpProvider			helpProvider1;

		/// <summary>
		/// Constructor 
		/// </summary>
		public StyleSetEditor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			labelAuthor.Text = Infragistics.Shared.SR.GetString( "StyleSetEditor_Author" );
			labelCaption.Text = Infragistics.Shared.SR.GetString( "StyleSetEditor_Caption" );
			labelCompany.Text = Infragistics.Shared.SR.GetString( "StyleSetEditor_Company" );
			labelCopyright.Text = Infragistics.Shared.SR.GetString( "StyleSetEditor_Copyright" );
			labelDescription.Text = Infragistics.Shared.SR.GetString( "StyleSetEditor_Description" );
			labelDisplayname.Text = Infragistics.Shared.SR.GetString( "StyleSetEditor_DisplayName" );     
			labelVersion.Text = Infragistics.Shared.SR.GetString( "StyleSetEditor_Version" );             
			// Help
			helpProvider1 = new HelpProvider();
			helpProvider1.HelpNamespace = "AppStylistForASP.NET.chm";
			helpProvider1.SetHelpNavigator(this,HelpNavigator.Topic);
			helpProvider1.SetShowHelp(this,true);
			helpProvider1.SetHelpKeyword(this,"WebAppStylist_Personalizing_Your_Style_Libraries.html");
		}

		/// <summary>
		/// Dispose
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelCaption = new Infragistics.Win.Misc.UltraLabel();
            this.copyright = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelCopyright = new Infragistics.Win.Misc.UltraLabel();
            this.company = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelCompany = new Infragistics.Win.Misc.UltraLabel();
            this.version = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelVersion = new Infragistics.Win.Misc.UltraLabel();
            this.author = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelAuthor = new Infragistics.Win.Misc.UltraLabel();
            this.labelDescription = new Infragistics.Win.Misc.UltraLabel();
            this.description = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.displayName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelDisplayname = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.copyright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.author)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayName)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.FlatSolid;
            this.ultraGroupBox1.Controls.Add(this.labelCaption);
            this.ultraGroupBox1.Controls.Add(this.copyright);
            this.ultraGroupBox1.Controls.Add(this.labelCopyright);
            this.ultraGroupBox1.Controls.Add(this.company);
            this.ultraGroupBox1.Controls.Add(this.labelCompany);
            this.ultraGroupBox1.Controls.Add(this.version);
            this.ultraGroupBox1.Controls.Add(this.labelVersion);
            this.ultraGroupBox1.Controls.Add(this.author);
            this.ultraGroupBox1.Controls.Add(this.labelAuthor);
            this.ultraGroupBox1.Controls.Add(this.labelDescription);
            this.ultraGroupBox1.Controls.Add(this.description);
            this.ultraGroupBox1.Controls.Add(this.displayName);
            this.ultraGroupBox1.Controls.Add(this.labelDisplayname);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(734, 372);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.TextChanged += new System.EventHandler(this.text_changed);
            // 
            // labelCaption
            // 
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Top";
            this.labelCaption.Appearance = appearance8;
            this.labelCaption.Location = new System.Drawing.Point(15, 11);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(619, 35);
            this.labelCaption.TabIndex = 13;
            this.labelCaption.Text = "StyleSet properties may be set for each StyleSet contained within your Style Libr" +
                "ary.";
            // 
            // copyright
            // 
            this.copyright.Location = new System.Drawing.Point(119, 201);
            this.copyright.Name = "copyright";
            this.copyright.Size = new System.Drawing.Size(175, 21);
            this.copyright.StyleSetName = "styleSetPropertyForm";
            this.copyright.TabIndex = 5;
            this.copyright.TextChanged += new System.EventHandler(this.text_changed);
            // 
            // labelCopyright
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.labelCopyright.Appearance = appearance5;
            this.labelCopyright.Location = new System.Drawing.Point(15, 200);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(98, 23);
            this.labelCopyright.StyleSetName = "styleSetPropertyForm";
            this.labelCopyright.TabIndex = 11;
            this.labelCopyright.Text = "Copyright:";
            // 
            // company
            // 
            this.company.Location = new System.Drawing.Point(119, 165);
            this.company.Name = "company";
            this.company.Size = new System.Drawing.Size(175, 21);
            this.company.StyleSetName = "styleSetPropertyForm";
            this.company.TabIndex = 4;
            this.company.TextChanged += new System.EventHandler(this.text_changed);
            // 
            // labelCompany
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.labelCompany.Appearance = appearance3;
            this.labelCompany.Location = new System.Drawing.Point(15, 164);
            this.labelCompany.Name = "labelCompany";
            this.labelCompany.Size = new System.Drawing.Size(98, 23);
            this.labelCompany.StyleSetName = "styleSetPropertyForm";
            this.labelCompany.TabIndex = 9;
            this.labelCompany.Text = "Company:";
            // 
            // version
            // 
            this.version.Location = new System.Drawing.Point(119, 129);
            this.version.Name = "version";
            this.version.Size = new System.Drawing.Size(175, 21);
            this.version.StyleSetName = "styleSetPropertyForm";
            this.version.TabIndex = 3;
            this.version.TextChanged += new System.EventHandler(this.text_changed);
            // 
            // labelVersion
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.labelVersion.Appearance = appearance4;
            this.labelVersion.Location = new System.Drawing.Point(15, 128);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(98, 23);
            this.labelVersion.StyleSetName = "styleSetPropertyForm";
            this.labelVersion.TabIndex = 7;
            this.labelVersion.Text = "Version:";
            // 
            // author
            // 
            this.author.Location = new System.Drawing.Point(119, 93);
            this.author.Name = "author";
            this.author.Size = new System.Drawing.Size(175, 21);
            this.author.StyleSetName = "styleSetPropertyForm";
            this.author.TabIndex = 2;
            this.author.TextChanged += new System.EventHandler(this.text_changed);
            // 
            // labelAuthor
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.labelAuthor.Appearance = appearance6;
            this.labelAuthor.Location = new System.Drawing.Point(15, 92);
            this.labelAuthor.Name = "labelAuthor";
            this.labelAuthor.Size = new System.Drawing.Size(98, 23);
            this.labelAuthor.StyleSetName = "styleSetPropertyForm";
            this.labelAuthor.TabIndex = 5;
            this.labelAuthor.Text = "Author:";
            // 
            // labelDescription
            // 
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.labelDescription.Appearance = appearance7;
            this.labelDescription.Location = new System.Drawing.Point(355, 56);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(169, 23);
            this.labelDescription.StyleSetName = "styleSetPropertyForm";
            this.labelDescription.TabIndex = 0;
            this.labelDescription.Text = "Description";
            // 
            // description
            // 
            this.description.Location = new System.Drawing.Point(355, 93);
            this.description.Multiline = true;
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(312, 129);
            this.description.StyleSetName = "styleSetPropertyForm";
            this.description.TabIndex = 6;
            this.description.ValueChanged += new System.EventHandler(this.text_changed);
            // 
            // displayName
            // 
            this.displayName.Location = new System.Drawing.Point(119, 57);
            this.displayName.Name = "displayName";
            this.displayName.Size = new System.Drawing.Size(175, 21);
            this.displayName.StyleSetName = "styleSetPropertyForm";
            this.displayName.TabIndex = 1;
            this.displayName.TextChanged += new System.EventHandler(this.text_changed);
            // 
            // labelDisplayname
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.labelDisplayname.Appearance = appearance2;
            this.labelDisplayname.Location = new System.Drawing.Point(15, 56);
            this.labelDisplayname.Name = "labelDisplayname";
            this.labelDisplayname.Size = new System.Drawing.Size(98, 23);
            this.labelDisplayname.StyleSetName = "styleSetPropertyForm";
            this.labelDisplayname.TabIndex = 0;
            this.labelDisplayname.Text = "Display Name:";
            // 
            // StyleSetEditor
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(734, 372);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "StyleSetEditor";
            this.Text = "StyleSet Properties";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.copyright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.author)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayName)).EndInit();
            this.ResumeLayout(false);

		}
        
		private void text_changed(object sender, EventArgs e)
		{
			if ( sender == displayName )
				styleSet.DisplayName = displayName.Text;
			else if ( sender == author )
				styleSet.Author = author.Text;
			else if ( sender == description ) 
				styleSet.Description = description.Text;
			else if ( sender == company ) 
				styleSet.Company = company.Text;
			else if ( sender ==  copyright ) 
				styleSet.Copyright = copyright.Text;
			else if ( sender == version ) 
				styleSet.Version = version.Text;
		}
		
		public WslStyleSet StyleSet
		{
			get
			{
				return styleSet;
			}
			set
			{
				styleSet = value;
				displayName.Text = styleSet.DisplayName;
				author.Text = styleSet.Author;
				description.Text = styleSet.Description;
				company.Text = styleSet.Company;
				copyright.Text = styleSet.Copyright;
				version.Text = styleSet.Version;
			}
		}
	}
}
