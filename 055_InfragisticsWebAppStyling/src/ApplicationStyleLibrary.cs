/*
 * Manages one style library, either loaded from a .wsl file or created empty, together with a
 * backup folder named after the library under the application storage path. The constructor first
 * sets the library name, then deletes and recreates that backup folder and copies the source .wsl
 * into it. Style sets are added to a shared collection through the AddStyleSet overloads.
 * DeleteStyleSet removes a set's folder under the actual location, or under the backup folder when
 * there is none, and then removes the set from the collection. Loading, saving and restoring are
 * handed to ProgressDialog with the owner window, and Restore finally deletes the backup folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace Infragistics.Web.AppStyling
{
    public class ApplicationStyleLibrary
    {
        #region Fields
        private string _styleSetPath;
        private StyleSetCollection _styleSets = new StyleSetCollection();
        private StyleSetSettings _currentStyleSet;
        private string _name;
        private ComponentRoleInfoCollection _componentRoles;
        private string _backupLocation;
        /// <summary>
        /// Holds the directory of the source .wsl file, or null for a library created without a
        /// file. It is exposed as ActualLocation, and ActualLocationResolved and DeleteStyleSet
        /// both fall back to the backup folder when it is null or empty.
        /// </summary>
        private string _heavyDutyBaselineThemePath;
        /// <summary>
        /// Library file object that is passed to ProgressDialog for loading and saving; its
        /// LibraryName becomes _name in the constructor.
        /// </summary>
        private WslObject _wsl;
        /// <summary>
        /// Stores the caller's table by reference, so later changes the caller makes to it are seen
        /// by the two lookup methods.
        /// </summary>
        private Hashtable _appStyleInfoHelperCollection;
        /// <summary>
        /// Owner window that is handed to every ProgressDialog call.
        /// </summary>
        private IWin32Window _owner;
        #endregion

        #region Constructor
        public ApplicationStyleLibrary(IWin32Window owner, string wslFile, Hashtable appStyleInfoHelperCollection)
        {
            _owner = owner;
            // A null path starts an empty library named "StyleLibrary" with no actual location, so
            // ActualLocationResolved falls back to the backup folder.
            if (wslFile == null)
            {
                _wsl = new WslObject();
                _wsl.LibraryName = "StyleLibrary";
                _heavyDutyBaselineThemePath = null;
            }
            else
            {
                _wsl = new WslObject(wslFile);
                _heavyDutyBaselineThemePath = FileUtility.GetDirectoryFromFilePath(wslFile);
            }
            _appStyleInfoHelperCollection = appStyleInfoHelperCollection;
            // The name must be set before GetBackupDirectoryPath is called, because the backup
            // path ends with the library name.
            _name = _wsl.LibraryName;
            _styleSets = new StyleSetCollection();
            _backupLocation = this.GetBackupDirectoryPath();
            // Deleting first clears anything left behind by an earlier instance with the same
            // library name, so the backup holds only this library's files and the copy below
            // cannot collide with an existing file.
            FileUtility.DeleteDirectory(_backupLocation);
            FileUtility.CreateDirectory(_backupLocation);

            // File.Exists returns false for a null path, so the empty-library case skips the copy.
            if (File.Exists(wslFile))
            {
                // The backup copy is named after the library, not after the source file, for
                // example BackupFolder\StyleLibrary\StyleLibrary.wsl.
                File.Copy(wslFile, _backupLocation + "\\" + _wsl.LibraryName + ".wsl");
            }
        }
        #endregion Constructor

        #region Properties

        public ComponentRoleInfoCollection ComponentRoles
        {
            get { return _componentRoles; }
            set { _componentRoles = value; }
        }

        public string ActualLocation
        {
            set { _heavyDutyBaselineThemePath = value; }
            get { return _heavyDutyBaselineThemePath; }
        }


        public string BackupLocation
        {
            get { return _backupLocation; }
            set { _backupLocation = value; }
        }

        /// <summary>
        /// Falls back to the backup folder when no actual location is set, for example for a
        /// library created with a null .wsl path.
        /// </summary>
        public string ActualLocationResolved
        {
            get
            {
                if (_heavyDutyBaselineThemePath == null || _heavyDutyBaselineThemePath.Length == 0)
                {
                    return _backupLocation;
                }
                else
                {
                    return _heavyDutyBaselineThemePath;
                }
            }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public StyleSetCollection StyleSets
        {
            get
            {
                if (_styleSets == null)
                {
                    _styleSets = new StyleSetCollection();
                }
                return _styleSets;
            }
        }

        public StyleSetSettings CurrentStyleSet
        {
            get { return _currentStyleSet; }
            set { _currentStyleSet = value; }
        }

        public string StyleSetPath
        {
            get { return _styleSetPath; }
            set { _styleSetPath = value; }
        }

        public bool HasStyleInfo
        {
            get
            {
                // Goes through the StyleSets property, so a null collection is recreated instead
                // of throwing.
                if (this.StyleSets.Count == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public string DefaultStyleSet
        {
            get { return AppStylistSupport.DefaultStyleSetName; }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Takes the style set name from wslStyleSet.Name and passes no name to replace; the
        /// collection's Add returns the new settings object.
        /// </summary>
        public StyleSetSettings AddStyleSet(WslStyleSet wslStyleSet, string originalPath)
        {
            return _styleSets.Add(new StyleSetSettings(this, wslStyleSet.Name, wslStyleSet, originalPath, null));
        }

        public StyleSetSettings AddStyleSet(WslStyleSet wslStyleSet, string originalPath, string nameToReplace)
        {
            return _styleSets.Add(new StyleSetSettings(this, wslStyleSet.Name, wslStyleSet, originalPath, nameToReplace));
        }

        /// <summary>
        /// Name-only overloads pass a null WslStyleSet to the settings object.
        /// </summary>
        public StyleSetSettings AddStyleSet(string name, string originalPath)
        {
            return _styleSets.Add(new StyleSetSettings(this, name, null, originalPath, null));
        }

        public StyleSetSettings AddStyleSet(string name, string originalPath, string nameToReplace)
        {
            return _styleSets.Add(new StyleSetSettings(this, name, null, originalPath, nameToReplace));
        }

        public void DeleteStyleSet(StyleSetSettings styleSet)
        {
            // Resolves the base folder the same way ActualLocationResolved does.
            string actualLocation = _heavyDutyBaselineThemePath;

            if (actualLocation == null || actualLocation.Length == 0)
            {
                actualLocation = _backupLocation;
            }

            // Remove the style set folder
            string styleSetPath = actualLocation + "\\" + styleSet.Name;
            if (Directory.Exists(styleSetPath))
            {
                // Read-only attributes are cleared first because Directory.Delete fails on
                // read-only files.
                FileUtility.RemoveReadOnlyFromDirectory(styleSetPath);

                // A failed delete is ignored; the set is still removed from the collection below,
                // even if its folder remains on disk.
                try
                {
                    Directory.Delete(styleSetPath, true);
                }
                catch (Exception)
                {
                }
            }

            StyleSets.Remove(styleSet);
        }

        public void LoadStyleSets()
        {
            ProgressDialog.LoadStyleSets(_owner, this, _wsl);
        }

        public string Save(string filePath)
        {
            return ProgressDialog.SaveStyleLibrary(_owner, this, _wsl, filePath);
        }

        /// <summary>
        /// RestoreLibrary runs only when the library has an actual location, but the backup folder
        /// is deleted in either case, so no backup copy is left after Restore.
        /// </summary>
        public void Restore()
        {
            if (_heavyDutyBaselineThemePath != null && _heavyDutyBaselineThemePath.Length > 0)
            {
                ProgressDialog.RestoreLibrary(_owner, this);
            }

            FileUtility.DeleteDirectory(_backupLocation);
        }

        internal string GetBackupDirectoryPath()
        {
            // No separator is inserted, so the storage path must end with one; for example
            // "C:\Data\" and the name "StyleLibrary" give "C:\Data\BackupFolder\StyleLibrary".
            string storageLocation = AppStylistSupport.GetStoragePath();
            return storageLocation + @"BackupFolder\" + this._name;
        }

        /// <summary>
        /// Returns AppStyleInfoHelper for specified name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        internal AppStyleInfoHelper GetStyleInfoFromName(string name)
        {
            // The name is lowercased before the lookup, so only entries stored under lowercase
            // keys are found. A missing key or a value that is not an AppStyleInfoHelper yields
            // null, and a null name throws.
            return this._appStyleInfoHelperCollection[name.ToLower()] as AppStyleInfoHelper;
        }

        /// <summary>
        /// Returns AppStyleInfoHelper for specified css file name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        internal AppStyleInfoHelper GetStyleInfoFromFileName(string name)
        {
            // Linear scan that compares CSS file names case-insensitively by lowercasing both
            // sides, returning the first match or null. Hashtable enumeration order is not
            // defined, so with duplicate CSS names it is not defined which helper is returned.
            foreach (System.Collections.DictionaryEntry de in this._appStyleInfoHelperCollection)
            {
                AppStyleInfoHelper helper = de.Value as AppStyleInfoHelper;
                if (helper.CssFileName.ToLower() == name.ToLower())
                {
                    return helper;
                }
            }
            return null;
        }
        #endregion Methods
    }
}
