/*
 * Keeps the development environment's automation object in static fields so design-time code can
 * ask for the active project's path, the active document's path and the project's language. Init
 * must run first with a service provider: it resolves a COM type from a class id, gets that
 * service from the provider, keeps it both as a late-bound object and as a typed EnvDTE.DTE, and
 * reads the solution. Once a service object is stored, Init does nothing; until then, the query
 * members return their fallback values.
 */
using System;
using System.Reflection;
using System.IO;

namespace Infragistics.Web.UI.jQuery.Design
{
	public class EnvDTEReference
	{
		static EnvDTE.DTE DTE;
		static EnvDTE.Solution solution;

		static Type envType = null;
		static object envDte = null;

		#region Methods
		/// <summary>
		/// Initializes EnvDTE environment.
		/// </summary>
		/// <param name="provider">Service provider.</param>
		public static void Init(IServiceProvider provider)
		{
			if (envDte != null)
			{
				return;
			}

			// Same class id as DesignerHelper.DesignTimeEnvironmentCLSID, written as a string.
			Guid IID_DTE = new System.Guid("04a72314-32e9-48e2-9b87-a63603454f3e");

			envType = Type.GetTypeFromCLSID(IID_DTE, false);
			if (envType != null)
			{
				envDte = provider.GetService(envType);
				if (envDte != null)
				{
					// The cast requires the service object to implement EnvDTE.DTE; otherwise it
					// throws InvalidCastException.
					DTE = (EnvDTE.DTE) envDte;
					GetSolution();
				}
			}
		}

		public static object GetSolution()
		{
			solution = DTE.Solution;
			return solution;
		}

		/// <summary>
		/// Returns the programming language of the current active project.
		/// </summary>
		public static Language ProjectLanguage
		{
			// The first top-level project item, in solution order, whose name ends with .cs or .vb
			// decides, compared case-sensitively; with no match or no DTE the result is CSharp.
			get
			{
				if (DTE != null)
				{
					foreach (EnvDTE.Project project in DTE.Solution.Projects)
					{
						EnvDTE.ProjectItems projectItems = project.ProjectItems;
						if (projectItems != null)
						{
							foreach (EnvDTE.ProjectItem item in projectItems)
							{
								string name = item.Name;
								if (name.EndsWith(".cs"))
								{
									return Language.CSharp;
								}
								if (name.EndsWith(".vb"))
								{
									return Language.VB;
								}
							}

						}
					}
				}
				return Language.CSharp;
			}
		}
		#endregion

		#region public methods
		/// <summary>
		/// Gets project address.
		/// </summary>
		/// <returns>Path to the project if there is no error, otherwise null.</returns>
		public static string GetActiveProjectPath()
		{
			// Picks the first project with a top-level web.config item, compared ignoring case,
			// and returns the directory of its project file; a project file starting with http:
			// yields the active document's path instead, and no DTE or no such project yields
			// null.
			if (DTE != null)
			{
				foreach (EnvDTE.Project project in DTE.Solution.Projects)
				{
					string type = project.Kind;

					EnvDTE.ProjectItems projectItems = project.ProjectItems;

					if (projectItems != null)
					{
						foreach (EnvDTE.ProjectItem item in projectItems)
						{
							string name = item.Name;
							if (name.Equals("web.config", StringComparison.InvariantCultureIgnoreCase))
							{
								string fileName = project.FileName;
								if (fileName.ToLower().StartsWith("http:"))
								{
                                    fileName = GetActiveDocumentPath();
									
									return fileName;
								}
							
								// Cuts at the last backslash, else at the last slash, e.g.
								// C:\Site\Site.csproj gives C:\Site; a name with neither is
								// returned whole.
								int index = fileName.LastIndexOf('\\');
							    
								if (index == -1)
								{
									index = fileName.LastIndexOf('/');
								}

								if (index != -1)
								{
									fileName = fileName.Substring(0, index);
								}

								return fileName;
							}
						}
					}
				}
			}

			return null;
		}

        /// <summary>
        /// Reads ActiveDocument and then Path from the stored service object by reflection; returns
        /// an empty string, not null, when either step gives nothing.
        /// </summary>
        public static string GetActiveDocumentPath()
        {
            string path = null;
            if (DTE != null)
            {
                object activeDocument = envType.InvokeMember("ActiveDocument",
                                                            BindingFlags.Public |
                                                            BindingFlags.Instance |
                                                            BindingFlags.GetProperty,
                                                            null,
                                                            envDte,
                                                            new object[0]);

                if (activeDocument != null)
                {
                    object activeDocumentPath = activeDocument.GetType().InvokeMember(
                        "Path",
                        BindingFlags.Public |
                        BindingFlags.Instance |
                        BindingFlags.GetProperty,
                        null,
                        activeDocument,
                        new object[0]);

                    path = activeDocumentPath as string;
                    if (path == null || path.Length == 0)
                    {
                        return string.Empty;
                    }
                    return path;
                }
            }

            return string.Empty;
        }
		#endregion
    }
}
