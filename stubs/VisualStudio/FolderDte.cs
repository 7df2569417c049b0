// Stands in for Visual Studio with a solution open (EnvDTE._DTE): the solution is a folder whose subfolders are its projects.
using System.Collections.Generic;
using EnvDTE;

namespace VisualStudio
{
	public class FolderDte : AutomationObject
	{
		readonly string solutionFolder;
		readonly List<string> commands = new List<string>( );

		/// <param name="solutionFolder">The solution's folder; each subfolder is a project.</param>
		/// <param name="activeDocument">The file open in the editor, or null.</param>
		public FolderDte( string solutionFolder, string activeDocument )
			: base( typeof( _DTE ) )
		{
			this.solutionFolder = solutionFolder;
			ActiveDocumentPath = activeDocument;
		}

		/// <summary>The file open in the editor, or null.</summary>
		public string ActiveDocumentPath { get; set; }

		/// <summary>The commands run, as "name args".</summary>
		public IList<string> Commands
		{
			get { return commands; }
		}

		public Document ActiveDocument
		{
			get { return ActiveDocumentPath == null ? null : new FileDocument( ActiveDocumentPath ).As<Document>( ); }
		}

		public Solution Solution
		{
			get { return new FolderSolution( solutionFolder ).As<Solution>( ); }
		}

		/// <summary>Runs a command: here it is only recorded (the editor windows it refreshes are not here).</summary>
		public void ExecuteCommand( string commandName, string commandArgs )
		{
			commands.Add( ( commandName + " " + commandArgs ).Trim( ) );
		}
	}

	/// <summary>A file open in the editor (EnvDTE.Document).</summary>
	public class FileDocument : AutomationObject
	{
		readonly string path;

		public FileDocument( string path )
			: base( typeof( Document ) )
		{
			this.path = path;
		}

		public string FullName
		{
			get { return path; }
		}
	}
}
