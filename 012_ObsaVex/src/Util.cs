/*
 * Mirrors a server-held archive of text records into a local list and provides Win32 window
 * flashing, plus a license flag enum, a main-form holder and a format enum. ActiveDocArchive
 * subscribes to two server-mirror parameters. A full reload rebuilds its record list, while a
 * change message merges records into it by key. Both paths parse under a lock on the list, then
 * raise OnChanged after the lock is released. Readers get deep copies through Records, and
 * RequestReload asks the server to resend everything.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Management;
using NetParamLibCS;
using NetClientLib;

namespace ObsaVex
{
    /// <summary>
    /// Bit flags in one byte, so licenses combine with bitwise OR, for example Standard | Wireless
    /// gives 0x09.
    /// </summary>
    [Flags]
    public enum SimManLicense : byte
    {
        None = 0,
        Standard = 0x01,
        Essential = 0x02,
        EssentialBleeding = 0x04,
        Wireless = 0x08,
        Student = 0x10,
        SimulationCenter = 0x20,
        /// <summary>
        /// All sets all eight bits, including the two bits above SimulationCenter that have no
        /// name.
        /// </summary>
        All = 0xFF,
    }

    public static class Util
    {
        /// <summary>
        /// The main window of the program; the program that owns it sets it.
        /// </summary>
        public static Form MainForm { get; set; }
    }

	public enum SerializedFormat
	{
		Binary,
		Document
	}

    public class WindowFlasher
    {
        [DllImport("user32.dll")]
        static extern int FlashWindowEx(ref FLASHWINFO pwfi);
        [StructLayout(LayoutKind.Sequential)]
        public struct FLASHWINFO
        {
            public uint cbSize;
            public IntPtr hwnd;
            public Int32 dwFlags;
            public uint uCount;
            public Int32 dwTimeout;
        }
        // Stop flashing. The system restores the window to its original state.
        const Int32 FLASHW_STOP = 0;
        // Flash the window caption.
        const Int32 FLASHW_CAPTION = 1;
        // Flash the taskbar button.
        const Int32 FLASHW_TRAY = 2;
        // Flash both the window caption and taskbar button.
        // This is equivalent to setting the FLASHW_CAPTION | FLASHW_TRAY flags.
        const Int32 FLASHW_ALL = 3;
        // Flash continuously, until the FLASHW_STOP flag is set.
        const Int32 FLASHW_TIMER = 4;
        // Flash continuously until the window comes to the foreground. 
        const Int32 FLASHW_TIMERNOFG = 12;

        /// <summary>
        /// ActiveForm is null when no form of this application has focus, so the flash only happens
        /// while the user is in another program.
        /// </summary>
        public static void FlashAppIfNotActive()
        {
            if( Form.ActiveForm == null ) {
                FlashApp();
            }
        }

        // Flash the spec'd window (Form) INDEFINITELY 
        // its caption and its taskbar button.
        public static void FlashApp()
        {
            // Relies on Util.MainForm being set first; a null form fails when FlashForm reads its
            // Handle.
            FlashForm(Util.MainForm);
        }

        public static void FlashFormIfNotActive( Form form )
        {
            if( Form.ActiveForm == null ) {
                FlashForm(form);
            }
        }

        // Flash the spec'd window (Form) INDEFINITELY 
        // its caption and its taskbar button.
        public static void FlashForm(Form form)
        {
            FLASHWINFO fInfo = new FLASHWINFO();

            // FlashWindowEx needs cbSize to hold the marshalled size of the struct.
            fInfo.cbSize = Convert.ToUInt32(Marshal.SizeOf(typeof(FLASHWINFO)));
            fInfo.hwnd = form.Handle;
            // 3 | 12 gives 15: caption and taskbar button flash until the window reaches the
            // foreground, so no FLASHW_STOP call is needed.
            fInfo.dwFlags = FLASHW_ALL | FLASHW_TIMERNOFG;
            // default blink rate
            fInfo.uCount = uint.MaxValue;
            // A timeout of zero makes Windows use the cursor blink rate.
            fInfo.dwTimeout = 0;
            FlashWindowEx(ref fInfo);
        }
    }

    public class ActiveDocArchive
    {
        public delegate void ArchiveDelegate(ActiveDocArchive archive, ArchiveAction action);
        public ArchiveDelegate OnChanged;
        public enum ArchiveAction
        {
            Reloaded,
            Added,
            Changed
        }
        /// <summary>
        /// Records are split on character 27 and their fields on character 26; each record needs at
        /// least FieldCount fields.
        /// </summary>
        public const char RecordSeparator = (char)27;
        public const char FieldSeparator  = (char)26;
        public const int  FieldCount      = 5;

        /// <summary>
        /// Shared by the listener callbacks and the Records getter, and every access locks this
        /// list.
        /// </summary>
        private List<string[]> records = new List<string[]>();

        private ParameterDocValue<string> archiveReload;
        private ParameterDocValue<string> archiveChanges;
        private ParameterDocEvent         archiveRequestReload;
        public ActiveDocArchive()
		{
			// The casts throw InvalidCastException if the factory returns a parameter of another
			// type.
			archiveReload = (ParameterDocValue<string>) ParameterMaker.sGet().createServerMirrorParameter( "UT", "eventArchiveReload", ParameterType.PT_Class_SString_1023, SendBehavior.LoginLocal );
			archiveReload.AddValueListener( new System.ComponentModel.PropertyChangedEventHandler(this.OnAllRecordsDocUpdate) );

			archiveChanges = (ParameterDocValue<string>) ParameterMaker.sGet().createServerMirrorParameter( "UT", "eventArchiveChanges", ParameterType.PT_Class_SString_1023, SendBehavior.LoginLocal );
			archiveChanges.AddValueListener( new System.ComponentModel.PropertyChangedEventHandler(this.OnChangedRecordsDocUpdate) );

			// Only triggered, never listened to; RequestReload fires it so the server answers
			// through eventArchiveReload.
			archiveRequestReload = (ParameterDocEvent)ParameterMaker.sGet().createServerMirrorParameter( "UT", "eventArchiveRequestReload", ParameterType.PT_Class_SString_1023, SendBehavior.LoginLocal );
		}

        public void RequestReload()
        {
            archiveRequestReload.TriggerEvent( this, EventArgs.Empty );
        }

        private string[] SplitRecord( string recordString )
        {
            if( recordString == null ) {
                throw new ApplicationException("ActiveDocArchive.SplitRecord: Empty event log message retrieved" );
            }

            string[] fields = recordString.Split( ActiveDocArchive.FieldSeparator );
            // Fewer than five fields throws, while extra fields are kept; for example, a six-field
            // record is accepted whole.
            if( fields == null || fields.Length < FieldCount ) {
                throw new ApplicationException("ActiveDocArchive.SplitRecord: Invalid number of fields retrieved in the event log message" );
            }
            return fields;
        }

        void OnAllRecordsDocUpdate( object sender, EventArgs args )
        {
            String docValue;
            string[] newRecord;
            lock( this.records ) {
                docValue = archiveReload.paramValue;
                // Both "Clear" and an empty value empty the list without parsing.
                if( docValue == "Clear" || docValue == "" ) {
                    this.records.Clear();
                } else {
                    this.records.Clear();
                    // If a record fails SplitRecord, the exception leaves the list cleared and
                    // only partly refilled, and OnChanged is not raised.
                    foreach( string recordString in docValue.Split(new char[]{ActiveDocArchive.RecordSeparator}, StringSplitOptions.RemoveEmptyEntries) ) {
                        newRecord = SplitRecord(recordString);
                        records.Add( newRecord );
                    }
                }
            }

            // Raised outside the lock, so handlers run without holding it.
            if( OnChanged != null ) {
                OnChanged( this, ArchiveAction.Reloaded );
            }
        }

        void OnChangedRecordsDocUpdate( object sender, EventArgs args )
        {
            int addedCount = 0;
            int changedCount = 0;
            lock( this.records ) {
                foreach( string recordString in archiveChanges.paramValue.Split(new char[]{ActiveDocArchive.RecordSeparator}, StringSplitOptions.RemoveEmptyEntries) ) {
                    string[] record = SplitRecord(recordString);

                    // Records match on fields 0, 2 and 3, and Find returns the first match.
                    string[] oldrecord = this.records.Find( x => x[0] == record[0] && x[2] == record[2] && x[3] == record[3] );

                    // A record whose key is not present is appended to the list.
                    if( oldrecord == null ) {
                        this.records.Add( record );
                        addedCount++;
                    } else if( oldrecord.Length < record.Length ) {
                        // Arrays compare by reference, so this finds the stored record that matched above.
                        int index = this.records.IndexOf( oldrecord );
                        // Find and IndexOf run under the same lock, so the match is still present
                        // and the Add branch is a fallback.
                        if( index >= 0 ) {
                            this.records.RemoveAt( index );
                            this.records.Insert( index, record );
                        } else {
                            this.records.Add( record );
                        }
                    } else  {
                        // Overwrites the stored array in place, which needs it to be at least as
                        // long. For example, with old length 6 and new length 5, the first five
                        // fields are replaced and the sixth is kept.
                        record.CopyTo( oldrecord, 0 );
                        changedCount++;
                    }
                }
            }

            // For example, 2 added and 0 changed gives Added, 1 of each gives Reloaded, and 0 of
            // each also gives Reloaded.
            ArchiveAction action = ArchiveAction.Reloaded;
            if( addedCount > 0 && changedCount > 0 ) {
                action = ArchiveAction.Reloaded;
            } else if( addedCount > 0 ) {
                action = ArchiveAction.Added;
            } else if( changedCount > 0 ) {
                action = ArchiveAction.Changed;
            }

            if( OnChanged != null ) {
                OnChanged( this, action );
            }
        }

		/// <summary>
		/// Get the records
		/// No removal or addition possible, just modifying the values in the record
		/// </summary>
		public List<string[]> Records {
			get {
				List<string[]> copy;
				lock( this.records ) {
					copy = new List<string[]>();
					foreach( string[] record in this.records ) {
						// Each array is copied, so edits by the caller never reach the stored
						// records and the caller can iterate without the lock.
						string[] newRecord = new string[record.Length];
						record.CopyTo( newRecord, 0 );
						copy.Add( newRecord );
					}
				}
				return copy;
			}
		}
	}
}
