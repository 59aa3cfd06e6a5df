/*
 * Describes one GFI settings file: its display name (the file name without .gfi), its path, and a
 * description kept in the file. The file is XML with a root GFI element; Save writes its
 * Description attribute and GetGfiSettings reads it back, and PMSControl.SaveXml may add more
 * content. Setting the path or the name rereads the description at once. Save writes nothing for
 * the entry named Properties.Resources.none.
 */
using PDFMergeCli;
using System;
using System.IO;
using System.Xml;

namespace AutoOCRClient
{
    public class GfiInfoItem
    {
        private String name = "";
        private String filePath = "";
        private String description = "";

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public String FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        public String Description
        {
            get { return description; }
            set { description = value; }
        }

        public GfiInfoItem()
        {
            name = "";
            filePath = "";
            description = "";
        }

        /// <summary>
        /// Copies the three fields only; the file on disk is untouched.
        /// </summary>
        public GfiInfoItem(GfiInfoItem gfi)
        {
            name = gfi.name;
            filePath = gfi.FilePath;
            description = gfi.description;
        }

        public void SetGfiFromPath(String path)
        {
            filePath = path;
            name = Path.GetFileNameWithoutExtension(path);
            GetGfiSettings();
        }

        public void SetGfiFromName(String GFIFolder, String name, String oldPath = "")
        {
            this.name = name;
            // Trailing backslashes are trimmed, so folder "C:\GFI\" and name "Scan" give
            // "C:\GFI\Scan.gfi" with a single separator.
            filePath = GFIFolder.TrimEnd(new char[] { '\\' }) + "\\" + name + ".gfi";
            // Given an old path, the existing file is renamed to the new path before it is read;
            // exceptions from File.Move are not caught here.
            if (!String.IsNullOrEmpty(oldPath))
            {
                // We know the name and the path. So, we can change the file name to the correct name.
                File.Move(oldPath, filePath);
            }
            // If no file exists at the new path yet, description keeps its earlier value.
            GetGfiSettings();
        }

        public override string ToString()
        {
            return this.name;
        }

        public XmlElement GetGfiSettings()
        {
            // Returns the loaded root element, or null when the path is empty, the file is missing
            // or loading fails. Description changes only after a successful load, and a missing
            // attribute sets it to "".
            if (String.IsNullOrEmpty(filePath)) return null;
            XmlElement rootEle = null;
            if (File.Exists(filePath))
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(filePath);
                    rootEle = doc.DocumentElement;

                    XmlAttribute descAttr = rootEle.GetAttributeNode("Description");
                    description = (descAttr != null) ? descAttr.Value : "";
                }
                catch
                {
                    // Ignore error, some fields may not show.
                }
            }
            return rootEle;
        }

        public String RemoveGFIFile()
        {
            // An empty string means the file was deleted or was not there; otherwise it is the
            // exception message.
            String errMsg = "";
            if (File.Exists(filePath))
            {
                try
                {
                    File.Delete(filePath);
                }
                catch (Exception ex)
                {
                    errMsg = ex.Message;
                }
            }
            return errMsg;
        }

        public String Save(PMSControl pmsControl = null)
        {
            String errMsg = "";
            // The placeholder entry is skipped and yields "".
            if (name != Properties.Resources.none)
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    XmlElement rootEle = doc.CreateElement("GFI");
                    doc.AppendChild(rootEle);

                    XmlAttribute descAttr = doc.CreateAttribute("Description");
                    descAttr.Value = description;
                    rootEle.Attributes.Append(descAttr);

                    // A failure inside SaveXml is swallowed, so the file is still written with at
                    // least its description.
                    try
                    {
                        if (pmsControl != null)
                            pmsControl.SaveXml(rootEle);
                    }
                    catch
                    {
                        // Ignore error, some fields may not be saved.
                    }

                    // Overwrites any file at filePath; a failure to build or save the document is
                    // returned as its message.
                    doc.Save(filePath);
                }
                catch (Exception ex)
                {
                    errMsg = ex.Message;
                }
            }
            return errMsg;
        }
    }
}
