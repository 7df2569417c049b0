/*
 * Acts as the web server so a page can run in-process. IGPage creates one with an empty page name
 * and a StringWriter, then wraps it in an HttpContext. Every request looks like a local HTTP/1.0
 * POST, with headers taken from BrowserInformation or fixed values and a body made from the post
 * data array. Only response body bytes reach the writer; status, headers, file sends and flushes
 * are dropped.
 */
using System;
using System.Web;
using System.IO;
using System.Text;

namespace Infragistics.Web.AppStyling
{
	public class IGHttpWorkerRequest: HttpWorkerRequest
	{
		string _appVirtPath = "";
		string _pathInfo = "";
		string _page;
		string _queryString = "";
		private BrowserInformation _browserSettings;
		TextWriter _output;
		private Array postData;

		public IGHttpWorkerRequest(string page, TextWriter tw, Array postData, BrowserInformation browserSettings)
		{
			this._appVirtPath = "";
			this._pathInfo = "";
			this._page = page;
			this._output = tw;
			this._browserSettings = browserSettings;
			if(HttpContext.Current!=null)
			{
				HttpContext.Current.GetConfig("system.web/httpRuntime");
			}
			this.postData = postData;
		}

		/// <summary>
		/// Returns null for header indexes not handled here, and for Content-Length when there is
		/// no post data.
		/// </summary>
		public override string GetKnownRequestHeader(int index)
		{
			if(index == HttpWorkerRequest.HeaderUserAgent)
			{
				return this._browserSettings.UserAgent;
			}

			if(index == HttpWorkerRequest.HeaderAccept)
			{
				return "*/*";
			}

			if(index == HttpWorkerRequest.HeaderAcceptLanguage)
			{
				return this._browserSettings.BrowserLanguage;
			}

			if(index == HttpWorkerRequest.HeaderAcceptEncoding)
			{
				return "gzip, deflate";
			}

			if(index == HttpWorkerRequest.HeaderConnection)
			{
				return "Keep-Alive";
			}

			if(index == HttpWorkerRequest.HeaderCookie)
			{
				return "ASP.NET _SessionId=xaww0lv4c3dh33qesekdooba; .DEVINFO=[debug][./]";
			}

			if(index == HttpWorkerRequest.HeaderContentType)
			{
				return "application/x-www-form-urlencoded";
			}

			if(index == HttpWorkerRequest.HeaderContentLength && this.postData != null)
			{
				return this.postData.Length.ToString();
			}
			return null;
		}

		public override string GetQueryString()
		{			
			return this._queryString;
		}

		/// <summary>
		/// _queryString is only ever assigned an empty string, so this always yields the bare path.
		/// </summary>
		public override string GetRawUrl()
		{
			string qs = this.GetQueryString();

			if (qs != null && qs.Length > 0)
				return GetPathInternal(true) + "?" + qs;
			else
				return GetPathInternal(true);
		}


		/// <summary>
		/// Joins the virtual path and the page name without doubling the slash when the path is
		/// "/". For example, "/" and "a.aspx" give "/a.aspx", while IGPage's "" and "" give "/".
		/// Path info is always empty, so both flag values return the same string.
		/// </summary>
		private string GetPathInternal(bool includePathInfo)
		{
			string result = null;
			if(this._appVirtPath.Equals("/"))
			{
				result = "/" + this._page;
			}
			else
			{
				result = this._appVirtPath + "/" + this._page;
			}
			if(includePathInfo && this._pathInfo != null)
			{
				return result + this._pathInfo;
			}
			else
			{
				return result;
			}
		}

		public override string GetHttpVerbName()
		{
			return "POST";
		}

		public override string GetRemoteAddress()
		{
			return "127.0.0.1";
		}

		public override string GetHttpVersion()
		{
			return "HTTP/1.0";
		}

		public override int GetRemotePort()
		{
			return 0;
		}

		public override byte[] GetPreloadedEntityBody()
		{
			// The post data array must really be a byte array, or this cast throws. A null array
			// passes through as no body.
			return (byte[])this.postData;
		}

		public override string GetFilePath()
		{
			// Mono's base answers an empty path (.NET's answers the URI path).
			return this.GetPathInternal(false);
		}

		public override string GetLocalAddress()
		{
			return "127.0.0.1";
		}

		public override int GetLocalPort()
		{
			return 80;
		}

		public override void SendStatus(int statusCode, string statusDescription)
		{
			
		}

		public override void SendKnownResponseHeader(int index, string value)
		{
			
		}

		public override void SendResponseFromMemory(byte[] data, int length)
		{
			// The bytes are decoded with Encoding.Default and appended to the writer passed to the
			// constructor.
			this._output.Write(System.Text.Encoding.Default.GetChars(data, 0, length));			
		}

		public override void SendResponseFromFile(System.IntPtr handle, long offset, long length)
		{
			
		}

		public override void SendResponseFromFile(string filename, long offset, long length)
		{
			
		}

		public override void FlushResponse(bool finalFlush)
		{
			
		}

		public override void EndOfRequest()
		{
			
		}

		public override void SendUnknownResponseHeader(string name, string value)
		{
			
		}

		public override string GetUriPath()
		{
			return this.GetPathInternal(true);
		}
	}
}
