/*
 * Holds one project's name, project path and config path with an active flag as plain read-write
 * values, and converts to text as the project name.
 */
using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
    internal class ProjectItem
    {
        /// <summary>
        /// Starts false, because the constructor never sets it.
        /// </summary>
        private bool active;
        /// <summary>
        /// These empty-string defaults never survive construction, since the only constructor
        /// stores whatever values it is given, null included.
        /// </summary>
        private string projectName = "";
        private string projectPath = "";
        private string configPath = "";

        internal ProjectItem(string projectName, string projectPath, string configPath)
        {
            this.projectName = projectName;
            this.projectPath = projectPath;
            this.configPath = configPath;
        }

        internal string ProjectName
        {
            get { return this.projectName; }
            set { this.projectName = value; }
        }

        internal string ProjectPath
        {
            get { return this.projectPath; }
            set { this.projectPath = value; }
        }

        internal string ConfigPath
        {
            get { return this.configPath; }
            set { this.configPath = value; }
        }

        internal bool Active
        {
            get { return this.active; }
            set { this.active = value; }
        }

        public override string ToString()
        {
            return ProjectName;
        }
    }
}
