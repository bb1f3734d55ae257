/*
 * Keeps a client-side copy of a server log in sync through three mirrored string parameters in the
 * UT group. A full snapshot on the reload parameter replaces the text, and a fragment on the
 * changes parameter is appended. RequestReload fires an event that asks for a new snapshot. Both
 * update handlers change the text under logLock and raise OnChanged after releasing it.
 */
using System;

using NetRpcLib;
using NetClientLib;
using NetParamLibCS;
using NetDataLib;

namespace ObsaVex
{
	public class UnifiedLogArchive
	{
		public enum ArchiveAction
		{
			Reloaded, Added, Changed
		}
		public delegate void ArchiveDelegate(UnifiedLogArchive archive, ArchiveAction action);
		public ArchiveDelegate OnChanged;

		private ParameterDocValue<string> archiveReload;
		private ParameterDocValue<string> archiveChanges;
		private ParameterDocEvent archiveRequestReload;

		private string log = "";
		private readonly object logLock = new object();

		public UnifiedLogArchive()
		{
			ParameterMaker paramMaker = ParameterMaker.sGet();

			// log
			archiveReload = (ParameterDocValue<string>)paramMaker.createServerMirrorParameter("UT", "logArchiveReload", ParameterType.String, SendBehavior.PROCESSED);
			archiveReload.AddValueListener(new System.ComponentModel.PropertyChangedEventHandler(OnAllRecordsDocUpdate));

			archiveChanges = (ParameterDocValue<string>)paramMaker.createServerMirrorParameter("UT", "logArchiveChanges", ParameterType.String, SendBehavior.PROCESSED);
			archiveChanges.AddValueListener(new System.ComponentModel.PropertyChangedEventHandler(OnChangedRecordsDocUpdate));

			archiveRequestReload = (ParameterDocEvent)paramMaker.createServerMirrorParameter("UT", "logArchiveRequestReload", ParameterType.String, SendBehavior.PROCESSED);
		}

		public void RequestReload()
		{
			archiveRequestReload.TriggerEvent(this, EventArgs.Empty);
		}

		private void OnAllRecordsDocUpdate(Object sender, EventArgs args)
		{
			string param;
			lock (logLock)
			{
				param = archiveReload.paramValue;

				log = "";
				// "Clear" or an empty value leaves the log empty.
				if (param != "Clear")
				{
					if (param != "")
					{
						log = FormatLog(param);
					}
				}
			}
			if (OnChanged != null)
			{
				OnChanged(this, ArchiveAction.Reloaded);
			}
		}

		/// <summary>
		/// Appends only the formatted fragment; an empty value adds nothing, but listeners are
		/// still notified.
		/// </summary>
		private void OnChangedRecordsDocUpdate(Object sender, EventArgs args)
		{
			string param;
			lock (logLock)
			{
				param = archiveChanges.paramValue;

				if (param != "")
				{
					param = FormatLog(param);
					log += param;
				}
			}
			if (OnChanged != null)
			{
				OnChanged(this, ArchiveAction.Reloaded);
			}
		}

		/// <summary>
		/// Drops the first 20 and last 19 characters, removes a tab that follows a line break, and
		/// turns the remaining tabs into three spaces. A 50-character input keeps the 11 characters
		/// starting at index 20, and an input under 39 characters makes Substring throw.
		/// </summary>
		private string FormatLog(string inLog)
		{
			String tmps = inLog.Substring(20, inLog.Length - 39);
			tmps = tmps.Replace("\n\t", "\n");
			tmps = tmps.Replace("\t", "   ");
			return tmps;
		}


		public string Records
		{
			get
			{
				return this.log;
			}
		}
	}
}
