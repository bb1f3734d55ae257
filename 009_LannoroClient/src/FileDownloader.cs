/*
 * Runs a single HTTP request on thread-pool callbacks and hands its outcome, body, content type
 * and status code to one Callback delegate. Start builds and sends the request, begins an
 * asynchronous response, and registers a one-shot wait that fires TimeoutCallback if no response
 * arrives within Timeout milliseconds. ResponseCallback checks the declared length and starts a
 * chain of ReadCallback calls that copy the body into a MemoryStream until a read returns zero.
 * All fields are shared between these callbacks and Abort, and each of them works under
 * lock(this); after a result is reported the callback field is set to null, so the paths that
 * check it skip reporting again.
 */
using System;
using System.Threading;
using System.Net;
using System.IO;

namespace Lannoro.Client
{
    internal sealed class FileDownloader
    {
        /// <summary>
        /// Milliseconds passed to RegisterWaitForSingleObject in Start; the constructor sets 180000
        /// (three minutes), and a new value only takes effect if set before Start.
        /// </summary>
        public int Timeout
        {
            get;
            set;
        }

        /// <summary>
        /// Describes the request to send: an empty httpMethod or sendContentType leaves the
        /// HttpWebRequest default in place, and a null sendStream sends no body.
        /// </summary>
        public struct DownloadTask
        {
            public string url;
            public string httpMethod;
            public MemoryStream sendStream;
            public string sendContentType;
            /// <summary>
            /// Writes a DownloadTask element with one child per field; the body is written as its
            /// byte length, or the text null, rather than its contents.
            /// </summary>
            public void asXml(System.Xml.XmlWriter w)
            {
                w.WriteStartElement("DownloadTask");
                w.WriteElementString("url", url);
                w.WriteElementString("httpMethod", httpMethod);
                w.WriteElementString("sendStream", sendStream == null ? "null" : sendStream.Length.ToString());
                w.WriteElementString("sendContentType", sendContentType);
                w.WriteEndElement();
            }
        }


        /// <summary>
        /// Outcome passed to Callback; Unknown is never produced by this class, and LostBytes means
        /// the body ended before the declared Content-Length was reached.
        /// </summary>
        public enum Result
        { 
            Unknown, 
            Succeeded, 
            Aborted, 
            LostBytes,
            Timeout,
            Exception
        };

        /// <summary>
        /// Receives the caller's state object; content, contentType and statusCode are filled on
        /// success, may be filled from an HTTP error response on Exception, and are null or zero
        /// for Aborted, Timeout and LostBytes.
        /// </summary>
        public delegate void Callback(object state, Result result, Exception e, byte[] content, string contentType, HttpStatusCode statusCode);

        private Callback callback;
        private DownloadTask task;
        
        private HttpWebRequest request = null;
        private HttpWebResponse response = null;
        private System.IO.Stream responseStream = null;
        /// <summary>
        /// Read buffer reused by every BeginRead; its bytes are copied into received before the
        /// next read overwrites it.
        /// </summary>
        private byte[] content = null;
        private MemoryStream received = null;
        /// <summary>
        /// Declared Content-Length; contentPos counts bytes received so far, and the read loop
        /// never asks for more than the difference.
        /// </summary>
        private int contentLength = 0;
        private int contentPos = 0;
        private object state;

        /// <summary>
        /// Only stores its arguments; no network activity starts until Start is called.
        /// </summary>
        public FileDownloader(object state, DownloadTask task, Callback callback)
        {
            this.state = state;
            this.Timeout = 180000;
            this.task = task;
            this.callback = callback;
        }

        public void Start()
        {
            lock (this)
            {
                try
                {
                    request = (HttpWebRequest)HttpWebRequest.Create(task.url);
                    if (!String.IsNullOrEmpty(task.httpMethod))
                    {
                        request.Method = task.httpMethod;
                    }
                    if (!String.IsNullOrEmpty(task.sendContentType))
                    {
                        request.ContentType = task.sendContentType;
                    }
                    // The body is written synchronously from the MemoryStream's underlying buffer,
                    // limited to Length so spare capacity in GetBuffer is not sent; ContentLength
                    // has to be set before GetRequestStream is opened.
                    if (task.sendStream != null)
                    {
                        request.ContentLength = task.sendStream.Length;
                        request.GetRequestStream().Write(task.sendStream.GetBuffer(), 0, (int)task.sendStream.Length);
                    }
                    // executeOnlyOnce is true, so TimeoutCallback runs a single time: when the
                    // response handle is signalled (timedOut false) or after Timeout milliseconds
                    // (timedOut true).
                    IAsyncResult r = request.BeginGetResponse(new AsyncCallback(ResponseCallback), this);
                    ThreadPool.RegisterWaitForSingleObject(r.AsyncWaitHandle, new WaitOrTimerCallback(TimeoutCallback), request, Timeout, true);
                }
                catch (Exception ex)
                {
                    // Failures while building or sending the request are reported as
                    // Result.Exception, with the URL in the wrapping message.
                    SendExceptionCallback(ex, String.Format("Download of file '{0}' failed while connecting", task.url));
                }
            }
        }

        /// <summary>
        /// Reports Aborted only if no result was reported yet, then aborts the web request; a
        /// pending response or read then fails into SendExceptionCallback, which finds the callback
        /// already cleared.
        /// </summary>
        public void Abort()
        {
            lock (this)
            {
                if (this.callback != null)
                {
                        this.callback(this.state, Result.Aborted, null,
                            null, null, 0);
                        this.callback = null;
                }
                if (request != null)
                {
                    request.Abort();
                }
            }
        }

