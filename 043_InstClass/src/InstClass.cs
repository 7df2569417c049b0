using System;
using System.Configuration.Install;
using System.Collections;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Xml;
using System.Text;

	namespace InstClass
	{
	[RunInstaller(true)]
	public class InstClass :System.Configuration.Install.Installer
	{
	    private System.ComponentModel.Container components;

	    public InstClass() {

		// This call is required by the Designer.
		InitializeComponent();

		// Add any constructor code after InitializeComponent call
	    }

	    /// <summary> 
	    /// Освободить все используемые ресурсы.
	    /// </summary>
	    protected override void Dispose( bool disposing )
	    {
		if( disposing )
		{
		    if (components != null) 
		    {
			components.Dispose();
		    }
		}
		base.Dispose( disposing );
	    }
	    public override void Install(System.Collections.IDictionary stateSaver) {
		try {
		    base.Install(stateSaver);

		    string targetFolder = Context.Parameters["targetpath"];

		    int strartIndex = targetFolder.LastIndexOf(Path.DirectorySeparatorChar,targetFolder.Length-2);
		    string applicationName = targetFolder.Substring(strartIndex+1, targetFolder.Length-strartIndex-2);

		    string[] folders=new[] {
			"htmlreps", "log", "logs", "temp", 
			"eod", "htmlreps", "uploads", "uploads_gate"
		    };

		    Process procEXE = Process.Start("cacls.exe", 
			String.Format("\"{0}TEMP\" /E /T /C /G IIS_WPG:F",targetFolder)
		    );
		    procEXE.WaitForExit();

		    procEXE = Process.Start("cacls.exe", 
			String.Format("\"{0}LOGS\" /E /T /C /G IIS_WPG:F",targetFolder)
		    );
		    procEXE.WaitForExit();



		    foreach (string folder in folders) {
			if (System.Environment.OSVersion.Version.Major == 6)  {
			    string parameter= String.Format("\"{0}{1}\" /grant:r BUILTIN\\IIS_IUSRS:(OI)(CI)M /T /C",
					targetFolder, folder);
			    Process procEXE1 = Process.Start("icacls.exe", parameter
			    );
			    procEXE1.WaitForExit();       


			}
			else {

			    Process procEXE1 = Process.Start("cacls.exe", 
				String.Format("\"{0}{1}\" /E /T /C /G IIS_WPG:F",targetFolder, folder)
			    );
			    procEXE1.WaitForExit();

			    procEXE1 = Process.Start("cacls.exe", 
				String.Format("\"{0}{1}\" /E /T /C /G ASPNET:F",targetFolder, folder)
			    );
			    procEXE1.WaitForExit();

			}
		    }

		    ChangeJS(Context, targetFolder);

		    Directory.SetCurrentDirectory(targetFolder);

		{
		    var procEXE1 = Process.Start(targetFolder+"compression.bat", applicationName);
		    procEXE1.WaitForExit();       		
		    if(!EventLog.SourceExists("KS_WB"))
			EventLog.CreateEventSource("KS_WB", "KS_WB Log");

		    Console.Read();
		}
		}
		catch( Exception e)
		{
		    MessageBox.Show(e.ToString());
		}
	    }


	    private static void ChangeJS(InstallContext context, string targetFolder) {
		string version = String.Empty;
		string pathToWebConfig = String.Format(@"{0}web.config", targetFolder);
		StringDictionary baseSrcJS = new StringDictionary();
		//определяем текущею ревизию из web.config
		try {
		    XmlDocument myXMLConfig = new XmlDocument();
		    myXMLConfig.Load(pathToWebConfig);
		    foreach (XmlNode node in myXMLConfig["configuration"].ChildNodes) {
			if (node.Name.ToLower() != "appSettings".ToLower()) continue;

			foreach (XmlNode nodeSetting in node.ChildNodes) {
			    bool isNeedNode = false;
			    if (nodeSetting.Attributes != null) {
				foreach (XmlAttribute attrSetting in nodeSetting.Attributes)  {
				    isNeedNode = attrSetting.Value.ToLower().Trim() == "version_current";
				    if (isNeedNode) break;
				}
				
				if (isNeedNode) {
				    foreach (XmlAttribute attrSetting in nodeSetting.Attributes)  {
					if (attrSetting.Name.ToLower().Trim() == "value") {
					    version = attrSetting.Value;
					    break;
					}
				    }
				    
				    if (isNeedNode) break;
				}
			    }
			}
		    }
		}
		catch (Exception ex) {
		    string message = "Внимание! Произошла ошибка! Не извлечена версия из Web.config`a.\r\n " + ex.Message;
		    MessageBox.Show(message);
		    return;
		}
		version="vksredir_"+ version.Replace(".","_");

		//лучше не делать ревизию пустой
		if(version=="vksredir_") {
		    string message = @"Внимание! Произошла ошибка! version не определен";
		    MessageBox.Show(message);
		    return;
		}

    		string source =String.Format(@"{0}KS_Scripts", targetFolder);
		if (!Directory.Exists(source)) {
		    //ругаемся если не нашли папки со скриптами
		    MessageBox.Show("Внимание! Произошла ошибка! Не обнаружена папка "+source);
		    return;
		}
		//Сначала добавим js-файлы как новые источники (с нашей версией)
		string[] filesSource = Directory.GetFiles(source);
		try {
		    foreach (string f in filesSource) {
			string url = f.Replace(source,"").TrimStart('/').TrimStart('\\').ToLower();
			string urlSrvNew = string.Format(@"{0}_{1}.js",url.Substring(0,url.Length-3), version);
			string urlClientNew = string.Format(@"{0}_{1}.js", f.Substring(0,f.Length-3), version);
			bool isJS = url.EndsWith(".js") && url.IndexOf("ig_")!=0 && url.IndexOf("hm_")!=0 && url.IndexOf("_vksredir_")==-1;

			if (isJS) {
			    //добаляем данные в словарь
			    baseSrcJS.Add(url , urlSrvNew);
			    //создаем файл
			    File.Copy(f, urlClientNew, true);
			}
		    }
		}
		catch (Exception ex) {
		    string message = "Внимание! Произошла ошибка! Не добавлены новые js-источники.\r\n " + ex.Message;
		    MessageBox.Show(message);
		    return;
		}
		//пройдемся по всем aspx страницам в приложении
		try {
		    string[] filesSourceAdd = Directory.GetFiles(targetFolder);

		    foreach (string file in filesSourceAdd) {
			if (!file.EndsWith(".aspx"))
					continue;
			string aspxSource = File.ReadAllText(file, System.Text.Encoding.GetEncoding(1251));
			foreach (DictionaryEntry js in baseSrcJS)  {
			    string matchPattern = String.Format(@"ks_scripts[/\\]{0}",js.Key);
			    Regex reg = new Regex(matchPattern, RegexOptions.IgnoreCase);
			    MatchCollection matches = reg.Matches(aspxSource);
			    foreach (Match m in matches) {
				aspxSource = aspxSource.Replace(m.Value, String.Format(@"ks_scripts\{0}", js.Value));
			    }
			}
			File.WriteAllText(file, aspxSource, System.Text.Encoding.GetEncoding(1251));
		    }
		}
		catch (Exception ex) {
		    string message = "Внимание! Произошла ошибка! Не изменены источники JS в ASPX страницах.\r\n " + ex.Message;
		    MessageBox.Show(message);
		    return;
		}			 
	    }


	    #region Component Designer generated code
	    /// <summary> 
	    /// Требуемый метод для поддержки конструктора - не изменяйте 
	    /// содержимое этого метода с помощью редактора кода.
	    /// </summary>
	    private void InitializeComponent()
	    {
	    }
	    #endregion
	}

	}
