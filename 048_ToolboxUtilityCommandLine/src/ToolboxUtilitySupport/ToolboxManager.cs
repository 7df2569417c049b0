using System;
using System.Collections.Specialized;
using System.IO;
using System.Runtime.InteropServices;
using EnvDTE;
using ToolboxUtilitySupport.Loggers;
using ToolboxUtilitySupport.InfoObjects.ProductObjects;
using ToolboxUtilitySupport.InfoObjects.ToolboxObjects;
using VisualStudio;

namespace ToolboxUtilitySupport
{
	/// <summary>
	/// Adds a product's toolbox tabs, as its template lists them, to a Visual Studio version's
	/// toolbox, and removes them. A tab is named after the template's tab and the product's version.
	/// </summary>
	public class ToolboxManager
	{
		#region LoadTemplate

		/// <summary>
		/// Reads a toolbox template
		/// </summary>
		public TemplateToolbox LoadTemplate( string templatePath )
		{
			return UtilityFunctions.LoadConfigFile<TemplateToolbox>( templatePath );
		}

		#endregion // LoadTemplate

		#region CreateTabs

		/// <summary>
		/// Adds the template's tabs and items that the toolbox lacks. An item's data is its
		/// assembly, found in the product's bin folders. True when every item is in the toolbox.
		/// </summary>
		public bool CreateTabs( string progId, TemplateToolbox toolbox, IgProduct product )
		{
			ToolBoxTabs tabs = GetToolBoxTabs( progId );
			if ( tabs == null )
				return false;

			bool success = true;
			foreach ( TemplateTab templateTab in toolbox.Tabs )
			{
				string tabName = GetTabName( templateTab, product );
				ToolBoxTab tab = FindTab( tabs, tabName ) ?? tabs.Add( tabName );
				foreach ( TemplateItem templateItem in templateTab.Items )
				{
					string assembly = FindAssembly( templateItem.Assembly, product.BinFolders );
					if ( assembly == null )
					{
						MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, templateItem.Assembly + " is in none of the bin folders." );
						success = false;
						continue;
					}

					if ( FindItem( tab.ToolBoxItems, templateItem.Name ) == null )
					{
						tab.ToolBoxItems.Add( templateItem.Name, assembly, vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent );
						MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Informational, "Added " + templateItem.Name + " to " + tabName + "." );
					}
				}
			}
			return success;
		}

		#endregion // CreateTabs

		#region UninstallTabs

		/// <summary>
		/// Removes the template's tabs. True when any tab was removed.
		/// </summary>
		public bool UninstallTabs( string progId, TemplateToolbox toolbox, IgProduct product )
		{
			ToolBoxTabs tabs = GetToolBoxTabs( progId );
			if ( tabs == null )
				return false;

			bool removed = false;
			foreach ( TemplateTab templateTab in toolbox.Tabs )
			{
				ToolBoxTab tab = FindTab( tabs, GetTabName( templateTab, product ) );
				if ( tab != null )
				{
					tab.Delete( );
					removed = true;
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Informational, "Removed " + tab.Name + "." );
				}
			}
			return removed;
		}

		#endregion // UninstallTabs

		#region Helpers

		static ToolBoxTabs GetToolBoxTabs( string progId )
		{
			try
			{
				return VisualStudioHost.GetToolBox( progId ).ToolBoxTabs;
			}
			catch ( COMException ex )
			{
				MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, ex.Message );
				return null;
			}
		}

		static string GetTabName( TemplateTab templateTab, IgProduct product )
		{
			return templateTab.Name + " " + product.Volume;
		}

		static ToolBoxTab FindTab( ToolBoxTabs tabs, string name )
		{
			foreach ( ToolBoxTab tab in tabs )
			{
				if ( tab.Name == name )
					return tab;
			}
			return null;
		}

		static ToolBoxItem FindItem( ToolBoxItems items, string name )
		{
			foreach ( ToolBoxItem item in items )
			{
				if ( item.Name == name )
					return item;
			}
			return null;
		}

		static string FindAssembly( string fileName, StringCollection binFolders )
		{
			foreach ( string binFolder in binFolders ?? new StringCollection( ) )
			{
				string path = Path.Combine( binFolder, fileName );
				if ( File.Exists( path ) )
					return path;
			}
			return null;
		}

		#endregion // Helpers
	}
}
