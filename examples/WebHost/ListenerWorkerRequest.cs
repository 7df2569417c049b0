using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Hosting;

namespace WebHost
{
	/// <summary>
	/// One HttpListener request as ASP.NET sees it.
	/// </summary>
	public class ListenerWorkerRequest : HttpWorkerRequest
	{
		readonly HttpListenerContext context;
		readonly HttpListenerRequest request;
		readonly HttpListenerResponse response;
		readonly MemoryStream output = new MemoryStream();
		readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
		int status = 200;
		string statusText = "OK";
		bool headersSent;

		public ListenerWorkerRequest(HttpListenerContext context)
		{
			this.context = context;
			request = context.Request;
			response = context.Response;
		}

		public override string GetUriPath() { return Uri.UnescapeDataString(request.Url.AbsolutePath); }
		public override string GetQueryString() { return request.Url.Query.TrimStart('?'); }
		public override string GetRawUrl() { return request.RawUrl; }
		public override string GetHttpVerbName() { return request.HttpMethod; }
		public override string GetHttpVersion() { return "HTTP/" + request.ProtocolVersion; }
		public override string GetRemoteAddress() { return request.RemoteEndPoint.Address.ToString(); }
		public override int GetRemotePort() { return request.RemoteEndPoint.Port; }
		public override string GetLocalAddress() { return request.LocalEndPoint.Address.ToString(); }
		public override int GetLocalPort() { return request.LocalEndPoint.Port; }
		public override string GetServerName() { return request.Url.Host; }
		public override string GetAppPath() { return HttpRuntime.AppDomainAppVirtualPath; }
		public override string GetAppPathTranslated() { return HttpRuntime.AppDomainAppPath; }
		public override string GetFilePath() { return GetUriPath(); }
		public override string GetPathInfo() { return string.Empty; }

		// As IIS does. Mono's HttpResponse frames a flushed body in chunks itself unless the gateway
		// is CGI; the listener frames it already (SendChunked), so the body must reach it as written.
		public override string GetServerVariable(string name)
		{
			return name == "GATEWAY_INTERFACE" ? "CGI/1.1" : null;
		}

		public override string GetFilePathTranslated()
		{
			return MapPath(GetFilePath());
		}

		public override string MapPath(string virtualPath)
		{
			string relative = virtualPath.Substring(Math.Min(virtualPath.Length, GetAppPath().TrimEnd('/').Length)).TrimStart('/');
			return Path.Combine(GetAppPathTranslated(), relative.Replace('/', Path.DirectorySeparatorChar));
		}

		public override string GetKnownRequestHeader(int index)
		{
			return request.Headers[GetKnownRequestHeaderName(index)];
		}

		public override string GetUnknownRequestHeader(string name)
		{
			return request.Headers[name];
		}

		public override string[][] GetUnknownRequestHeaders()
		{
			List<string[]> unknown = new List<string[]>();
			foreach (string name in request.Headers.AllKeys)
				if (GetKnownRequestHeaderIndex(name) < 0)
					unknown.Add(new[] { name, request.Headers[name] });
			return unknown.ToArray();
		}

		public override byte[] GetPreloadedEntityBody()
		{
			if (!request.HasEntityBody)
				return null;
			MemoryStream body = new MemoryStream();
			request.InputStream.CopyTo(body);
			return body.ToArray();
		}

		public override bool IsEntireEntityBodyIsPreloaded() { return true; }

		public override void SendStatus(int statusCode, string statusDescription)
		{
			status = statusCode;
			statusText = statusDescription;
		}

		public override void SendKnownResponseHeader(int index, string value)
		{
			headers.Add(new KeyValuePair<string, string>(GetKnownResponseHeaderName(index), value));
		}

		public override void SendUnknownResponseHeader(string name, string value)
		{
			headers.Add(new KeyValuePair<string, string>(name, value));
		}

		public override void SendResponseFromMemory(byte[] data, int length)
		{
			output.Write(data, 0, length);
		}

		public override void SendResponseFromFile(string filename, long offset, long length)
		{
			using (FileStream file = File.OpenRead(filename))
				SendResponseFromStream(file, offset, length);
		}

		public override void SendResponseFromFile(IntPtr handle, long offset, long length)
		{
			throw new NotSupportedException();
		}

		void SendResponseFromStream(Stream stream, long offset, long length)
		{
			if (length < 0)
				length = stream.Length - offset;
			stream.Seek(offset, SeekOrigin.Begin);
			byte[] buffer = new byte[8192];
			while (length > 0)
			{
				int read = stream.Read(buffer, 0, (int)Math.Min(buffer.Length, length));
				if (read <= 0)
					break;
				output.Write(buffer, 0, read);
				length -= read;
			}
		}

		public override void FlushResponse(bool finalFlush)
		{
			if (!headersSent)
			{
				response.StatusCode = status;
				response.StatusDescription = statusText;
				foreach (KeyValuePair<string, string> header in headers)
				{
					if (string.Equals(header.Key, "Content-Length", StringComparison.OrdinalIgnoreCase))
						continue;
					if (string.Equals(header.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
						response.ContentType = header.Value;
					else
						response.Headers.Add(header.Key, header.Value);
				}
				if (finalFlush)
					response.ContentLength64 = output.Length;
				else
					response.SendChunked = true;
				headersSent = true;
			}
			output.WriteTo(response.OutputStream);
			output.SetLength(0);
		}

		public override void EndOfRequest()
		{
			response.OutputStream.Close();
			response.Close();
		}
	}
}
