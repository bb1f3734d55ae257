// Stand-in for the vbAccelerator ShellLink wrapper around the Windows IShellLink COM object, which
// is not on NuGet and has no COM behind it under Mono. Only the members 012 FavoriteLinks uses. Save
// writes the shell link file (.lnk, the documented Shell Link Binary File Format) itself: header,
// link info with the target as local path, and the description, working folder and icon strings.
using System;
using System.IO;
using System.Text;

namespace vbAccelerator.Components.Shell
{
    public class ShellLink : IDisposable
    {
        public enum LinkDisplayMode : uint
        {
            edmNormal = 1,
            edmMaximized = 3,
            edmMinimized = 7
        }

        public string Target { get; set; } = "";
        public string WorkingDirectory { get; set; } = "";
        public string Description { get; set; } = "";
        public string IconPath { get; set; } = "";
        public int IconIndex { get; set; }
        public LinkDisplayMode DisplayMode { get; set; } = LinkDisplayMode.edmNormal;

        private const uint HasLinkInfo = 0x02, HasName = 0x04, HasWorkingDir = 0x10, HasIconLocation = 0x40, IsUnicode = 0x80;
        private const uint FileAttributeDirectory = 0x10, FileAttributeNormal = 0x80;

        public void Save(string linkFile)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(linkFile)))
            {
                // ShellLinkHeader
                w.Write(0x4C);
                w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                w.Write(HasLinkInfo | HasName | HasWorkingDir | HasIconLocation | IsUnicode);
                w.Write(Directory.Exists(Target) ? FileAttributeDirectory : FileAttributeNormal);
                w.Write(new byte[24]); // creation, access and write times
                w.Write(File.Exists(Target) ? (uint)new FileInfo(Target).Length : 0u);
                w.Write(IconIndex);
                w.Write((uint)DisplayMode);
                w.Write(new byte[12]); // hot key and reserved

                // LinkInfo: a volume id with an empty label, then the target as local base path
                byte[] basePath = Encoding.Default.GetBytes(Target + "\0");
                const int headerSize = 0x1C, volumeIdSize = 0x11;
                w.Write(headerSize + volumeIdSize + basePath.Length + 1);
                w.Write(headerSize);
                w.Write(1); // VolumeIDAndLocalBasePath
                w.Write(headerSize);
                w.Write(headerSize + volumeIdSize);
                w.Write(0);
                w.Write(headerSize + volumeIdSize + basePath.Length);
                w.Write(volumeIdSize);
                w.Write(3); // fixed drive
                w.Write(0);
                w.Write(0x10);
                w.Write((byte)0);
                w.Write(basePath);
                w.Write((byte)0); // empty common path suffix

                // StringData, in the order the format sets
                WriteString(w, Description);
                WriteString(w, WorkingDirectory);
                WriteString(w, IconPath);

                w.Write(0); // terminal block
            }
        }

        private static void WriteString(BinaryWriter w, string text)
        {
            w.Write((ushort)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }

        public void Dispose()
        {
        }
    }
}
