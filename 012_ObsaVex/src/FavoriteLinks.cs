/*
 * Adds a folder shortcut to the places shown in the Windows file dialogs and removes it again,
 * using one of two mechanisms chosen in the constructor from the OS major version. On Vista and
 * later, Show writes the supplied icon to a temp file and saves a .lnk to the target in the user's
 * Links folder, and Hide deletes both files. On earlier systems, Show adds a numbered Place value
 * under the current user's ComDlg32 PlacesBar policy key. Hide deletes that value and removes the
 * key once it is empty. Hide relies on the paths and index that the constructor and Show set on
 * the same instance.
 */
using System;
using System.IO;
using Microsoft.Win32;
using vbAccelerator.Components.Shell;

namespace ObsaVex
{

    /// <summary>
    /// Add and remove favorite folders to the Windows Open.. dialog
    /// </summary>
    public class FavoriteLinks
    {
        private const string ComDlg32RegKey = @"Software\Microsoft\Windows\CurrentVersion\Policies\ComDlg32";
        private const string PlacesBarRegKey = "PlacesBar";
        private const string PlacesBarValue = "Place";

        // XP Specific
        private int placeIndex;

        private string linkName;
        private string targetPath;

        /// <summary>
        /// GetTempFileName creates an empty file at the base name, and ".ico" is appended to make a
        /// separate path for the icon that Show writes and Hide deletes.
        /// </summary>
        private string iconPath;
        private int iconIndex;

        // Vista Specific
        private bool isVistaOrLater;
        /// <summary>
        /// Holds the full .lnk path under %USERPROFILE%\Links on Vista and later, and the plain
        /// profile path on older systems. It is null when USERPROFILE is unset, which makes Show
        /// and Hide return false on Vista.
        /// </summary>
        private string linkPath;
        private System.Drawing.Icon icon;

        /// <summary>
        /// Creates a new FavoriteLinks instance
        /// </summary>
        /// <param name="linkName">Linkname</param>
        /// <param name="targetPath">Target path</param>
        /// <param name="icon">Link icon</param>
        public FavoriteLinks(string linkName, string targetPath, System.Drawing.Icon icon)
        {
            // Major version 6 and above covers Vista and later; XP and earlier report 5 or less.
            this.isVistaOrLater = (System.Environment.OSVersion.Version.Major > 5);

            this.placeIndex = 0;
            this.linkName = linkName;
            this.targetPath = targetPath;
            this.iconPath = Path.GetTempFileName()+".ico";
            this.iconIndex = 0;
            this.icon = icon;

            this.linkPath = Environment.GetEnvironmentVariable("USERPROFILE");
            if (linkPath != null && isVistaOrLater)
            {
                this.linkPath = this.linkPath + "\\Links\\" + this.linkName + ".lnk";
            }
        }

        public bool Show()
        {
            try
            {
                if (isVistaOrLater)
                {
                    // Creates the folder link on Windows Vista..
                    if (this.linkPath != null)
                    {
                        // Create the icon temp file
                        StreamWriter iconWriter = new StreamWriter(iconPath);
                        // The icon is saved through the writer's underlying stream, so the file
                        // holds the raw icon data.
                        icon.Save(iconWriter.BaseStream);
                        iconWriter.Close();

                        // Create the target link
                        using (ShellLink link = new ShellLink())
                        {
                            link.Target = this.targetPath;
                            // The shortcut's working directory is the target folder itself.
                            link.WorkingDirectory = link.Target;
                            link.Description = this.linkName;
                            link.IconIndex = this.iconIndex;
                            link.IconPath = this.iconPath;
                            link.DisplayMode = ShellLink.LinkDisplayMode.edmNormal;

                            link.Save(this.linkPath);
                        }

                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Registry file use
                    RegistryKey root = Registry.CurrentUser.CreateSubKey(ComDlg32RegKey);
                    // CreateSubKey opens a key that exists and creates one that does not, so the
                    // first favorite on a fresh profile still has a key to write to.
                    RegistryKey favorites = root.CreateSubKey(PlacesBarRegKey);

                    // Check empty index spot
                    placeIndex = -1;
                    // Finds the highest existing PlaceN number and takes the next one. With Place0
                    // and Place2 present the new value is Place3, and with no values it is Place0.
                    // A suffix that does not parse counts as 0, because TryParse sets its output
                    // to 0 on failure.
                    foreach (string index in favorites.GetValueNames())
                    {
                        int indexNr = -1;
                        int.TryParse(index.Substring(PlacesBarValue.Length), out indexNr);
                        if (indexNr > placeIndex)
                        {
                            placeIndex = indexNr;
                        }
                    }
                    placeIndex++;

                    // Save value
                    favorites.SetValue(PlacesBarValue + placeIndex.ToString(), this.targetPath);
                }



                return true;
            }
            catch (Exception)
            {
                // Any failure, such as a registry write or icon save error, is returned only as
                // false, with no detail.
                return false;
            }
        }

        public bool Hide()
        {
            try
            {
                if (isVistaOrLater)
                {
                    // Delete the folder link and associated icon file
                    if (this.linkPath != null)
                    {
                        if (File.Exists(this.linkPath))
                        {
                            File.Delete(this.linkPath);
                        }

                        if (File.Exists(this.iconPath))
                        {
                            File.Delete(this.iconPath);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Registry method
                    // Remove the related item
                    Microsoft.Win32.RegistryKey favorites = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(ComDlg32RegKey + '\\' + PlacesBarRegKey);
                    // Deletes the value at the index chosen by the last Show on this instance;
                    // false suppresses the error when that value is already gone.
                    favorites.DeleteValue(PlacesBarValue + this.placeIndex.ToString(), false);

                    // Remove the sub item if we're the only entry
                    if (favorites.GetValueNames().Length == 0)
                    {
                        // Once no Place values remain, the empty PlacesBar key itself is deleted,
                        // and false again tolerates it being absent.
                        RegistryKey comDlg32 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(ComDlg32RegKey);
                        comDlg32.DeleteSubKey(PlacesBarRegKey, false);
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
    }
}
