namespace Infragistics.WebUI.UltraWebGrid
{
    using System;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.ComponentModel.Design;
    
    /// <summary>
    /// Editor used for a grid column's Validators collection property. It shows a modal dialog
    /// that lets the user edit the validators at design time.
    /// </summary>
    public class ValidatorsEditor : UITypeEditor
	{
        #region Constructor

		/// <summary>
		/// This constructor initializes the editor
		/// </summary>
        public ValidatorsEditor()
            : base()
        {          
        }

        #endregion Constructor

        #region EditValue

        /// <summary>
		/// Invokes a form that allows the user to edit the collection.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <param name="value"></param>
		/// <returns></returns>
        [ComVisible(false)]
		public override object EditValue(ITypeDescriptorContext context,
			IServiceProvider provider, 
			object value) 
		{
			// Without a context instance or provider nothing is edited and the value returns
			// unchanged.
			if (context != null && context.Instance != null && provider != null) 
			{
				if (context.Instance is UltraGridColumn)
				{
					ValidatorsCollectionEditor	collectionEditor = new ValidatorsCollectionEditor();

					// The dialog edits the column's collection in place, so the same object is
					// returned and changes are announced through context events instead.
					collectionEditor.Validators = ((UltraGridColumn)context.Instance).Validators;

					// Pass the context into the collection editor.
					//
					collectionEditor.Context = context;	
					
					try 
					{	

						DialogResult result;
						IUIService iuis =
							provider.GetService(typeof(IUIService)) as IUIService;

						// IUIService parents the dialog to the designer window; the plain
						// ShowDialog is a fallback when the service is unavailable.
						if( iuis != null )
						{
							result = iuis.ShowDialog(collectionEditor);
						}
						else
						{
							result = collectionEditor.ShowDialog();
						}

						// If the selection is OK, then we need to commit the changes.
						//
						if (result == DialogResult.OK) 
						{    
							IDesignerHost host = (IDesignerHost)provider.GetService(typeof(IDesignerHost));


							// Wrapping the change notifications in a transaction makes the edit a
							// single undo unit named after the property; assumes the host service
							// exists.
							using ( DesignerTransaction  t = host.CreateTransaction( "Modify " + context.PropertyDescriptor.DisplayName ) )
							{
                            
								// Raise a ComponentChanging event.
								context.OnComponentChanging();
           
								// Raise a ComponentChanged event.
								context.OnComponentChanged();

								// Without Commit, disposing the transaction cancels it and the
								// change is rolled back.
								t.Commit();
							}
						}

					} 
						// Free up the resource.
					finally 
					{
						// Disposes the dialog whether it was accepted, cancelled or threw.
						if (collectionEditor != null) 
						{
							collectionEditor.Dispose();
						}

						collectionEditor = null;
					}
				}
			}
            
			return value;
		}

        #endregion EditValue

        #region GetEditStyle

        /// <summary>
		/// This method specifies we get an button style. This style creates a button with an elipse at the end.
		/// </summary>
		/// <returns></returns>
        [ComVisible(false)]
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) 
		{
			// Modal gives the ellipsis button; with no instance the base style (None) is used.
			if (context != null && context.Instance != null)
			{
     			return UITypeEditorEditStyle.Modal;
			}

			return base.GetEditStyle(context);
		}

        #endregion  // GetEditStyle
        
        #region GetPaintValueSupported

        /// <summary>
		/// This method specifies that do not support painting.
		/// </summary>
		/// <returns></returns>
        [ComVisible(false)]
        public override bool GetPaintValueSupported(ITypeDescriptorContext context) 
		{
			return false;
		}

        #endregion  // GetPaintValueSupported

	}
}
