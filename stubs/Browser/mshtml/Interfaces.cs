// Stands in for the IE document object model (mshtml): the interfaces of the document, window, navigator and nodes the program reads.
using System.Collections;

namespace mshtml
{
	public interface IHTMLDocument2
	{
		string title { get; set; }

		IHTMLElement body { get; }

		IHTMLWindow2 parentWindow { get; }

		string readyState { get; }

		void clear();

		void write(params object[] psarray);

		void close();
	}

	public interface IHTMLDocument3
	{
		IHTMLElementCollection getElementsByTagName(string v);

		IHTMLElement documentElement { get; }
	}

	public interface IHTMLWindow2
	{
		HTMLNavigator clientInformation { get; }
	}

	public interface HTMLNavigator
	{
		string userAgent { get; }

		string browserLanguage { get; }

		string userLanguage { get; }

		string appMinorVersion { get; }

		string appVersion { get; }

		string appName { get; }

		bool cookieEnabled { get; }

		string platform { get; }

		bool javaEnabled();
	}

	public interface IHTMLElement
	{
		string tagName { get; }

		string innerHTML { get; }

		string outerHTML { get; }

		string className { get; }

		string id { get; }

		object getAttribute(string strAttributeName, int lFlags = 0);
	}

	public interface IHTMLDOMNode
	{
		IHTMLDOMNode parentNode { get; }

		object childNodes { get; }

		string nodeName { get; }

		IHTMLDOMNode appendChild(IHTMLDOMNode newChild);

		IHTMLDOMNode removeChild(IHTMLDOMNode oldChild);
	}

	public interface IHTMLElementCollection : IEnumerable
	{
		int length { get; }

		object item(object name, object index);
	}

	public interface IHTMLDOMChildrenCollection : IEnumerable
	{
		int length { get; }

		object item(int index);
	}

	public interface HTMLLinkElement : IHTMLElement, IHTMLDOMNode
	{
		string href { get; set; }

		string rel { get; }
	}

	public interface HTMLBody : IHTMLElement, IHTMLDOMNode
	{
		int scrollTop { get; set; }
	}
}
