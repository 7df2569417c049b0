// Stands in for the IE browser control's event interface (AxSHDocVw): the handlers and event data of the events the program handles.
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_BeforeNavigate2EventHandler(object sender, DWebBrowserEvents2_BeforeNavigate2Event e);

	public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);

	public delegate void DWebBrowserEvents2_TitleChangeEventHandler(object sender, DWebBrowserEvents2_TitleChangeEvent e);

	public delegate void DWebBrowserEvents2_StatusTextChangeEventHandler(object sender, DWebBrowserEvents2_StatusTextChangeEvent e);

	public class DWebBrowserEvents2_BeforeNavigate2Event
	{
		public object pDisp;
		public object uRL;
		public object flags;
		public object targetFrameName;
		public object postData;
		public object headers;
		public bool cancel;

		public DWebBrowserEvents2_BeforeNavigate2Event(object pDisp, object uRL, object flags, object targetFrameName, object postData, object headers, bool cancel)
		{
			this.pDisp = pDisp;
			this.uRL = uRL;
			this.flags = flags;
			this.targetFrameName = targetFrameName;
			this.postData = postData;
			this.headers = headers;
			this.cancel = cancel;
		}
	}

	public class DWebBrowserEvents2_NavigateComplete2Event
	{
		public object pDisp;
		public object uRL;

		public DWebBrowserEvents2_NavigateComplete2Event(object pDisp, object uRL)
		{
			this.pDisp = pDisp;
			this.uRL = uRL;
		}
	}

	public class DWebBrowserEvents2_TitleChangeEvent
	{
		public string text;

		public DWebBrowserEvents2_TitleChangeEvent(string text)
		{
			this.text = text;
		}
	}

	public class DWebBrowserEvents2_StatusTextChangeEvent
	{
		public string text;

		public DWebBrowserEvents2_StatusTextChangeEvent(string text)
		{
			this.text = text;
		}
	}
}
