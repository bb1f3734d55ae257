/*
 * Derives a machine id for a product by reading two encrypted XML hardware profiles, a primary and
 * a backup, and comparing them with a profile collected from the running machine. The backup
 * supplies the id. Its stored profile is scored against the live one using per-category weights,
 * and a score of 7 or more counts as a major change. Depending on the mode, the reasons for a
 * mismatch are either added to error, which decides whether an id is returned, or cause one or
 * both files to be rewritten.
 */
using System;
using System.Management;
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace Lannoro.Client
{
    /// <summary>
    /// Public entry point. Create one per product, then call getHardwareId or repairHardwareId and
    /// read error and info afterwards.
    /// </summary>
    sealed class Licensing
    {
        /// <summary>
        /// Used as the primary file's folder and file name, reversed for the backup, and stored in
        /// and compared against each profile.
        /// </summary>
        private string product;

        public Licensing(string product) { this.product = product; }
        /// <summary>
        /// This is the check-only mode: differences are appended to error and nothing is rewritten.
        /// </summary>
        public Guid? getHardwareId() { return retriveId(false); }

        /// <summary>
        /// Runs the same check but rewrites whichever files it finds damaged or outdated. Returns
        /// true when an id came back.
        /// </summary>
        public bool repairHardwareId() { return retriveId(true) != null; }

        /// <summary>
        /// Holds the fatal notes of the most recent call. A call returns an id only when this is
        /// ok.
        /// </summary>
        public Error error = null;
        /// <summary>
        /// Holds the non-fatal notes of the most recent call, such as minor changes, unreadable
        /// categories and repair actions.
        /// </summary>
        public Error info = null;

        private Guid? retriveId(bool repair)
        {
            // Both fields are cleared so that notes never carry over between calls.
            error = null;
            info = null;
            string base_ = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string[] fileName = new string[2];
            Error[] readErrors = new Error[2];
            Hardware[] hw = new Hardware[2];
            for (int i = 0; i < 2; i++)
            {
                string x = (i == 0) ? product : reverseString(product);
                // Index 0 is the primary file and index 1 is the backup. The backup uses the
                // reversed product name for both its folder and its file, and has its own folder
                // root and extension. For example, product "Abc" gives a backup named "cbA". Both
                // files live under the common application data folder.
                fileName[i] = Path.Combine(base_, Path.Combine(Path.Combine((i == 0) ? "Contoso Health" : "Install Tech", x), x)) + ((i == 0) ? ".sid" : ".dis");
                hw[i] = new Hardware();
                // Read errors are kept per file instead of stopping, so each branch below can tell
                // which copy failed.
                readErrors[i] = hw[i].initFromXml(fileName[i], ref info);
            }
            Hardware newHw = new Hardware();
            // The live profile takes the backup's id, so when the two are scored only product and
            // hardware can differ.
            Error error1 = newHw.initFromHardware(hw[1].id, product);
            if (!Error.ok(error1)) 
            {
                Error.append(ref this.error, "Faild retriving hardware info");
                Error.append(ref this.error, error1);
            }
            else
            {
                // repairBoth takes precedence over repairFirst. difference collects the reasons,
                // which are routed to info or error at the end.
                bool repairBoth = false;
                bool repairFirst = false;
                Error difference = null;
                if (Error.ok(readErrors[1]))
                {
                    Error difference1 = null;
                    int dist = hw[1].dist(newHw, ref difference1);
                    // Example: a new system drive alone adds 7 and forces both files to be
                    // recreated. A partial MAC address change (2) plus a new video card (2) sums
                    // to 4 and is only noted in info. A product mismatch scores 1000.
                    if (dist >= 7)
                    {
                        repairBoth = true;
                        Error.append(ref difference, "Major Hardware change. Hardware distance=" + dist);
                        Error.append(ref difference, difference1);
                    }
                    else
                    {
                        if (dist > 0)
                        {
                            Error.append(ref info, "Minor Hardware change. Hardware distance=" + dist);
                            Error.append(ref info, difference1);
                        }
                        // Below the threshold the backup is trusted, so only the primary is
                        // checked. If it is unreadable or differs from the backup in any way, it
                        // is marked for restore from the backup.
                        if (!Error.ok(readErrors[0]))
                        {
                            repairFirst = true;
                            Error.append(ref difference, "Failed reading " + fileName[0]);
                            Error.append(ref difference, readErrors[0]);
                        }
                        else
                        {
                            Error difference2 = null;
                            // Only whether any difference note was produced matters here. Even a
                            // zero-weight change, such as a partially changed CD-ROM list, marks
                            // the primary for repair.
                            hw[0].dist(hw[1], ref difference2);
                            if (difference2 != null)
                            {
                                repairFirst = true;
                                Error.append(ref difference, "Files does not contain the same hardware");
                            }
                        }
                    }
                }
                else
                {
                    // Without a readable backup there is no trusted id, so both files must be
                    // rebuilt.
                    repairBoth = true;
                    Error.append(ref difference, "Failed reading backup");
                    Error.append(ref difference, readErrors[1]);
                }
                // In repair mode the reasons are demoted to info, and only write failures reach
                // error. Otherwise the reasons are appended to error.
                if (repair)
                {
                    Error.append(ref this.info, difference);
                    if (repairBoth)
                    {
                        // A fresh id is issued, so the id returned after a major change differs
                        // from the one stored before.
                        newHw.id = Guid.NewGuid();
                        Error.append(ref info, "Trying to recreate both files, with new id: " + newHw.id.ToString());
                        Error.append(ref this.error, newHw.writeToXml(fileName[0]));
                        Error.append(ref this.error, newHw.writeToXml(fileName[1]));
                    }
                    else if (repairFirst)
                    {
                        Error.append(ref info, "Repairing: \"" + fileName[0] + "\" with backup");
                        // The backup profile is copied rather than the live one, so the primary
                        // matches the backup exactly and minor live changes are not persisted.
                        Error.append(ref this.error, hw[1].writeToXml(fileName[0]));
                    }
                }
                else Error.append(ref this.error, difference);
            }
            // After a successful repairBoth this is the newly issued id.
            return Error.ok(this.error) ? newHw.id : default(Guid?);
        }

        private static string reverseString(string s)
        {
            // Null maps to an empty string instead of throwing.
            if (string.IsNullOrEmpty(s)) return string.Empty;
            char[] r = s.ToCharArray();
            Array.Reverse(r);
            return new string(r);
        }

        sealed class Hardware
        {
            /// <summary>
            /// Read from or written to the license element's id attribute. dist treats any mismatch
            /// as a maximal difference.
            /// </summary>
            public Guid id;
            private string product;

            /// <summary>
            /// Holds one sorted string array per hardware category, indexed by HardwareType. Count
            /// only sizes the array and is not itself a category.
            /// </summary>
            private string[][] profiles = new string[(int)HardwareType.Count][];
            public Hardware() { }

            /// <summary>
            /// Scores how far h2 differs from this profile and appends a note for each changed
            /// category to diff. A product or id mismatch returns 1000 at once, which exceeds any
            /// threshold. Otherwise each category adds its partial or full weight.
            /// </summary>
            public int dist(Hardware h2, ref Error diff)
            {
                if (hardwareCompare.Compare(product, h2.product) != 0)
                {
                    Error.append(ref diff, "product is different");
                    return 1000;
                }
                if (id != h2.id)
                {
                    Error.append(ref diff, "id is different");
                    return 1000;
                }
                int dist = 0;
                for (int i = 0; i < (int)HardwareType.Count; ++i)
                {
                    CompareType compareH = compare(h2.profiles[i], profiles[i]);
                    if (compareH == CompareType.Partial)
                    {
                        Error.append(ref diff, "The hardware for " + (HardwareType)i + " have changed partialy");
                        dist += weights[i].partial;
                    }
                    else if (compareH == CompareType.Different)
                    {
                        Error.append(ref diff, "The hardware for " + (HardwareType)i + " have changed");
                        dist += weights[i].diff;
                    }
                }
                return dist;
            }

            /// <summary>
            /// Merge-walks two arrays that must both be sorted by hardwareCompare, as every
            /// initializer ensures. Same means equal length with every element matched, Partial
            /// means at least one shared value plus some change, and Different means nothing is
            /// shared. Example: {A,B} vs {A,C}: A matches (partial), then B&lt;C advances i and
            /// marks a change, the walk ends, and the result is Partial.
            /// </summary>
            private static CompareType compare(string[] v1, string[] v2)
            {
                // Both null counts as unchanged, and only one null counts as fully changed.
                if (v1 == null || v2 == null)
                    return (v1 == null && v2 == null) ? CompareType.Same : CompareType.Different;
                // A length difference alone marks a change. So {} vs {A} skips the loop and
                // returns Different, while {} vs {} returns Same.
                bool newIs = v1.Length != v2.Length, isPartial = false;
                for (int i = 0, j = 0; i != v1.Length && j != v2.Length; )
                {
                    int c = hardwareCompare.Compare(v1[i], v2[j]);
                    if (c == 0)
                    {
                        ++i; ++j;
                        isPartial = true;
                    }
                    else
                    {
                        newIs = true;
                        if (c < 0)
                            ++i;
                        else
                            ++j;
                    }
                }
                if (!newIs) return CompareType.Same;
                if (isPartial) return CompareType.Partial;
                return CompareType.Different;
            }

            /// <summary>
            /// Holds one category's cost: diff when nothing is shared and partial when some values
            /// remain.
            /// </summary>
            struct Weight
            {
                public int diff, partial;
                public Weight(int diff, int partial)
                {
                    this.diff = diff;
                    this.partial = partial;
                }
            }

            enum CompareType
            {
                Same,
                Partial,
                Different
            }
            enum HardwareType
            {
                Cpu, Memory, MacAddress, SystemDrive, CdRom, VideoCard, Scsi, Ide, Motherboard, Uuid, Count
            }
            /// <summary>
            /// Cost per category, listed as full change then partial change. The order must follow
            /// HardwareType. Uuid at 100 and SystemDrive at 7 each reach the major threshold of 7
            /// on their own.
            /// </summary>
            static Weight[] weights = new Weight[(int)HardwareType.Count] {    
                /*Cpu          */new Weight(1, 0),
                /*Memory       */new Weight(1, 0),
                /*MacAddress   */new Weight(5, 2),
                /*SystemDrive  */new Weight(7, 1),
                /*CdRom        */new Weight(1, 0),
                /*VideoCard    */new Weight(2, 1),
                /*Scsi         */new Weight(1, 1),
                /*Ide          */new Weight(1, 0),
                /*Motherboard  */new Weight(3, 2),
                /*Uuid         */new Weight(100, 0)
            };

            /// <summary>
            /// The same comparer is used for sorting, merging and product comparison, which keeps
            /// the merge walk valid. Its results depend on the current culture.
            /// </summary>
            static StringComparer hardwareCompare = StringComparer.CurrentCultureIgnoreCase;

            /// <summary>
            /// Fills every category from the live machine for the given id and product.
            /// Single-value sources are wrapped in one-element arrays. Any exception stops
            /// collection and is returned as an error, leaving later categories unset.
            /// </summary>
            public Error initFromHardware(Guid id, string product)
            {
                Error hwError = null;
                this.id = id;
                this.product = product;
                try
                {
                    profiles[(int)HardwareType.Cpu] = new string[] { HardwareValues.getCpuId() };
                    profiles[(int)HardwareType.Memory] = new string[] { HardwareValues.getMemory() };
                    profiles[(int)HardwareType.MacAddress] = HardwareValues.getMacAddress();
                    profiles[(int)HardwareType.SystemDrive] = new string[] { HardwareValues.getSystemDrive() };
                    profiles[(int)HardwareType.VideoCard] = HardwareValues.getHardwareId("{4D36E968-E325-11CE-BFC1-08002BE10318}", "03");
                    profiles[(int)HardwareType.CdRom] = HardwareValues.getHardwareId("{4D36E965-E325-11CE-BFC1-08002BE10318}", null);
                    profiles[(int)HardwareType.Scsi] = HardwareValues.getHardwareId("{4D36E97B-E325-11CE-BFC1-08002BE10318}", "01", "00", "01", "04");
                    profiles[(int)HardwareType.Ide] = HardwareValues.getHardwareId("{4D36E96A-E325-11CE-BFC1-08002BE10318}", "01", "01");
                    profiles[(int)HardwareType.Motherboard] = HardwareValues.getMotherboardIds();
                    profiles[(int)HardwareType.Uuid] = new string[] { HardwareValues.getUuid() };

                    // Null results become empty arrays and all others are sorted, which meets
                    // compare's preconditions.
                    for (int i = 0; i < (int)HardwareType.Count; ++i)
                    {
                        if (profiles[i] == null)
                            profiles[i] = new string[0];
                        else
                            Array.Sort(profiles[i], hardwareCompare);
                    }
                }
                catch (Exception e)
                {
                    Error.append(ref hwError, "Failed reading default hardware profile");
                    Error.append(ref hwError, e);
                }
                return hwError;
            }

            /// <summary>
            /// Loads a profile from an encrypted file. Fatal problems (open, decrypt, malformed id,
            /// missing product, checksum) go to the returned error. An unknown profile type or a
            /// missing category only adds to warning.
            /// </summary>
            public Error initFromXml(string fileName, ref Error warning)
            {
                Error hwError = null;
                // Fields are reset first so nothing from an earlier load survives a failed read.
                this.product = null;
                this.id = default(Guid);
                this.profiles = new string[(int)HardwareType.Count][];
                try
                {
                    using (FileStream fs = File.OpenRead(fileName))
                    using (Crypt crypt = new Crypt(fs, Crypt.Direction.Decrypt))
                    {
                        using (XmlTextReader reader = new XmlTextReader(crypt))
                        {
                            reader.DtdProcessing = DtdProcessing.Prohibit;
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    if (reader.Name == "license")
                                    {
                                        product = reader.GetAttribute("product");
                                        // new Guid throws on a missing or malformed id, and the
                                        // outer catch turns that into a read failure.
                                        id = new Guid(reader.GetAttribute("id"));
                                    }
                                    else if (reader.Name == "profile")
                                    {
                                        string type = reader.GetAttribute("type");
                                        try
                                        {
                                            // Enum.Parse throws ArgumentException for unknown
                                            // names. That case is handled below so the rest of the
                                            // file still loads.
                                            HardwareType ht = (HardwareType)Enum.Parse(typeof(HardwareType), type);

                                            List<string> v = new List<string>();
                                            XmlReader subReader = reader.ReadSubtree();
                                            while (subReader.Read())
                                            {
                                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "value")
                                                    v.Add(reader.ReadElementString());
                                            }
                                            profiles[(int)ht] = v.ToArray();
                                            // Values are sorted on load because compare needs
                                            // sorted input, whatever order the file uses.
                                            Array.Sort(profiles[(int)ht], hardwareCompare);
                                        }
                                        catch (ArgumentException e)
                                        {
                                            Error.append(ref warning, "Unknown hardware type: \"" + type + "\"");
                                            Error.append(ref warning, e);
                                        }
                                    }
                                }
                            }
                        }
                        // A false result from FlushFinal is recorded as a checksum failure, which
                        // makes the whole read fail.
                        if (!crypt.FlushFinal())
                            Error.append(ref hwError, "Checksum failed reading from: \"" + fileName + "\"");
                    }
                    if (product == null)
                        Error.append(ref hwError, "Can not find product attribute");
                    // Categories absent from the file become empty arrays so dist can index every
                    // category. Each one is reported as a warning.
                    for (int i = 0; i != (int)HardwareType.Count; ++i)
                        if (profiles[i] == null)
                        {
                            profiles[i] = new string[0];
                            Error.append(ref warning, "Can not read values for Hardware type: \"" + (HardwareType)i + "\"");
                        }
                }
                catch (Exception e)
                {
                    Error.append(ref hwError, "Failed reading from: \"" + fileName + "\"");
                    Error.append(ref hwError, e);
                }
                return hwError;
            }

            /// <summary>
            /// Writes product, id and every category to an encrypted file, creating its folder
            /// first. Any failure is returned rather than thrown.
            /// </summary>
            public Error writeToXml(string fileName)
            {
                Error error = null;
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                    using (Stream file = File.Create(fileName))
                    using (Crypt crypt = new Crypt(file, Crypt.Direction.Encrypt))
                    {
                        using (XmlWriter writter = XmlWriter.Create(crypt, Util.DefaultXmlWriterSettings))
                        {
                            writter.WriteStartElement("license");
                            writter.WriteAttributeString("product", product);
                            writter.WriteAttributeString("id", id.ToString());

                            writter.WriteStartElement("hardware");
                            // Every category gets a profile element, even an empty one, so
                            // initFromXml reads back all categories without warnings.
                            for (int i = 0; i < (int)HardwareType.Count; ++i)
                            {
                                writter.WriteStartElement("profile");
                                writter.WriteAttributeString("type", ((HardwareType)i).ToString());
                                if (profiles[i] != null)
                                    foreach (string hw in profiles[i])
                                    {
                                        writter.WriteStartElement("value");
                                        writter.WriteValue(hw);
                                        writter.WriteEndElement();
                                    }
                                writter.WriteEndElement();
                            }

                            writter.WriteEndElement();
                            writter.WriteEndElement();
                        }
                        // Finishes the encrypted stream while the file is still open, before the
                        // using block closes it.
                        crypt.FlushFinal();
                    }
                }
                catch (Exception e)
                {
                    Error.append(ref error, "createLicenseFile failed:");
                    Error.append(ref error, e);
                }
                return error;
            }
        }
    }
}