        /// <summary>
        /// timedOut is false when the response arrived in time, and then nothing happens; otherwise
        /// Timeout is reported and the request aborted, which makes EndGetResponse throw in
        /// ResponseCallback.
        /// </summary>
        private void TimeoutCallback(object state, bool timedOut)
        {
            lock (this)
            {
                if (!timedOut)
                    return;
                if(this.callback != null)
                {
                        this.callback(this.state, Result.Timeout, null, null, null, 0);
                        this.callback = null;
                }
                if (request != null)
                {
                    request.Abort();
                }
            }
        }

        private void ResponseCallback(IAsyncResult asynchronousResult)
        {
            lock (this)
            {
                try
                {
                    response = (HttpWebResponse)request.EndGetResponse(asynchronousResult);

                    responseStream = response.GetResponseStream();
                    // A length of -1 means the server sent no Content-Length, for example a
                    // chunked body; such responses, and ones longer than int.MaxValue, are
                    // rejected through the catch below as a ProtocolViolationException.
                    long declaredLength = response.ContentLength;
                    if (declaredLength < 0 || declaredLength > int.MaxValue)
                    {
                        responseStream.Close();
                        response.Close();
                        throw new ProtocolViolationException(String.Format("Unsupported content length {0}", declaredLength));
                    }
                    contentLength = (int)declaredLength;
                    // Bodies are read in pieces of at most 81920 bytes: a 200000-byte body is read
                    // as at most 81920, 81920 and 36160 bytes, after which the requested count is
                    // zero; a zero-length body asks for zero bytes at once and ends as an empty
                    // success.
                    content = new byte[81920];
                    received = new MemoryStream();
                    contentPos = 0;
                    responseStream.BeginRead(content, 0, Math.Min(content.Length, contentLength - contentPos), new AsyncCallback(ReadCallback), this);

                }
                catch (Exception ex)
                {
                    SendExceptionCallback(ex, String.Format("Download of file '{0}' failed while getting response", task.url));
                }
            }
        }

        private void ReadCallback(IAsyncResult asyncResult)
        {
            lock (this)
            {
                try
                {
                    // A read may return fewer bytes than requested; the chain continues until
                    // EndRead returns 0, which happens at end of stream or once the requested
                    // count has fallen to zero.
                    int r = responseStream.EndRead(asyncResult);
                    if (r > 0)
                    {
                        received.Write(content, 0, r);
                        contentPos += r;
                        responseStream.BeginRead(content, 0, Math.Min(content.Length, contentLength - contentPos), new AsyncCallback(ReadCallback), this);
                    }
                    else
                    {
                        // Status and content type are taken before the response is closed.
                        HttpStatusCode statusCode = response.StatusCode;
                        string contentType = response.ContentType;

                        responseStream.Close();
                        response.Close();
                        request = null;

                        // A stream that ended early leaves contentPos below contentLength, for
                        // example 150000 of 200000 bytes, and is reported as LostBytes without the
                        // partial data.
                        if (contentPos != contentLength)
                        {
                            this.callback(this.state, Result.LostBytes, new System.ApplicationException(String.Format("Could only download {0} bytes out of {1}", contentPos, contentLength)), null, null, 0);
                        }
                        else
                        {
                            this.callback(this.state, Result.Succeeded, null,
                                received.ToArray(), contentType, statusCode);
                        }

                        this.callback = null;
                    }
                }
                catch (Exception ex)
                {
                    SendExceptionCallback(ex, String.Format("Download of file '{0}' failed", task.url));
                }
            }
        }

        /// <summary>
        /// Called only from inside the locked methods. For an HTTP error status (ProtocolError) it
        /// also passes the error response's status, content type and body, read synchronously up to
        /// its declared length; a failure while reading that body just leaves content null.
        /// </summary>
        private void SendExceptionCallback(Exception e, string message)
        {
            if (this.callback != null)
            {
                byte[] content = null;
                string contentType = null;
                HttpStatusCode statusCode = 0;
                WebException we = e as WebException;
                if (we != null && we.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse response = we.Response as HttpWebResponse;
                    if (response != null)
                    {
                        statusCode = response.StatusCode;
                        contentType = response.ContentType;
                        long l = response.ContentLength;
                        if (l >= 0 && l <= int.MaxValue)
                        {
                            try
                            {
                                content = ReadBody(response.GetResponseStream(), (int)l);
                            }
                            catch (Exception)
                            {
                                content = null;
                            }
                        }
                        response.Close();
                    }
                }
                this.callback(this.state, Result.Exception, new System.ApplicationException(message, e),
                    content, contentType, statusCode);
                this.callback = null;
            }
        }

        /// <summary>
        /// Reads until length bytes are collected or the stream ends, so a short stream yields
        /// fewer bytes rather than an error; length 0 returns an empty array.
        /// </summary>
        private static byte[] ReadBody(Stream s, int length)
        {
            MemoryStream ms = new MemoryStream();
            byte[] buf = new byte[8192];
            int total = 0;
            while (total < length)
            {
                int n = s.Read(buf, 0, Math.Min(buf.Length, length - total));
                if (n <= 0)
                    break;
                ms.Write(buf, 0, n);
                total += n;
            }
            return ms.ToArray();
        }
    }
}
