/*
 * Synchronises local scenario files with a server list in two polled phases built on
 * FileDownloaderQueue. Start queues a single download of the device's whitelist. Tick, which the
 * caller polls, first parses, validates and saves that list, asks through the update callback
 * whether changed scenarios should be fetched again, and then starts a second batch: an
 * acknowledgement request followed by the scenario and material files. Tick reports SyncInProgress
 * until the second batch ends, then Ok together with the names of any failed downloads.
 * isDownloadingWhitelist chooses which phase Tick handles, and syncQueue is null whenever no sync
 * is running.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Lannoro.Client
{
    /// <summary>
    /// Answer returned by the update callback: Yes adds changed scenarios to the download, No keeps
    /// the local copies, Cancel aborts the sync.
    /// </summary>
    public enum SyncAnswer
    {
        Yes,
        No,
        Cancel,
    }

    /// <summary>
    /// Outcome reported by Tick; Unknown (-1) is returned when processing or committing the
    /// whitelist throws an exception that is not mapped to a specific value.
    /// </summary>
    public enum Result
    {
        Unknown = -1,
        Ok = 0,
        NoConnection,
        UnknownDevice,
        UnsupportedVersion,
        CorruptedData,
        FileNotFound,
        AccessDenied,
        ClockError,
        ValidationError,
        ExpiredError,
        SyncRequired,
        NoLicense,
        IsLocked,
        Aborted,
        ConnectionFailed,
        DownloadFailed,
        NotSimStore,
        SyncInProgress,
    }

    internal sealed class Sync
    {
        private LannoroManager.SyncUpdateCallback updateCallback;
        private FileDownloaderQueue syncQueue;
        private bool isDownloadingWhitelist;
        /// <summary>
        /// Size of the second batch including the acknowledgement task; used as the denominator of
        /// the progress percentage.
        /// </summary>
        private int numberOfFilesDownloading;

        public void Start(LannoroManager.SyncUpdateCallback updateCallback)
        {
            this.updateCallback = updateCallback;
            
            // Starting again aborts any batch that is still running and replaces it.
            if (syncQueue != null)
                Abort();
            
            this.isDownloadingWhitelist = true;
            
            List<FileDownloaderQueue.DownloadTaskQueue> downloadTasks = new List<FileDownloaderQueue.DownloadTaskQueue>();
            // The whitelist task has no fileName, so FileDownloaderQueue keeps the body in memory
            // for ProcessWhitelist to parse.
            downloadTasks.Add(new FileDownloaderQueue.DownloadTaskQueue {
                task = new FileDownloader.DownloadTask {
                    url = Config.WhiteListUrl + Config.DeviceId()
                },
                taskName = ""});
            this.syncQueue = new FileDownloaderQueue(downloadTasks);
        }
        
        public Result Tick(out int progress, out string currentFile, out List<string> failedScenarios)
        {
            progress = 0;
            currentFile = "";
            failedScenarios = new List<string>();
            
            // Calling Tick before Start, or after a sync has finished or been aborted, is reported
            // as ConnectionFailed.
            if (syncQueue == null)
            {
                Log.WriteLine("Sync.Tick() was called when no sync was in progress.");
                return Result.ConnectionFailed;
            }
            
            int taskIndex;
            string currentTaskName;
            bool done = this.syncQueue.GetProgress(out taskIndex, out currentTaskName);
            
            if (this.isDownloadingWhitelist)
            {
                if (!done)
                {
                    // The whitelist phase always reports 0 percent; the percentage grows only in
                    // the file phase.
                    progress = 0;
                    currentFile = "";
                }
                else
                {
                    // Downloading the whitelist is done!
                    List<FileDownloaderQueue.DownloadResult> results = this.syncQueue.GetResults();
                    // The first batch holds exactly one task, so any other count means there is no
                    // usable whitelist.
                    if (results.Count != 1)
                    {
                        Log.WriteLine("No sync result was available after downloading the whitelist.");
                        Abort();
                        return Result.CorruptedData;
                    }

                    if (results[0].result != FileDownloader.Result.Succeeded)
                    {
                        LogDownloadError(results[0]);
                        if (results[0].ex != null)
                            Log.WriteException(results[0].ex);

                        // The message combines the numeric HTTP status with the UTF-8 decoded
                        // body, e.g. "Server returned (400) unknown device".
                        string errStr = "Server returned ("
                            + (int) results[0].statusCode
                            + ") ";
                        if (results[0].content != null)
                        {
                            System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                            errStr += encoding.GetString(results[0].content);
                        }
                        Log.WriteLine(errStr);
                        Abort();
                        // Only 400 responses are mapped to specific results, by searching the
                        // lowercased message text; every other failed download is reported as
                        // NoConnection.
                        if (results[0].statusCode == System.Net.HttpStatusCode.BadRequest)
                        {
                            if (errStr.ToLower().Contains("unknown device"))
                                return Result.UnknownDevice;
                            if (errStr.ToLower().Contains("unsupported version"))
                                return Result.UnsupportedVersion;
                        }
                        return Result.NoConnection;
                    }
                        
                    Whitelist whitelist;
                    Result pwResult = ProcessWhitelist(results[0].content, out whitelist);
                    if (pwResult != Result.Ok)
                    {
                        LogWhitelistError(pwResult);
                        Abort();
                        return pwResult;
                    }
                    
                    // Missing files are always queued; changed files are added only if the user
                    // answers Yes in CheckForUpdates.
                    List<Scenario>  scenariosToDownload = whitelist.GetListOfScenariosMissingOnDisk();
                    if (!CheckForUpdates(whitelist, ref scenariosToDownload))
                    {
                        Abort();
                        return Result.Aborted;
                    }
                    
                    FileDownloaderQueue.DownloadTaskQueue ackTask = new FileDownloaderQueue.DownloadTaskQueue();
                    // The whitelist is committed only after the user has confirmed, so a Cancel
                    // leaves the saved list unchanged.
                    pwResult = CommitWhitelist(whitelist, ref ackTask);
                    if (pwResult != Result.Ok)
                    {
                        LogWhitelistError(pwResult);
                        Abort();
                        return pwResult;
                    }
                    
                    StartDownloadScenarios(scenariosToDownload, ackTask);
                    
                    // The phase switches only after the new batch is created; every earlier return
                    // aborts and leaves syncQueue null.
                    this.isDownloadingWhitelist = false;
                }
            }
            else // isDownloadingWhitelist
            {
                if (!done)
                {
                    // The whitelist counts as one step done out of numberOfFilesDownloading + 1.
                    // With an acknowledgement and three files (4 tasks), index 0 gives 100*1/5 =
                    // 20 and index 3 gives 100*4/5 = 80.
                    progress = (int) (100.0 * (taskIndex + 1.0) / (this.numberOfFilesDownloading + 1));
                    currentFile = currentTaskName;
                } 
                else
                {
                    progress = 100;
                    currentFile = "";
                    
                    List<FileDownloaderQueue.DownloadResult> results = this.syncQueue.GetResults();
                    // Failures do not change the overall result: the sync still returns Ok and
                    // lists the task names that failed, which can include the acknowledgement
                    // task.
                    foreach (FileDownloaderQueue.DownloadResult result in results)
                    {
                        if (result.result != FileDownloader.Result.Succeeded)
                        {
                            failedScenarios.Add(result.task.taskName);
                            LogDownloadError(result);
                        }
                    }
                    
                    this.syncQueue = null;
                    return Result.Ok;
                }
            }
            
            return Result.SyncInProgress;
        }
        
        /// <summary>
        /// Safe to call repeatedly; it does nothing when no sync is running.
        /// </summary>
        public void Abort()
        {
            if (syncQueue == null)
                return;
            
            this.syncQueue.Abort();
            this.syncQueue = null;
        }
        
        /// <summary>
        /// Steps run in order: parse, validate, locate existing files, then read scenario headers.
        /// Each Return exception type maps to a matching Result, and any other exception maps to
        /// Unknown.
        /// </summary>
        private Result ProcessWhitelist(byte[] content, out Whitelist whitelist)
        {
            whitelist = null;
            try
            {
                whitelist = new Whitelist();
                whitelist.LoadFromStream(new MemoryStream(content));
                whitelist.ValidateNewWhitelist();
                whitelist.FindFilesOnDisk();
                whitelist.LoadScenarioHeaderInfo();
            }
            catch (Return.CorruptedData)
            {
                return Result.CorruptedData;
            }
            catch (Return.ValidationError)
            {
                return Result.ValidationError;
            }
            catch (Return.ExpiredError)
            {
                return Result.ExpiredError;
            }
            catch (Return.ClockError)
            {
                return Result.ClockError;
            }
            catch
            {
                return Result.Unknown;
            }
            
            return Result.Ok;
        }

        /// <summary>
        /// Returns false only on Cancel. The callback receives only the file names without
        /// directories; it is called only when at least one scenario has changed.
        /// </summary>
        private bool CheckForUpdates(Whitelist whitelist, ref List<Scenario> scenariosToDownload)
        {
            List<Scenario> scenariosToUpdate = whitelist.FindScenariosToUpdate();
            if (scenariosToUpdate.Count > 0)
            {
                List<string> filenames = new List<string>();
                foreach (Scenario scenario in scenariosToUpdate)
                    filenames.Add(Path.GetFileName(scenario.scenarioFilename));
                
                SyncAnswer answer = this.updateCallback(filenames);
                if (answer == SyncAnswer.Cancel)
                    return false;
                else if (answer == SyncAnswer.Yes)
                    foreach (Scenario scenario in scenariosToUpdate)
                        scenariosToDownload.Add(scenario);
            }
            
            return true;
        }           
        
        /// <summary>
        /// Saves the whitelist, fills ackTask through MakeAcknowledgement, then saves hidden data;
        /// the first exception stops the remaining steps and is mapped to a Result.
        /// </summary>
        private Result CommitWhitelist(Whitelist whitelist, ref FileDownloaderQueue.DownloadTaskQueue ackTask)
        {
            try
            {
                whitelist.Save();
                whitelist.MakeAcknowledgement(ref ackTask);
                whitelist.SaveHiddenData();
            }
            catch (Return.AccessDenied)
            {
                return Result.AccessDenied;
            }
            catch (Return.NoConnection)
            {
                return Result.NoConnection;
            }
            catch
            {
                return Result.Unknown;
            }
            return Result.Ok;
        }
        
        private void StartDownloadScenarios(
            List<Scenario> scenariosToDownload, FileDownloaderQueue.DownloadTaskQueue ackTask)
        {
            List<FileDownloaderQueue.DownloadTaskQueue> downloadTasks = new List<FileDownloaderQueue.DownloadTaskQueue>();
            // The acknowledgement goes first, so it is sent before any scenario file is fetched.
            downloadTasks.Add(ackTask);
            
            foreach (Scenario scenario in scenariosToDownload)
            {
                string scenarioFilename = Config.CreateScenarioFilename(scenario.scenarioFilename, scenario.guid);

                downloadTasks.Add(new FileDownloaderQueue.DownloadTaskQueue {
                    task = new FileDownloader.DownloadTask
                    {
                        url = scenario.scenarioUrl,
                    },
                    taskName = scenario.scenarioFilename,
                    fileName = scenarioFilename
                });

                // A scenario with an empty material name gets one task; otherwise a second task
                // for its material follows. For example, two scenarios where one has material give
                // 1 + 2 + 1 = 4 tasks.
                if (scenario.materialFilename != "")
                {
                    string materialFilename = Config.CreateMaterialFilename(scenario.materialFilename, scenario.guid);

                    downloadTasks.Add(new FileDownloaderQueue.DownloadTaskQueue {
                        task = new FileDownloader.DownloadTask {
                            url = scenario.materialUrl,
                        },
                        taskName = scenario.materialFilename,
                        fileName = materialFilename
                    });
                }
            }
            
            this.numberOfFilesDownloading = downloadTasks.Count;
            
            this.syncQueue = new FileDownloaderQueue(downloadTasks);
        }

        private void LogDownloadError(FileDownloaderQueue.DownloadResult result)
        {
            Log.WriteLine("DownloadResult.result returned: " + result.result);
            // During the whitelist phase the task name is empty, so the fixed label "Whitelist" is
            // logged instead.
            Log.WriteLine("DownloadResult.name: " + (isDownloadingWhitelist ? "Whitelist" : result.task.taskName));
            if (result.ex != null)
            {
                Log.WriteLine("DownloadResult.ex:");
                Log.WriteException(result.ex);
            }
        }

        private void LogWhitelistError(Result result)
        {
            Log.WriteLine("WhitelistError: " + result);
        }
    }
}
