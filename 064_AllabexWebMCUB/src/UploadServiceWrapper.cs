/*
 * Wraps the upload service client for this site. UploadFile sends a file on the server to the
 * service under the current user's name and returns the path the service gives back.
 * DownLoadingFiles fetches service files into a new folder under UPLOADS_GATE\FROM_SERVICE and
 * returns the local path, URL and file info for each. Both build a client from the
 * UploadServiceUrl setting, with a 65536-byte buffer and credentials carrying only the user name.
 * IsInsideFolder checks each download target against the new folder.
 */
using System;
using System.IO;
using Allabex.WCF.Common;
using Allabex.WCF.UploadService.Client;
using System.Web;
using Allabex.WCF.UploadService.Common;
using System.Collections.Generic;

namespace Allabex.Web.MCUB
{
    public static class UploadServiceWrapper
    {
        /// <summary>
        /// Read from configuration on every access; nothing is cached.
        /// </summary>
        public static string UploadServiceURL
        {
            get { return Base.GetConfigSettingValue("UploadServiceUrl"); }
        }

        /// <summary>
        /// Положить файл на сервис загрузок
        /// </summary>
        /// <param name="filePath">Путь полный к файлу на сервере</param>
        /// <returns>относ. путь к файлу, полученный в результате загрузки</returns>
        public static string UploadFile(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                throw new Exception("Не определен файл-источник для отправки его на сервис");
            }

            CredentialInfo credential = new CredentialInfo() ;
            if (credential == null)
            {
                throw new Exception("Не удалось создать объект класса UploadService()");
            }
            credential.UserName = Base.Vars.User.Name;

            int bufferSize = 65536;
            ConnectionParams conn = new ConnectionParams(UploadServiceURL);
            using (UploadService client = new UploadService(conn, bufferSize))
            {
                if (client == null)
                {
                    throw new Exception("Не удалось создать объект класса CredentialInfo()");
                }
                client.Credentials = credential;
                // The client is disposed by the using block after the service call returns or
                // throws.
                return client.UploadFile(filePath, true, false);
            }
        }

        public static List<UploadFileInfo> DownLoadingFiles(string relFilePath)
        {
            // Wraps the single path in a one-element array for the main overload.
            return DownLoadingFiles(new string[] { relFilePath });
        }

        /// <summary>
        /// Скачать файлы с сервиса загрузок в папку UPLOADS_GATE\FROM_SERVICE на настоящем сайте
        /// </summary>
        /// <param name="relFilePaths"></param>
        /// <returns></returns>
        public static List<UploadFileInfo> DownLoadingFiles(string[] relFilePaths)
        {
            List<UploadFileInfo> uploadFileInfos = new List<UploadFileInfo>();
            // The folder name joins the session ID with the current tick count, giving each call
            // its own subfolder. This needs an active HttpContext session.
            string dir = string.Format("UPLOADS_GATE\\FROM_SERVICE\\{0}{1}", HttpContext.Current.Session.SessionID, DateTime.Now.Ticks);
            string dirPhisicalPath = PathProvider.MapPhisical(dir);
            string dirURL = string.Format("{0}{1}", Base.Vars.BaseURL, dir);

            string serviceURL = UploadServiceURL;
            CredentialInfo credential = new CredentialInfo();
            credential.UserName = Base.Vars.User.Name;
            int bufferSize = 65536;
            ConnectionParams conn = new ConnectionParams(serviceURL);
            // Created outside a using block; the finally block disposes it.
            UploadService uploadClient = new UploadService(conn, bufferSize);

            try
            {
                uploadClient.Credentials = credential;
                foreach (string relFilePath in relFilePaths)
                {
                    // Null or empty entries are skipped, so the result can be shorter than the
                    // input.
                    if (!string.IsNullOrEmpty(relFilePath))
                    {
                        // File metadata is fetched before the download. A missing file throws with
                        // the same "#msg#" prefix as the other errors here.
                        TransferFileInfo fileInfo = uploadClient.GetFileInfo(relFilePath);
                        if (fileInfo == null)
                        {
                            throw new Exception(string.Format("#msg#На сервисе [{0}] не найден файл [{1}]", serviceURL, relFilePath));
                        }
                        string localPath = Path.Combine(dirPhisicalPath, relFilePath);
                        // If relFilePath is rooted, Path.Combine returns it unchanged, and ".."
                        // segments are resolved by GetFullPath. Either way, a path that ends up
                        // outside the new folder throws before any download.
                        if (!IsInsideFolder(dirPhisicalPath, localPath))
                        {
                            throw new Exception(string.Format("#msg#Недопустимый путь к файлу [{0}]", relFilePath));
                        }
                        bool ret = uploadClient.DownloadFile(relFilePath, localPath, true, false);
                        if (!ret)
                        {
                            throw new Exception(string.Format("#msg#Не удалось скачать с сервиса [{0}] файл [{1}]", serviceURL, relFilePath));
                        }
                        string fn = Path.GetFileName(fileInfo.FileName);
                        // The display name drops everything up to and including the first
                        // underscore, and keeps at most the last 99 characters. For example,
                        // "abc_report.pdf" becomes "report.pdf". A name without an underscore and
                        // no longer than 100 characters stays whole, as does a name ending in an
                        // underscore.
                        int indefPos = fn.IndexOf('_');
                        if( fn.Length - indefPos > 100)
                        {
                            indefPos = fn.Length - 100;
                        }
                        fn = (indefPos >= 0 && indefPos < fn.Length - 1) ? fn.Substring(indefPos + 1) : fn;
                        fileInfo.FileName = fn;
                        UploadFileInfo uploadFileInfo = new UploadFileInfo();
                        uploadFileInfo.FileInfo = fileInfo;
                        // The URL joins the folder URL and the relative path with a backslash.
                        uploadFileInfo.Url = string.Format("{0}\\{1}", dirURL, relFilePath);
                        uploadFileInfo.FilePath = localPath;
                        uploadFileInfos.Add(uploadFileInfo);
                    }
                }
            }
            finally
            {
                if (uploadClient != null)
                {
                    ((IDisposable)uploadClient).Dispose();
                }
            }

            return uploadFileInfos;
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            // A trailing separator is added so that a sibling such as "dir2" does not pass as
            // inside "dir". Case is ignored.
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    } 
 
    /// <summary>
    /// One downloaded file: the browser URL, the service's file info with FileName already trimmed,
    /// and the local physical path.
    /// </summary>
    public class UploadFileInfo
    {
        public string Url;
        public TransferFileInfo FileInfo;
        public string FilePath;
    }
}
