/*
 * Runs a fixed list of HTTP downloads one after another on thread-pool threads and collects one
 * result per finished task, for a caller that polls for progress and results. The constructor
 * starts the first task. Each completion callback records the outcome, optionally saves the body
 * to disk, advances the shared index and starts the next task. Every read or write of the index,
 * the current downloader and the results list happens under a lock on the instance, because
 * callbacks arrive on pool threads while the caller polls from its own thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;
using Ionic.Zip;

namespace Lannoro.Client
{
    // Not really a queue, but a (sequential) batch of downloads.
    // Can only hande one batch at a time.
    //
    internal sealed class FileDownloaderQueue
    {
        /// <summary>
        /// One entry in the batch: what to fetch, a display name reported by progress, and an
        /// optional target path; when the path is null or empty the downloaded bytes stay in memory
        /// in the result instead.
        /// </summary>
        public struct DownloadTaskQueue
        {
            public FileDownloader.DownloadTask task;

            public string taskName;
            public string fileName;

            public void asXml(XmlWriter w)
            {
                w.WriteStartElement("DownloadTaskQueue");
                task.asXml(w);
                w.WriteElementString("taskName", taskName);
                w.WriteElementString("fileName", fileName);
                w.WriteEndElement();
            }
        }

        public struct DownloadResult
        {
            public DownloadTaskQueue task;
            public byte[] content;
            public FileDownloader.Result result;
            public Exception ex;
            public string contentType;
            public System.Net.HttpStatusCode statusCode;

            /// <summary>
            /// Writes only the content length rather than the bytes, so trace files stay small; a
            /// missing body is written as the text "null".
            /// </summary>
            public void asXml(XmlWriter w)
            {
                w.WriteStartElement("DownloadResult");
                task.asXml(w);
                w.WriteElementString("content", content == null ? "null" : content.Length.ToString());
                w.WriteElementString("result", result.ToString());
                w.WriteElementString("ex", ex == null ? null : ex.ToString());
                w.WriteElementString("contentType", contentType);
                w.WriteElementString("statusCode", statusCode.ToString());
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Carries the index of the task a downloader was started for, so a callback can be matched
        /// against the task that is current when it arrives.
        /// </summary>
        private class StateIndex
        {
            public int index;
            public StateIndex(int index)
            {
                this.index = index;
            }
        };
        
        private FileDownloader fileDownloader;
        private List<DownloadTaskQueue> tasks;
        /// <summary>
        /// Equals tasks.Count once the batch is finished or aborted; GetProgress and GetResults
        /// both treat that value as "done".
        /// </summary>
        private int currentTaskIndex;
        private List<DownloadResult> results;
        
        public FileDownloaderQueue(List<DownloadTaskQueue> tasks)
        {
            this.tasks = tasks;
            this.currentTaskIndex = 0;
            this.results = new List<DownloadResult>();

            // Skips Start for an empty list, which would otherwise index past the end; an empty
            // batch reports done at once with no results.
            lock (this)
            {
                if (this.currentTaskIndex != this.tasks.Count)
                    Start();
            }
        }
        
        public void Abort()
        {
            FileDownloader fileDownloaderToAbort = null;
            
            lock (this)
            {
                // Jumping the index to the end makes pollers see the batch as done and makes any
                // later callback fail the index check, so it is dropped.
                this.currentTaskIndex = this.tasks.Count;
                if (fileDownloader != null)
                    fileDownloaderToAbort = fileDownloader;
            }
            
            // The downloader is aborted after the lock is released; DownloadCallback takes the
            // same lock.
            if (fileDownloaderToAbort != null)
                fileDownloaderToAbort.Abort();
        }
        
        /// <summary>
        /// Returns true when nothing is left to run. While running, it reports the zero-based index
        /// and the name of the task in progress.
        /// </summary>
        public bool GetProgress(out int taskIndex, out string currentTaskName)
        {
            lock (this)
            {
                taskIndex = this.currentTaskIndex;
                if (this.currentTaskIndex == this.tasks.Count)
                {
                    currentTaskName = "";
                    return true;
                }
                else
                {
                    currentTaskName = this.tasks[this.currentTaskIndex].taskName;
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Returns null until the batch is done. It then returns the internal list itself, which
        /// after an Abort holds only the tasks that finished before it.
        /// </summary>
        public List<DownloadResult> GetResults()
        {
            lock (this)
            {
                if (this.currentTaskIndex == this.tasks.Count)
                    return this.results;
                    
                return null;
            }
        }
        
        private void Start()
        {
            DownloadTaskQueue task = this.tasks[currentTaskIndex];
            
            fileDownloader = new FileDownloader(
                new StateIndex(this.currentTaskIndex),
                task.task,
                new FileDownloader.Callback(this.DownloadCallback));
            // The config value is in seconds; the downloader is given milliseconds, e.g. 30
            // becomes 30000.
            fileDownloader.Timeout = Config.DownloadTimeoutSeconds * 1000;
            
            ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadStart), fileDownloader);
        }

        private static void ThreadStart(Object fileDownloader)
        {
            ((FileDownloader) fileDownloader).Start();
        }
        
        private void DownloadCallback(
            Object stateObject,
            FileDownloader.Result result,
            Exception ex,
            byte[] content,
            string contentType,
            System.Net.HttpStatusCode statusCode)
        {
            // A callback is acted on only if it carries the current index; stale or foreign
            // callbacks leave the state unchanged.
            lock (this)
            {
                StateIndex state = stateObject as StateIndex;
                if (state != null && state.index == this.currentTaskIndex)
                {
                    DownloadResult result_ = new DownloadResult();
                    result_.task = tasks[currentTaskIndex];
                    result_.result = result;
                    result_.ex = ex;
                    result_.content = null;
                    result_.contentType = contentType;
                    result_.statusCode = statusCode;

                    string fileName = this.tasks[this.currentTaskIndex].fileName;
                    
                    // Error responses and tasks without a target path keep the raw body in the
                    // result, so the caller can read it, for example a server error message.
                    if (String.IsNullOrEmpty(fileName)
                        || statusCode != System.Net.HttpStatusCode.OK)
                    {
                        result_.content = content;
                    }
                    else if (result == FileDownloader.Result.Succeeded)
                    {
                        try
                        {
                            // On a successful save only the file holds the bytes; the result's
                            // content stays null.
                            using (FileStream f = new FileStream(fileName, FileMode.Create))
                                f.Write(content, 0, content.Length);
                        }
                        catch (Exception ex_)
                        {
                            // A failed file write turns a successful download into an Exception
                            // result, wrapping the I/O error with the path.
                            result_.ex = new ApplicationException(
                                String.Format("Failed writing to file '{0}'", fileName), ex_);
                            result_.result = FileDownloader.Result.Exception;
                        }
                    }
                    
                    this.results.Add(result_);
                    this.traceResult(result_);
                    // The index is advanced before the next Start, because Start reads the task
                    // and tags the new downloader with this index.
                    this.currentTaskIndex++;

                    if (this.currentTaskIndex == this.tasks.Count)
                        this.fileDownloader = null;
                    else
                        Start();
                }
            }
        }
        
        private void traceResult(DownloadResult result)
        {
            if (Config.TraceWebRequests)
            {
                DateTime now = DateTime.Now;
                // The UTC timestamp prefixes every file written for this result, grouping the
                // task, request and response files of one download.
                string now_str = now.ToUniversalTime().ToString("yyyyMMdd-hhmmss-fff");
                string tmppath = Path.Combine(Path.GetTempPath(), "lannoro");
                
                if (!Directory.Exists(tmppath))
                    Directory.CreateDirectory(tmppath);
                
                using (FileStream f = new FileStream(Path.Combine(tmppath, now_str + "_task.xml"), FileMode.Create))
                {
                    using (XmlWriter w = XmlWriter.Create(f, Lannoro.Util.DefaultXmlWriterSettings))
                    {
                        result.asXml(w);
                    }
                }

                // The request body is written only when the task had one; GetBuffer can be longer
                // than the stream, so only Length bytes are written.
                if (result.task.task.sendStream != null)
                {
                    using (FileStream f = new FileStream(Path.Combine(tmppath, now_str + "_request.xml.cy8"), FileMode.Create))
                    {
                        f.Write(result.task.task.sendStream.GetBuffer(), 0, (int) result.task.task.sendStream.Length);
                    }
                }
                    
                if (result.content != null && result.content.Length > 0)
                {
                    string ext;
                    // Responses with no target path are traced under the "xml.cy8" extension;
                    // otherwise the extension of the target file is used.
                    if (String.IsNullOrEmpty(result.task.fileName))
                        ext = "xml.cy8";
                    else
                        ext = Path.GetExtension(result.task.fileName);
                    
                    using (FileStream f = new FileStream(Path.Combine(tmppath, now_str + "_resopnse." + ext), FileMode.Create))
                    {
                        f.Write(result.content, 0, result.content.Length);
                    }
                }
            }
        }
    }
}
