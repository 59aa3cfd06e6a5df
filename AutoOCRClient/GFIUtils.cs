using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.IO.Compression;
using System.Windows.Forms;
namespace AutoOCRClient
{
    /// <summary>
    /// Stateless static helpers shared by the pack and unpack paths; the XML attribute helpers and
    /// GetUniqueFilename below are also public for use elsewhere.
    /// </summary>
    public class GFIUtils
    {
        #region Constants

        /// <summary>
        /// Settable application title. DisplayMessage declares a parameter with the same name,
        /// which hides this property inside that method, so the caption there comes only from the
        /// argument.
        /// </summary>
        public static string AppTitle { get; set; }

        #endregion
        /// <summary>
        /// Unpacks an archive made by CreateGfixProfile into profilesFolder/newName and returns the
        /// path of the relocated settings file, or an empty string when no .gfi matching the
        /// archive's name was found inside it. TocTemplateFolder receives the TOC template file;
        /// every other component stays under profilesFolder/newName/$gfi_components$.
        /// </summary>
        public static string OpenGfixProfile(string profilesFolder, string GfixProfilePath, string newName, string TocTemplateFolder)
        {
            string gfiFilePath = "";
            string newGfiFilePath = "";
            // Starting with a fresh instance means the finally block always has an object to
            // close, even when Open throws before assigning the real archive.
            ZipStorer zip = new ZipStorer();
            // Extraction root. Entries written by CreateGfixProfile sit under $gfi_components$/,
            // so components land in gfiComponentDirectory/$gfi_components$ and the root .gfi lands
            // directly in gfiComponentDirectory.
            string gfiComponentDirectory = Path.Combine(profilesFolder, newName);
            string GFI_COMPONENT_NAME = "$gfi_components$";
            try
            {
                // A failed creation is ignored here; the existence check that follows decides
                // whether anything is extracted, and if it fails the method returns an empty
                // string.
                if (!Directory.Exists(gfiComponentDirectory))
                {
                    try
                    {
                        Directory.CreateDirectory(gfiComponentDirectory);
                    }
                    catch { }
                }
                if (Directory.Exists(gfiComponentDirectory))
                {
                    // The archive is opened for reading only: its central directory is read and
                    // entries are extracted.
                    zip = ZipStorer.Open(GfixProfilePath, FileAccess.Read);
                    List<ZipStorer.ZipFileEntry> dir = zip.ReadCentralDir();
                    foreach (ZipStorer.ZipFileEntry entry in dir)
                    {
                        string sourcePath = Path.Combine(gfiComponentDirectory, entry.FilenameInZip);
                        // Skips entries whose resolved path leaves the extraction root. For
                        // example, with root C:\p\n an entry named ..\x.gfi resolves to C:\p\x.gfi
                        // and is skipped, and a rooted entry name is skipped too, because
                        // Path.Combine then returns that name unchanged.
                        if (!IsPathInsideFolder(sourcePath, gfiComponentDirectory))
                        {
                            continue;
                        }
                        // Entries can carry subfolders such as $gfi_components$/, so the parent
                        // folder must exist before ExtractFile writes into it.
                        if (!Directory.Exists(Path.GetDirectoryName(sourcePath)))
                        {
                            try
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(sourcePath));
                            }
                            catch { }
                        }
                        zip.ExtractFile(entry, sourcePath);
                    }
                    // The expected root entry name comes from the archive's file name, the same
                    // rule CreateGfixProfile uses when adding it: an archive named Report.gfix is
                    // searched for Report.gfi. Renaming the archive file after it was created
                    // therefore means no settings file is found.
                    gfiFilePath = Path.Combine(gfiComponentDirectory, Path.ChangeExtension(Path.GetFileName(GfixProfilePath), ".gfi"));
                    if (File.Exists(gfiFilePath))
                    {
                        // The return value is set before the move, so it is returned even when the
                        // move fails. File.Move does not replace an existing file, so if
                        // newName.gfi already exists the move throws, the error is swallowed, and
                        // the existing file is the one loaded and rewritten below.
                        newGfiFilePath = Path.Combine(profilesFolder, newName + ".gfi");
                        try
                        {
                            File.Move(gfiFilePath, newGfiFilePath);
                        }
                        catch { }
                        if (File.Exists(newGfiFilePath))
                        {
                            XmlDocument gfiXml = new XmlDocument();
                            gfiXml.Load(newGfiFilePath);
                            // Same folder the $gfi_components$/ entries were extracted into,
                            // rebuilt from the new settings file's location.
                            string gfiComponentFolder = Path.Combine(Path.GetDirectoryName(newGfiFilePath), newName, GFI_COMPONENT_NAME);
                            // After SaveGfiForGfix and CreateGfixProfile these eight attributes
                            // hold the numeric ids of entries in the files list. A missing element
                            // or attribute gives an empty string, which then matches no file id
                            // unless a file element also has an empty id.
                            string underlayID = GetPathFromAttributeValue(gfiXml.DocumentElement["underlay"], "file");
                            string overlayID = GetPathFromAttributeValue(gfiXml.DocumentElement["overlay"], "file");
                            string tocTemplateID = GetPathFromAttributeValue(gfiXml.DocumentElement["TOC"], "TocTemplate");
                            string tocOverlayID = GetPathFromAttributeValue(gfiXml.DocumentElement["TOC"], "TocOverlayFile");
                            string tocUnderlayID = GetPathFromAttributeValue(gfiXml.DocumentElement["TOC"], "TocUnderlayFile");
                            string coverPageOverlayID = GetPathFromAttributeValue(gfiXml.DocumentElement["CoverPage"], "CoverPageOverlayFile");
                            string coverPageUnderlayID = GetPathFromAttributeValue(gfiXml.DocumentElement["CoverPage"], "CoverPageUnderlayFile");
                            string coverPageFileID = GetPathFromAttributeValue(gfiXml.DocumentElement["CoverPage"], "CoverPageFile");
                            string finalPath = "";
                            try
                            {
                                // If the document has no files element this throws, the catch
                                // below swallows it, and the document is not saved, leaving the
                                // archive's ids in place.
                                if (gfiXml.DocumentElement["files"].ChildNodes.Count > 0)
                                {
                                    // Finds the first non-empty path, stopping at the last
                                    // element. For example, with paths "", "", "a.pdf" the loop
                                    // ends with index 2; if every path is empty it ends on the
                                    // last element with an empty name.
                                    int index = 0;
                                    string filenameToCheck = gfiXml.DocumentElement["files"].ChildNodes[0].Attributes["path"].Value;
                                    while (filenameToCheck.Length == 0 && index < gfiXml.DocumentElement["files"].ChildNodes.Count - 1)
                                    {
                                        index++;
                                        filenameToCheck = gfiXml.DocumentElement["files"].ChildNodes[index].Attributes["path"].Value;
                                    }
                                    bool hasDuplicateName = false;
                                    // Only that one path is compared with the others, and empty
                                    // paths never count as a match. For example, with paths "",
                                    // "a.pdf", "b.pdf", "a.pdf", index is 1 and j = 3 matches, so
                                    // the dialog is shown; repeats among later paths alone do not
                                    // trigger it.
                                    for (int j = 0; j < gfiXml.DocumentElement["files"].ChildNodes.Count; j++)
                                    {
                                        if (j != index)
                                        {
                                            if (filenameToCheck == gfiXml.DocumentElement["files"].ChildNodes[j].Attributes["path"].Value && gfiXml.DocumentElement["files"].ChildNodes[j].Attributes["path"].Value.Length > 0)
                                            {
                                                hasDuplicateName = true;
                                                break;
                                            }
                                        }
                                    }
                                    // true keeps each file's stored name and replaces any file
                                    // already at the destination; false gives each file a free
                                    // name from GetUniqueFilename. Answer1 keeps true and Answer2
                                    // sets false; a dialog result other than OK leaves it true.
                                    bool copyFile = true;
                                    if (hasDuplicateName)
                                    {
                                        using (CustomAsk ask = new CustomAsk())
                                        {
                                            if (ask.ShowDialog() == DialogResult.OK)
                                            {
                                                copyFile = ask.Ans == CustomAsk.Answer.Answer1;
                                            }
                                        }
                                    }
                                    foreach (XmlElement fileElement in gfiXml.DocumentElement["files"].ChildNodes)
                                    {
                                        string finalFilePath = "";
                                        string finalBaseFolder = gfiComponentFolder;
                                        // The path attribute holds the bare file name written by
                                        // CreateGfixProfile, so originalPath sits in the component
                                        // folder. When renaming, the stems checked include the
                                        // extracted <id><extension> files already in that folder.
                                        string originalPath = Path.Combine(gfiComponentFolder, fileElement.Attributes["path"].Value);
                                        finalPath = copyFile ? originalPath : GetUniqueFilename(originalPath, Path.GetDirectoryName(originalPath));
                                        // Each branch rebuilds the extracted entry name, id plus
                                        // the extension of the stored path, exactly as
                                        // CreateGfixProfile named it. The slot attribute gets the
                                        // destination path only when that extracted file exists
                                        // and is otherwise cleared. The else-if chain lets one
                                        // element fill only the first slot whose id matches, and
                                        // an element matching no slot leaves finalFilePath empty,
                                        // so nothing is moved for it.
                                        if (fileElement.Attributes["id"].Value == underlayID)
                                        {
                                            finalFilePath = Path.Combine(Path.GetDirectoryName(newGfiFilePath), newName, GFI_COMPONENT_NAME, underlayID + Path.GetExtension(fileElement.Attributes["path"].Value));
                                            if (File.Exists(finalFilePath)) SetValueToAttribute(gfiXml.DocumentElement["underlay"], "file", finalPath);
                                            else SetValueToAttribute(gfiXml.DocumentElement["underlay"], "file", "");
                                        }
                                        else if (fileElement.Attributes["id"].Value == overlayID)
                                        {
                                            finalFilePath = Path.Combine(Path.GetDirectoryName(newGfiFilePath), newName, GFI_COMPONENT_NAME, overlayID + Path.GetExtension(fileElement.Attributes["path"].Value));
                                            if (File.Exists(finalFilePath)) SetValueToAttribute(gfiXml.DocumentElement["overlay"], "file", finalPath);
                                            else SetValueToAttribute(gfiXml.DocumentElement["overlay"], "file", "");
                                        }
                                        else if (fileElement.Attributes["id"].Value == tocTemplateID)
                                        {
                                            finalFilePath = Path.Combine(Path.GetDirectoryName(newGfiFilePath), newName, GFI_COMPONENT_NAME, tocTemplateID + Path.GetExtension(fileElement.Attributes["path"].Value));
                                            // The TOC template is placed in TocTemplateFolder
                                            // instead, and its attribute stores only the name
                                            // without extension: Standard.toc goes to
                                            // TocTemplateFolder\Standard.toc and the attribute
                                            // becomes Standard. SaveGfiForGfix and CreateZip
                                            // append .toc again when packing. When renaming, the
                                            // result could be Standard (1).
                                            finalPath = Path.Combine(TocTemplateFolder, fileElement.Attributes["path"].Value);
                                            if (!copyFile) finalPath = GetUniqueFilename(finalPath, TocTemplateFolder);
                                            // Switching the base folder makes the containment
                                            // check below test the template folder, since the
                                            // destination is no longer under the component folder.
                                            finalBaseFolder = TocTemplateFolder;
                                            if (File.Exists(finalFilePath)) SetValueToAttribute(gfiXml.DocumentElement["TOC"], "TocTemplate", Path.GetFileNameWithoutExtension(finalPath));
                                            else SetValueToAttribute(gfiXml.DocumentElement["TOC"], "TocTemplate", "");
                                        }
                                        else if (fileElement.Attributes["id"].Value == tocOverlayID)
                                        {
                                            finalFilePath = Path.Combine(Path.GetDirectoryName(newGfiFilePath), newName, GFI_COMPONENT_NAME, tocOverlayID + Path.GetExtension(fileElement.Attributes["path"].Value));
                                            if (File.Exists(finalFilePath)) SetValueToAttribute(gfiXml.DocumentElement["TOC"], "TocOverlayFile", finalPath);
                                            else SetValueToAttribute(gfiXml.DocumentElement["TOC"], "TocOverlayFile", "");
                                        }
                                        else if (fileElement.Attributes["id"].Value == tocUnderlayID)
                                        {
                                            finalFilePath = Path.Combine(Path.GetDirectoryName(newGfiFilePath), newName, GFI_COMPONENT_NAME, tocUnderlayID + Path.GetExtension(fileElement.Attributes["path"].Value));
                                            if (File.Exists(finalFilePath)) SetValueToAttribute(gfiXml.DocumentElement["TOC"], "TocUnderlayFile", finalPath);
                                            else SetValueToAttribute(gfiXml.DocumentElement["TOC"], "TocUnderlayFile", "");
                                        }
                                        else if (fileElement.Attributes["id"].Value == coverPageOverlayID)
                                        {
                                            finalFilePath = Path.Combine(Path.GetDirectoryName(newGfiFilePath), newName, GFI_COMPONENT_NAME, coverPageOverlayID + Path.GetExtension(fileElement.Attributes["path"].Value));
                                            if (File.Exists(finalFilePath)) SetValueToAttribute(gfiXml.DocumentElement["CoverPage"], "CoverPageOverlayFile", finalPath);
                                            else SetValueToAttribute(gfiXml.DocumentElement["CoverPage"], "CoverPageOverlayFile", "");
                                        }
                                        else if (fileElement.Attributes["id"].Value == coverPageUnderlayID)
                                        {
                                            finalFilePath = Path.Combine(Path.GetDirectoryName(newGfiFilePath), newName, GFI_COMPONENT_NAME, coverPageUnderlayID + Path.GetExtension(fileElement.Attributes["path"].Value));
                                            if (File.Exists(finalFilePath)) SetValueToAttribute(gfiXml.DocumentElement["CoverPage"], "CoverPageUnderlayFile", finalPath);
                                            else SetValueToAttribute(gfiXml.DocumentElement["CoverPage"], "CoverPageUnderlayFile", "");
                                        }
                                        else if (fileElement.Attributes["id"].Value == coverPageFileID)
                                        {
                                            finalFilePath = Path.Combine(Path.GetDirectoryName(newGfiFilePath), newName, GFI_COMPONENT_NAME, coverPageFileID + Path.GetExtension(fileElement.Attributes["path"].Value));
                                            if (File.Exists(finalFilePath)) SetValueToAttribute(gfiXml.DocumentElement["CoverPage"], "CoverPageFile", finalPath);
                                            else SetValueToAttribute(gfiXml.DocumentElement["CoverPage"], "CoverPageFile", "");
                                        }
                                        // Moves a file only when the extracted copy exists and the
                                        // destination resolves inside its base folder, so a path
                                        // attribute containing .. cannot place a file elsewhere.
                                        // The attribute was already rewritten above whether or not
                                        // this move succeeds.
                                        if (File.Exists(finalFilePath) && IsPathInsideFolder(finalPath, finalBaseFolder))
                                        {
                                            try
                                            {
                                                if (!Directory.Exists(Path.GetDirectoryName(finalPath)))
                                                {
                                                    try
                                                    {
                                                        Directory.CreateDirectory(Path.GetDirectoryName(finalPath));
                                                    }
                                                    catch { }
                                                }
                                                // File.Move cannot replace an existing file, so an
                                                // occupied destination is overwritten with Copy and
                                                // the extracted copy is then deleted, giving the
                                                // same end state as a move.
                                                if (!File.Exists(finalPath))
                                                {
                                                    try
                                                    {
                                                        File.Move(finalFilePath, finalPath);
                                                    }
                                                    catch { }
                                                }
                                                else
                                                {
                                                    try
                                                    {
                                                        File.Copy(finalFilePath, finalPath, true);
                                                        File.Delete(finalFilePath);
                                                    }
                                                    catch { }
                                                }
                                            }
                                            catch { }
                                        }
                                    }
                                }
                                // Writes the rewritten attributes to newName.gfi. This runs even
                                // when the files list is empty, but not when anything earlier in
                                // this try block threw.
                                gfiXml.Save(newGfiFilePath);
                            }
                            catch { }
                        }
                    }
                }
            }
            catch { }
            finally
            {
                try
                {
                    // Close then Dispose; failures here are ignored so they cannot replace the
                    // return value.
                    if (zip != null)
                    {
                        zip.Close();
                        zip.Dispose();
                    }
                }
                catch { }
            }
            // Empty when the archive could not be opened, the folder could not be made, or the
            // expected .gfi entry was absent.
            return newGfiFilePath;
        }
        /// <summary>
        /// Tests whether path resolves to a location under folder, comparing full paths without
        /// regard to case; an empty folder means the current directory. The folder itself, given
        /// without a trailing separator, does not count as inside.
        /// </summary>
        private static bool IsPathInsideFolder(string path, string folder)
        {
            string baseFolder = string.IsNullOrEmpty(folder) ? Directory.GetCurrentDirectory() : folder;
            // Exactly one separator is appended after trimming, so C:\a\b becomes C:\a\b\ and
            // C:\a\bc\x.pdf is correctly rejected instead of matching on the shared prefix.
            string fullFolder = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Returns the value of the first attribute whose name matches exactly, with case counted.
        /// It returns an empty string for a null element, an element with no attributes, or no
        /// match. Callers pass DocumentElement["name"], which is null when that child element is
        /// absent.
        /// </summary>
        public static string GetPathFromAttributeValue(XmlElement element, string attributeName)
        {
            string path = "";

            if (element != null && element.Attributes != null && element.Attributes.Count > 0)
            {
                foreach (XmlAttribute xmlAttr in element.Attributes)
                {
                    if (xmlAttr.Name == attributeName)
                    {
                        path = xmlAttr.Value;
                        break;
                    }
                }
            }
            return path;
        }
        /// <summary>
        /// Updates the value only when the attribute already exists and never creates one. Writing
        /// an id, a path or an empty string to an absent attribute does nothing, so such a slot
        /// stays absent after any of the rewrites in this class.
        /// </summary>
        public static void SetValueToAttribute(XmlElement element, string attributeName, string attributeValue)
        {
            if (element != null && element.Attributes != null && element.Attributes.Count > 0)
            {
                foreach (XmlAttribute xmlAttr in element.Attributes)
                {
                    if (xmlAttr.Name == attributeName)
                    {
                        xmlAttr.Value = attributeValue;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Returns filePath when its stem is free in destinationFolderPath, or when that folder is
        /// missing or empty. Otherwise it returns destinationFolderPath\stem (n).ext with the
        /// smallest n whose stem is free. Any error returns filePath unchanged.
        /// </summary>
        public static string GetUniqueFilename(string filePath, string destinationFolderPath)
        {
            string finalPath = filePath;
            try
            {
                if (Directory.Exists(destinationFolderPath))
                {
                    // Only files are listed, not subfolders, so a folder with the same stem does
                    // not force a rename.
                    string[] fileNamesInFolder = Directory.GetFiles(destinationFolderPath, "*.*");
                    if (fileNamesInFolder.Length > 0)
                    {
                        if (!CheckName(filePath, fileNamesInFolder))
                        {
                            // Counts up from 1. With logo.png and logo (1).jpg present, logo.png
                            // tries logo (1).png, which clashes by stem with logo (1).jpg, and
                            // then settles on logo (2).png.
                            int num = 1;
                            while (true)
                            {
                                finalPath = Path.Combine(destinationFolderPath, Path.GetFileNameWithoutExtension(filePath) + " (" + num.ToString() + ")" + Path.GetExtension(filePath));
                                if (CheckName(finalPath, fileNamesInFolder))
                                {
                                    break;
                                }
                                num++;
                            }
                        }
                    }
                }
            }
            catch { }
            return finalPath;
        }
        /// <summary>
        /// Returns true when no name in names has the same file name without extension as name,
        /// compared in lower case; a null list counts as free. Extensions are ignored, so a.pdf
        /// clashes with a.png.
        /// </summary>
        public static bool CheckName(string name, string[] names)
        {
            if (names != null)
            {
                foreach (string fileName in names)
                {
                    if (Path.GetFileNameWithoutExtension(fileName.ToLower()) == Path.GetFileNameWithoutExtension(name.ToLower()))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Writes a copy of gfiItem's settings to path, with the eight referenced files moved into
        /// a files list under ids 1 to 8 and each slot attribute replaced by its id. This is the
        /// form CreateGfixProfile reads. Any exception skips the save with no report.
        /// </summary>
        public static void SaveGfiForGfix(string path, GfiInfoItem gfiItem, string TocTemplateFolder)
        {
            try
            {
                XmlDocument gfiDoc = new XmlDocument();
                
                // The item's own settings are copied, and a files list they hold is replaced below.
                XmlElement rootNode = (XmlElement)gfiDoc.ImportNode(gfiItem.GetGfiSettings(), true);
                gfiDoc.AppendChild(rootNode);
                // Any files list already in the settings is dropped so the list built below holds
                // only ids 1 to 8.
                if (rootNode["files"] != null) rootNode.RemoveChild(rootNode["files"]);

                XmlElement filesNode = gfiDoc.CreateElement("files");
                rootNode.AppendChild(filesNode);

                // Each of the eight blocks reads the slot's current path, adds a file element
                // carrying it, and then overwrites the slot with the id. The read must come first,
                // because the overwrite replaces the path. A missing slot still gets a file
                // element with an empty path.
                string underlayFileName = GetPathFromAttributeValue(gfiDoc.DocumentElement["underlay"], "file");
                XmlElement fileNode = gfiDoc.CreateElement("file");
                XmlAttribute fileNode_idAttr = gfiDoc.CreateAttribute("id");
                fileNode_idAttr.Value = "1";
                fileNode.Attributes.Append(fileNode_idAttr);
                XmlAttribute fileNode_pathAttr = gfiDoc.CreateAttribute("path");
                fileNode_pathAttr.Value = underlayFileName;
                fileNode.Attributes.Append(fileNode_pathAttr);
                filesNode.AppendChild(fileNode);
                SetValueToAttribute(gfiDoc.DocumentElement["underlay"], "file", "1");

                string overlayFileName = GetPathFromAttributeValue(gfiDoc.DocumentElement["overlay"], "file");
                fileNode = gfiDoc.CreateElement("file");
                fileNode_idAttr = gfiDoc.CreateAttribute("id");
                fileNode_idAttr.Value = "2";
                fileNode.Attributes.Append(fileNode_idAttr);
                fileNode_pathAttr = gfiDoc.CreateAttribute("path");
                fileNode_pathAttr.Value = overlayFileName;
                fileNode.Attributes.Append(fileNode_pathAttr);
                filesNode.AppendChild(fileNode);
                SetValueToAttribute(gfiDoc.DocumentElement["overlay"], "file", "2");

                string tocOverlayFileName = GetPathFromAttributeValue(gfiDoc.DocumentElement["TOC"], "TocOverlayFile");
                fileNode = gfiDoc.CreateElement("file");
                fileNode_idAttr = gfiDoc.CreateAttribute("id");
                fileNode_idAttr.Value = "3";
                fileNode.Attributes.Append(fileNode_idAttr);
                fileNode_pathAttr = gfiDoc.CreateAttribute("path");
                fileNode_pathAttr.Value = tocOverlayFileName;
                fileNode.Attributes.Append(fileNode_pathAttr);
                filesNode.AppendChild(fileNode);
                SetValueToAttribute(gfiDoc.DocumentElement["TOC"], "TocOverlayFile", "3");

                string tocUnderlayFileName = GetPathFromAttributeValue(gfiDoc.DocumentElement["TOC"], "TocUnderlayFile");
                fileNode = gfiDoc.CreateElement("file");
                fileNode_idAttr = gfiDoc.CreateAttribute("id");
                fileNode_idAttr.Value = "4";
                fileNode.Attributes.Append(fileNode_idAttr);
                fileNode_pathAttr = gfiDoc.CreateAttribute("path");
                fileNode_pathAttr.Value = tocUnderlayFileName;
                fileNode.Attributes.Append(fileNode_pathAttr);
                filesNode.AppendChild(fileNode);
                SetValueToAttribute(gfiDoc.DocumentElement["TOC"], "TocUnderlayFile", "4");

                string coverpageOverlayFileName = GetPathFromAttributeValue(gfiDoc.DocumentElement["CoverPage"], "CoverPageOverlayFile");
                fileNode = gfiDoc.CreateElement("file");
                fileNode_idAttr = gfiDoc.CreateAttribute("id");
                fileNode_idAttr.Value = "5";
                fileNode.Attributes.Append(fileNode_idAttr);
                fileNode_pathAttr = gfiDoc.CreateAttribute("path");
                fileNode_pathAttr.Value = coverpageOverlayFileName;
                fileNode.Attributes.Append(fileNode_pathAttr);
                filesNode.AppendChild(fileNode);
                SetValueToAttribute(gfiDoc.DocumentElement["CoverPage"], "CoverPageOverlayFile", "5");

                string coverpageUnderlayFileName = GetPathFromAttributeValue(gfiDoc.DocumentElement["CoverPage"], "CoverPageUnderlayFile");
                fileNode = gfiDoc.CreateElement("file");
                fileNode_idAttr = gfiDoc.CreateAttribute("id");
                fileNode_idAttr.Value = "6";
                fileNode.Attributes.Append(fileNode_idAttr);
                fileNode_pathAttr = gfiDoc.CreateAttribute("path");
                fileNode_pathAttr.Value = coverpageUnderlayFileName;
                fileNode.Attributes.Append(fileNode_pathAttr);
                filesNode.AppendChild(fileNode);
                SetValueToAttribute(gfiDoc.DocumentElement["CoverPage"], "CoverPageUnderlayFile", "6");

                string coverpageFileName = GetPathFromAttributeValue(gfiDoc.DocumentElement["CoverPage"], "CoverPageFile");
                fileNode = gfiDoc.CreateElement("file");
                fileNode_idAttr = gfiDoc.CreateAttribute("id");
                fileNode_idAttr.Value = "7";
                fileNode.Attributes.Append(fileNode_idAttr);
                fileNode_pathAttr = gfiDoc.CreateAttribute("path");
                fileNode_pathAttr.Value = coverpageFileName;
                fileNode.Attributes.Append(fileNode_pathAttr);
                filesNode.AppendChild(fileNode);
                SetValueToAttribute(gfiDoc.DocumentElement["CoverPage"], "CoverPageFile", "7");

                // The template is stored by name, so the full path is rebuilt from
                // TocTemplateFolder, with .toc added unless the name already ends in it with that
                // exact case: Standard becomes TocTemplateFolder\Standard.toc, and Standard.toc is
                // kept as it is.
                string tocTemplateFilePath = Path.Combine(TocTemplateFolder, GetPathFromAttributeValue(gfiDoc.DocumentElement["TOC"], "TocTemplate")
                                                        + (GetPathFromAttributeValue(gfiDoc.DocumentElement["TOC"], "TocTemplate").EndsWith(".toc") ? "" : ".toc"));

                fileNode = gfiDoc.CreateElement("file");
                fileNode_idAttr = gfiDoc.CreateAttribute("id");
                fileNode_idAttr.Value = "8";
                fileNode.Attributes.Append(fileNode_idAttr);
                fileNode_pathAttr = gfiDoc.CreateAttribute("path");
                fileNode_pathAttr.Value = tocTemplateFilePath;
                fileNode.Attributes.Append(fileNode_pathAttr);
                filesNode.AppendChild(fileNode);
                SetValueToAttribute(gfiDoc.DocumentElement["TOC"], "TocTemplate", "8");

                gfiDoc.Save(path);
            }
            catch { }
        }
        /// <summary>
        /// Builds an archive at GfixProfilePath from a settings file in the form SaveGfiForGfix
        /// writes. It also rewrites that settings file in place at GfiPath, so the caller's file is
        /// changed.
        /// </summary>
        public static void CreateGfixProfile(string GfixProfilePath, string GfiPath)
        {
            ZipStorer zip = new ZipStorer();
            try
            {
                zip = ZipStorer.Create(GfixProfilePath, "");

                if (File.Exists(GfiPath))
                {
                    XmlDocument gfiDoc = new XmlDocument();
                    gfiDoc.Load(GfiPath);
                    string GFI_COMPONENT_NAME = "$gfi_components$";

                    string finalUnderlayFilePath = "";
                    string finalOverlayFilePath = "";
                    string finalTocTemplateFilePath = "";
                    string finalTocOverlayFileFilePath = "";
                    string finalTocUnderlayFileFilePath = "";
                    string finalCoverPageOverlayFileFilePath = "";
                    string finalCoverPageUnderlayFileFilePath = "";
                    string finalCoverPageFileFilePath = "";

                    // Slot attributes hold ids here, not paths; they are resolved to paths through
                    // the files list next.
                    string underlayID = GetPathFromAttributeValue(gfiDoc.DocumentElement["underlay"], "file");
                    string overlayID = GetPathFromAttributeValue(gfiDoc.DocumentElement["overlay"], "file");
                    string tocTemplateID = GetPathFromAttributeValue(gfiDoc.DocumentElement["TOC"], "TocTemplate");
                    string tocOverlayID = GetPathFromAttributeValue(gfiDoc.DocumentElement["TOC"], "TocOverlayFile");
                    string tocUnderlayID = GetPathFromAttributeValue(gfiDoc.DocumentElement["TOC"], "TocUnderlayFile");
                    string coverPageOverlayID = GetPathFromAttributeValue(gfiDoc.DocumentElement["CoverPage"], "CoverPageOverlayFile");
                    string coverPageUnderlayID = GetPathFromAttributeValue(gfiDoc.DocumentElement["CoverPage"], "CoverPageUnderlayFile");
                    string coverPageFileID = GetPathFromAttributeValue(gfiDoc.DocumentElement["CoverPage"], "CoverPageFile");

                    try
                    {
                        // Independent ifs rather than else-if, so an element whose id is shared by
                        // several slots fills each of them. A files element that is missing
                        // throws, is caught, and leaves all paths empty, so no components are
                        // added.
                        foreach (XmlElement fileElement in gfiDoc.DocumentElement["files"].ChildNodes)
                        {
                            if (fileElement.Attributes["id"].Value == underlayID)
                                finalUnderlayFilePath = fileElement.Attributes["path"].Value;
                            if (fileElement.Attributes["id"].Value == overlayID)
                                finalOverlayFilePath = fileElement.Attributes["path"].Value;
                            if (fileElement.Attributes["id"].Value == tocTemplateID)
                                finalTocTemplateFilePath = fileElement.Attributes["path"].Value;
                            if (fileElement.Attributes["id"].Value == tocOverlayID)
                                finalTocOverlayFileFilePath = fileElement.Attributes["path"].Value;
                            if (fileElement.Attributes["id"].Value == tocUnderlayID)
                                finalTocUnderlayFileFilePath = fileElement.Attributes["path"].Value;
                            if (fileElement.Attributes["id"].Value == coverPageOverlayID)
                                finalCoverPageOverlayFileFilePath = fileElement.Attributes["path"].Value;
                            if (fileElement.Attributes["id"].Value == coverPageUnderlayID)
                                finalCoverPageUnderlayFileFilePath = fileElement.Attributes["path"].Value;
                            if (fileElement.Attributes["id"].Value == coverPageFileID)
                                finalCoverPageFileFilePath = fileElement.Attributes["path"].Value;
                        }
                    }
                    catch { }

                    // Each file is added in its own try so one failure does not stop the others.
                    // Entries are stored uncompressed under their id: id 1 with C:\img\bg.png
                    // becomes $gfi_components$/1.png, which is the name OpenGfixProfile rebuilds
                    // from the id and extension.
                    try
                    {
                        if (File.Exists(finalUnderlayFilePath))
                            zip.AddFile(ZipStorer.Compression.Store, finalUnderlayFilePath, GFI_COMPONENT_NAME + "/" + underlayID + Path.GetExtension(finalUnderlayFilePath), "");
                    }
                    catch { }
                    try
                    {
                        if (File.Exists(finalOverlayFilePath))
                            zip.AddFile(ZipStorer.Compression.Store, finalOverlayFilePath, GFI_COMPONENT_NAME + "/" + overlayID + Path.GetExtension(finalOverlayFilePath), "");
                    }
                    catch { }
                    try
                    {
                        if (File.Exists(finalTocTemplateFilePath))
                            zip.AddFile(ZipStorer.Compression.Store, finalTocTemplateFilePath, GFI_COMPONENT_NAME + "/" + tocTemplateID + Path.GetExtension(finalTocTemplateFilePath), "");
                    }
                    catch { }
                    try
                    {
                        if (File.Exists(finalTocOverlayFileFilePath))
                            zip.AddFile(ZipStorer.Compression.Store, finalTocOverlayFileFilePath, GFI_COMPONENT_NAME + "/" + tocOverlayID + Path.GetExtension(finalTocOverlayFileFilePath), "");
                    }
                    catch { }
                    try
                    {
                        if (File.Exists(finalTocUnderlayFileFilePath))
                            zip.AddFile(ZipStorer.Compression.Store, finalTocUnderlayFileFilePath, GFI_COMPONENT_NAME + "/" + tocUnderlayID + Path.GetExtension(finalTocUnderlayFileFilePath), "");
                    }
                    catch { }
                    try
                    {
                        if (File.Exists(finalCoverPageOverlayFileFilePath))
                            zip.AddFile(ZipStorer.Compression.Store, finalCoverPageOverlayFileFilePath, GFI_COMPONENT_NAME + "/" + coverPageOverlayID + Path.GetExtension(finalCoverPageOverlayFileFilePath), "");
                    }
                    catch { }
                    try
                    {
                        if (File.Exists(finalCoverPageUnderlayFileFilePath))
                            zip.AddFile(ZipStorer.Compression.Store, finalCoverPageUnderlayFileFilePath, GFI_COMPONENT_NAME + "/" + coverPageUnderlayID + Path.GetExtension(finalCoverPageUnderlayFileFilePath), "");
                    }
                    catch { }
                    try
                    {
                        if (File.Exists(finalCoverPageFileFilePath))
                            zip.AddFile(ZipStorer.Compression.Store, finalCoverPageFileFilePath, GFI_COMPONENT_NAME + "/" + coverPageFileID + Path.GetExtension(finalCoverPageFileFilePath), "");
                    }
                    catch { }

                    // Paths are cut to bare file names only after the files are added, since
                    // AddFile needs the full paths. The document is then saved back to GfiPath so
                    // the copy added below holds the short names.
                    try
                    {
                        foreach (XmlElement fileElement in gfiDoc.DocumentElement["files"].ChildNodes)
                        {
                            if (fileElement.Attributes["id"].Value == underlayID)
                                fileElement.Attributes["path"].Value = Path.GetFileName(finalUnderlayFilePath);
                            if (fileElement.Attributes["id"].Value == overlayID)
                                fileElement.Attributes["path"].Value = Path.GetFileName(finalOverlayFilePath);
                            if (fileElement.Attributes["id"].Value == tocTemplateID)
                                fileElement.Attributes["path"].Value = Path.GetFileName(finalTocTemplateFilePath);
                            if (fileElement.Attributes["id"].Value == tocOverlayID)
                                fileElement.Attributes["path"].Value = Path.GetFileName(finalTocOverlayFileFilePath);
                            if (fileElement.Attributes["id"].Value == tocUnderlayID)
                                fileElement.Attributes["path"].Value = Path.GetFileName(finalTocUnderlayFileFilePath);
                            if (fileElement.Attributes["id"].Value == coverPageOverlayID)
                                fileElement.Attributes["path"].Value = Path.GetFileName(finalCoverPageOverlayFileFilePath);
                            if (fileElement.Attributes["id"].Value == coverPageUnderlayID)
                                fileElement.Attributes["path"].Value = Path.GetFileName(finalCoverPageUnderlayFileFilePath);
                            if (fileElement.Attributes["id"].Value == coverPageFileID)
                                fileElement.Attributes["path"].Value = Path.GetFileName(finalCoverPageFileFilePath);
                        }
                        gfiDoc.Save(GfiPath);
                    }
                    catch { }

                    // Stored at the archive root under the archive's own name with .gfi, which is
                    // the entry OpenGfixProfile looks for.
                    if (File.Exists(GfiPath))
                        zip.AddFile(ZipStorer.Compression.Store, GfiPath, Path.ChangeExtension(Path.GetFileName(GfixProfilePath), ".gfi"), "");
                }
            }
            catch { }
            finally
            {
                try
                {
                    if (zip != null)
                    {
                        zip.Close();
                        zip.Dispose();
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Builds an archive at ZipPath from a settings file whose slot attributes hold file paths
        /// directly, not ids. Each existing component is stored under $gfi_components$/ by its file
        /// name, the settings are stored at the root under GfiPath's file name with the slots cut
        /// to file names, and FilePath is added as FilenameInZip. The file at GfiPath is left
        /// unchanged.
        /// </summary>
        public static void CreateZip(string ZipPath, string GfiPath, string FilePath, string FilenameInZip, string pdfFilePath, string TocTemplateFolder)
        {
            ZipStorer zip = new ZipStorer();

            try
            {
                zip = ZipStorer.Create(ZipPath, "");

                if (File.Exists(GfiPath))
                {
                    XmlDocument gfiDoc = new XmlDocument();
                    gfiDoc.Load(GfiPath);
                    string GFI_COMPONENT_NAME = "$gfi_components$";

                    try
                    {
                        // The attribute is cut to its file name whether or not the file exists, so
                        // a slot naming a missing file still loses its folder part.
                        string underlayFile = GetPathFromAttributeValue(gfiDoc.DocumentElement["underlay"], "file");
                        if (File.Exists(underlayFile))
                            zip.AddFile(ZipStorer.Compression.Store, underlayFile, GFI_COMPONENT_NAME + "/" + Path.GetFileName(underlayFile), "");
                        SetValueToAttribute(gfiDoc.DocumentElement["underlay"], "file", Path.GetFileName(underlayFile));
                    }
                    catch { }

                    try
                    {
                        string overlayFile = GetPathFromAttributeValue(gfiDoc.DocumentElement["overlay"], "file");
                        if (File.Exists(overlayFile))
                            zip.AddFile(ZipStorer.Compression.Store, overlayFile, GFI_COMPONENT_NAME + "/" + Path.GetFileName(overlayFile), "");
                        SetValueToAttribute(gfiDoc.DocumentElement["overlay"], "file", Path.GetFileName(overlayFile));
                    }
                    catch { }

                    try
                    {
                        // Same name-to-path rule as in SaveGfiForGfix: the template is looked up
                        // in TocTemplateFolder with .toc added unless already present.
                        string tocTemplateFile = Path.Combine(TocTemplateFolder, GetPathFromAttributeValue(gfiDoc.DocumentElement["TOC"], "TocTemplate")
                                                            + (GetPathFromAttributeValue(gfiDoc.DocumentElement["TOC"], "TocTemplate").EndsWith(".toc") ? "" : ".toc"));
                        if (File.Exists(tocTemplateFile))
                            zip.AddFile(ZipStorer.Compression.Store, tocTemplateFile, GFI_COMPONENT_NAME + "/" + Path.GetFileName(tocTemplateFile), "");
                        SetValueToAttribute(gfiDoc.DocumentElement["TOC"], "TocTemplate", Path.GetFileName(tocTemplateFile));
                    }
                    catch { }

                    try
                    {
                        string tocOverlayFile = GetPathFromAttributeValue(gfiDoc.DocumentElement["TOC"], "TocOverlayFile");
                        if (File.Exists(tocOverlayFile))
                            zip.AddFile(ZipStorer.Compression.Store, tocOverlayFile, GFI_COMPONENT_NAME + "/" + Path.GetFileName(tocOverlayFile), "");
                        SetValueToAttribute(gfiDoc.DocumentElement["TOC"], "TocOverlayFile", Path.GetFileName(tocOverlayFile));
                    }
                    catch { }

                    try
                    {
                        string tocUnderlayFile = GetPathFromAttributeValue(gfiDoc.DocumentElement["TOC"], "TocUnderlayFile");
                        if (File.Exists(tocUnderlayFile))
                            zip.AddFile(ZipStorer.Compression.Store, tocUnderlayFile, GFI_COMPONENT_NAME + "/" + Path.GetFileName(tocUnderlayFile), "");
                        SetValueToAttribute(gfiDoc.DocumentElement["TOC"], "TocUnderlayFile", Path.GetFileName(tocUnderlayFile));
                    }
                    catch { }

                    try
                    {
                        string coverPageOverlayFile = GetPathFromAttributeValue(gfiDoc.DocumentElement["CoverPage"], "CoverPageOverlayFile");
                        if (File.Exists(coverPageOverlayFile))
                            zip.AddFile(ZipStorer.Compression.Store, coverPageOverlayFile, GFI_COMPONENT_NAME + "/" + Path.GetFileName(coverPageOverlayFile), "");
                        SetValueToAttribute(gfiDoc.DocumentElement["CoverPage"], "CoverPageOverlayFile", Path.GetFileName(coverPageOverlayFile));
                    }
                    catch { }

                    try
                    {
                        string coverPageUnderlayFile = GetPathFromAttributeValue(gfiDoc.DocumentElement["CoverPage"], "CoverPageUnderlayFile");
                        if (File.Exists(coverPageUnderlayFile))
                            zip.AddFile(ZipStorer.Compression.Store, coverPageUnderlayFile, GFI_COMPONENT_NAME + "/" + Path.GetFileName(coverPageUnderlayFile), "");
                        SetValueToAttribute(gfiDoc.DocumentElement["CoverPage"], "CoverPageUnderlayFile", Path.GetFileName(coverPageUnderlayFile));
                    }
                    catch { }

                    try
                    {
                        string coverPageFile = GetPathFromAttributeValue(gfiDoc.DocumentElement["CoverPage"], "CoverPageFile");
                        if (File.Exists(coverPageFile))
                        {
                            zip.AddFile(ZipStorer.Compression.Store, coverPageFile, GFI_COMPONENT_NAME + "/" + Path.GetFileName(coverPageFile), "");
                        }
                        SetValueToAttribute(gfiDoc.DocumentElement["CoverPage"], "CoverPageFile", Path.GetFileName(coverPageFile));
                    }
                    catch { }

                    // GetTempFileName creates an empty temp file; the .gfi path beside it is a
                    // separate file that receives the rewritten settings. Both are deleted after
                    // the add, and GfiPath itself is never written.
                    string tempFilePath = Path.GetTempFileName();
                    string tempGfiPath = Path.ChangeExtension(tempFilePath, ".gfi");
                    gfiDoc.Save(tempGfiPath);
                    if (File.Exists(tempGfiPath))
                    {
                        zip.AddFile(ZipStorer.Compression.Store, tempGfiPath, Path.GetFileName(GfiPath), "");
                        try
                        {
                            File.Delete(tempGfiPath);
                            File.Delete(tempFilePath);
                        }
                        catch { }
                    }
                }

                // Added even when GfiPath is missing, so the archive can hold this file alone.
                if (File.Exists(FilePath))
                {
                    zip.AddFile(ZipStorer.Compression.Store, FilePath, FilenameInZip, "");
                }
            }
            catch { }
            finally
            {
                try
                {
                    if (zip != null)
                    {
                        zip.Close();
                        zip.Dispose();
                        zip = null;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Shows message in a standard message box. The caption comes only from this parameter,
        /// which hides the static property of the same name, so it is empty unless passed.
        /// </summary>
        public static void DisplayMessage(string message, string AppTitle = "")
        {
            System.Windows.Forms.MessageBox.Show(message, AppTitle);
        } 
    }

    /// <summary>
    /// Modal two-button question dialog; the label and button texts, sizes and positions come from
    /// the form's resources. After ShowDialog the caller reads Ans.
    /// </summary>
    public class CustomAsk : Form
    {
        private Label lblQuestionText;
        private Button btnAnswer1;
        private Button btnAnswer2;
        public enum Answer { Answer1 = 0, Answer2 = 1 }
        /// <summary>
        /// Starts at Answer1, so a caller reading Ans without a button click gets Answer1.
        /// </summary>
        public Answer Ans = Answer.Answer1;
        private System.ComponentModel.IContainer components = null;
        public CustomAsk()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Setting DialogResult on a modal form closes it and makes ShowDialog return that value.
        /// </summary>
        private void btnAnswer1_Click(object sender, EventArgs e)
        {
            Ans = Answer.Answer1;
            DialogResult = DialogResult.OK;
        }

        private void btnAnswer2_Click(object sender, EventArgs e)
        {
            Ans = Answer.Answer2;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closing from the title bar counts as Answer1 with OK. OpenGfixProfile therefore
        /// overwrites unless the second button is pressed. A button's answer is kept, since Mono
        /// reports its close as UserClosing too.
        /// </summary>
        private void CustomAsk_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK)
            {
                Ans = Answer.Answer1;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Standard designer disposal; components is never assigned in the code shown, so only the
        /// base form's disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and texts are applied from resources keyed by each control's name. The
        /// FormClosing handler is attached here so that closing from the title bar also produces an
        /// answer.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomAsk));
            lblQuestionText = new Label();
            btnAnswer1 = new Button();
            btnAnswer2 = new Button();
            this.SuspendLayout();
            resources.ApplyResources(lblQuestionText, "lblQuestionText");
            lblQuestionText.Name = "lblQuestionText";
            resources.ApplyResources(btnAnswer1, "btnAnswer1");
            btnAnswer1.Name = "btnAnswer1";
            btnAnswer1.UseVisualStyleBackColor = true;
            btnAnswer1.Click += new EventHandler(btnAnswer1_Click);
            resources.ApplyResources(btnAnswer2, "btnAnswer2");
            btnAnswer2.Name = "btnAnswer2";
            btnAnswer2.UseVisualStyleBackColor = true;
            btnAnswer2.Click += new EventHandler(btnAnswer2_Click);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(btnAnswer2);
            this.Controls.Add(btnAnswer1);
            this.Controls.Add(lblQuestionText);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomAsk";
            this.ShowInTaskbar = false;
            this.FormClosing += new FormClosingEventHandler(CustomAsk_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
