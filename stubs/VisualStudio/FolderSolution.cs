// Stands in for an open solution and its projects (EnvDTE.Solution, Projects, Project, ProjectItems, ProjectItem): a folder, its subfolders, and the files and folders in each.
using System.Collections;
using System.IO;
using System.Linq;
using EnvDTE;

namespace VisualStudio
{
	public class FolderSolution : AutomationObject
	{
		readonly string folder;

		public FolderSolution( string folder )
			: base( typeof( Solution ) )
		{
			this.folder = folder;
		}

		public string FullName
		{
			get { return folder; }
		}

		public Projects Projects
		{
			get { return new FolderProjects( folder ).As<Projects>( ); }
		}
	}

	/// <summary>The projects of a solution folder: its subfolders, by name.</summary>
	public class FolderProjects : AutomationObject
	{
		readonly string folder;

		public FolderProjects( string folder )
			: base( typeof( Projects ) )
		{
			this.folder = folder;
		}

		public int Count
		{
			get { return Directory.GetDirectories( folder ).Length; }
		}

		public IEnumerator GetEnumerator( )
		{
			return Directory.GetDirectories( folder ).OrderBy( d => d ).Select( d => new FolderProject( d ).As<Project>( ) ).GetEnumerator( );
		}
	}

	/// <summary>A project: a folder, named as it is.</summary>
	public class FolderProject : AutomationObject
	{
		readonly string folder;

		public FolderProject( string folder )
			: base( typeof( Project ) )
		{
			this.folder = folder;
		}

		public string Name
		{
			get { return Path.GetFileName( folder ); }
		}

		public string FullName
		{
			get { return folder; }
		}

		public ProjectItems ProjectItems
		{
			get { return new FolderProjectItems( folder ).As<ProjectItems>( ); }
		}
	}

	/// <summary>The items of a project folder: its files and folders.</summary>
	public class FolderProjectItems : AutomationObject
	{
		readonly string folder;

		public FolderProjectItems( string folder )
			: base( typeof( ProjectItems ) )
		{
			this.folder = folder;
		}

		public int Count
		{
			get { return Directory.GetFileSystemEntries( folder ).Length; }
		}

		public IEnumerator GetEnumerator( )
		{
			return Directory.GetFileSystemEntries( folder ).OrderBy( e => e ).Select( e => new FolderProjectItem( e ).As<EnvDTE.ProjectItem>( ) ).GetEnumerator( );
		}
	}

	/// <summary>An item of a project: a file or folder, named as it is.</summary>
	public class FolderProjectItem : AutomationObject
	{
		readonly string path;

		public FolderProjectItem( string path )
			: base( typeof( EnvDTE.ProjectItem ) )
		{
			this.path = path;
		}

		public string Name
		{
			get { return Path.GetFileName( path ); }
		}

		/// <summary>The item's file (an item is one file here, whatever the index).</summary>
		public string get_FileNames( short index )
		{
			return path;
		}
	}
}
