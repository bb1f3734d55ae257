using System;
using NetParamLibCS;
using NetClientLib;
using System.Diagnostics;
using NetRpcLib;
using NetDataLib;
using System.Net;
using System.Globalization;

namespace ObsaVex
{
    /// <summary>
    /// Coordinates and supports masters and debriefs managers in the domain 
	///
	/// This is AppUtil version 3.
    /// </summary>
	public class MasterManager {
		/// <summary>
		/// Created on the first call to get() and shared from then on.
		/// </summary>
		private static MasterManager instance;

		public static MasterManager get() {
			if (instance == null) {
				instance = new MasterManager();
			}
			return instance;
		}
		
		/// <summary>
		/// Both offsets are in seconds. masterUtcOffset is the master's local time minus UTC, as
		/// derived from SAPS_masterLocalTime.
		/// </summary>
		private int masterUtcOffset;
		private int localUtcOffset;

		public ParameterDocValue<string> debriefClientDoc = null;
		public ParameterDocValue<string> masterClientDoc = null;
		public ParameterDocValue<int> masterLocalTime = null;
		public ParameterDocValue<string> masterTimeFormat = null;

		private MasterManager() {
			debriefClientDoc =
				(ParameterDocValue<string>)NetClientLib.ParameterMaker.sGet().
				createServerMirrorParameter(SessionManager.ParameterListName,
											"SAPS_debriefClientId",
											ParameterType.STRING,
											SendBehavior.ALWAYS);

			masterClientDoc = (ParameterDocValue<string>)NetClientLib.ParameterMaker.sGet().
				createServerMirrorParameter(SessionManager.ParameterListName,
											"SAPS_masterId",
											ParameterType.STRING,
											SendBehavior.ALWAYS);
			masterClientDoc.AddValueListener(masterIdChanged);
			
			masterLocalTime = (ParameterDocValue<int>)NetClientLib.ParameterMaker.sGet().
				createServerMirrorParameter(SessionManager.ParameterListName,
											"SAPS_masterLocalTime",
											ParameterType.STRING,
											SendBehavior.ALWAYS);
			masterLocalTime.AddValueListener(masterLocalTimeChanged);

			masterTimeFormat = (ParameterDocValue<string>) NetClientLib.ParameterMaker.sGet().
				createServerMirrorParameter(SessionManager.ParameterListName,
											"SAPS_masterTimeFormat",	
											ParameterType.STRING,
											SendBehavior.ALWAYS);

			TimeSpan timeOffset = DateTime.Now - DateTime.UtcNow;
			// For a zone at UTC+2 this gives 7200. Until the master publishes its time, this
			// client treats the master as being in its own zone.
			localUtcOffset = (int)Math.Round(timeOffset.TotalSeconds);
			masterUtcOffset = localUtcOffset;
		}

		public static String getOwnMasterId()
		{
			// The host name plus the process id, so two instances on the same host still get
			// different ids.
			return Dns.GetHostName() + " " +
				Process.GetCurrentProcess().Id;
		}

		public void setMeAsDebriefClient()
		{
			debriefClientDoc.paramValue = getOwnMasterId();
		}

		public void clearMasterId()
		{
			if (null != masterClientDoc)
			{
				masterClientDoc.paramValue = "";
			}
		}

		/// <summary>
		/// Remove (if it is us) the master manager id in parameter doc
		/// </summary>
		public void removeMeAsMasterManager()
		{
			// Clears the id only when it is ours, so one client never clears another client's
			// master claim.
			if (null != masterClientDoc &&
				masterClientDoc.paramValue.Equals(getOwnMasterId()))
			{
				masterClientDoc.paramValue = "";
			}
		}

		public long getMastersNow()
		{
			// Seconds since the Unix epoch shifted into the master's wall clock. With an offset of
			// 3600 the result is one hour ahead of the UTC count.
			return (long)
				Math.Round((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc))
					   .TotalSeconds) + masterUtcOffset;
		}

		public string getMastersNowAsString(bool forceSkipSeconds, bool forceUseSeconds)
		{
            // Fall back to standard time format ...
            string timeFormat = "HH:mm";
			// Only the presence of h, s and t in the master's pattern matters; the pattern itself
			// is rebuilt. For example, "h:mm:ss tt" gives "hh:mm:ss tt", or "hh:mm tt" when
			// forceSkipSeconds is set. forceUseSeconds wins over forceSkipSeconds.
			if (null != masterTimeFormat && 0<masterTimeFormat.paramValue.Length) {
                //... or use mastertime format:

                // This is either hh:mm:ss t or HH:mm:ss t.
                // Make sure we use the C# style pattern and hence NOT the Windows style h/H ...
                //Sometimes mastertime format did not match listed cases below, leading to default en-US time format.
                //MSNCT-345 Note: Does not work with all culture conventions though.
                if (masterTimeFormat.paramValue.Contains("h")) {
                    //AM, PM - 1 to 12
                    timeFormat = "hh:";
                } else {
                    //Default to 0 to 23
                    timeFormat = "HH:";
                }
                //Minutes always present
                timeFormat += "mm";
                //Seconds only when needed, or forced to be included
                if (forceUseSeconds || (!forceSkipSeconds && masterTimeFormat.paramValue.Contains("s"))) {
					timeFormat += ":ss";
				}
                //AM, PM tags when needed
                if (masterTimeFormat.paramValue.Contains("t")) {
					timeFormat += " tt";
				}
			}

            //If something silly happened, keep standard time format...
			return (DateTime.UtcNow + TimeSpan.FromSeconds(masterUtcOffset)).ToString(timeFormat);
		}

		private void masterIdChanged(object sender, EventArgs args)
		{
			if (null != masterClientDoc &&
				masterClientDoc.paramValue.Equals(MasterManager.getOwnMasterId()))
			{
				// Get the DateTimeFormatInfo for the current CurrentCulture
				DateTimeFormatInfo currInfo = DateTimeFormatInfo.CurrentInfo;
				// Only the master publishes its culture's long time pattern and its local clock;
				// other clients derive their offset from these values.
				string localTimeFormat = currInfo.LongTimePattern;

				masterTimeFormat.paramValue = localTimeFormat;

				// Send the local time
				TimeSpan currentTime =
					DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
				// DateTime subtraction ignores Kind, so this is the local wall-clock time counted
				// in seconds from the epoch. It is not true epoch time, and the difference is what
				// carries the master's zone offset.
				masterLocalTime.paramValue = (int)Math.Round(currentTime.TotalSeconds);
			}
		}

		private void masterLocalTimeChanged(object sender, EventArgs args)
		{
			// A value of 0 acts as a request for the master to republish its time. masterIdChanged
			// does this only in the process that holds the master id.
			if (0 == masterLocalTime.paramValue) {
				masterIdChanged(null, null);
			}
			else {
				TimeSpan now =
					DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
				// For example, if the master's local count is 3600 above this client's UTC count,
				// the offset becomes 3600.
				masterUtcOffset = masterLocalTime.paramValue - (int)Math.Round(now.TotalSeconds);
			}
		}
	}
}
