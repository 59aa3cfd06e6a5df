/*
 * Keeps the list of GFI settings entries for one folder. Load empties the list, puts the "none"
 * placeholder first, and then adds one entry for each *.gfi file found in Folder, each entry being
 * read through GfiInfoItem. Name lookups ignore case, and AddItem refuses an entry whose name or
 * full path is already listed. CreateNew writes a new file into Folder but leaves the list
 * unchanged, so the new entry appears only after a later Load or AddItem.
 */
using PDFMergeCli;
using System;
using System.Collections.Generic;
using System.IO;

namespace AutoOCRClient
{
    public class GFIList
    {
        private List<GfiInfoItem> items = new List<GfiInfoItem>();
        /// <summary>
        /// Directory that Load scans and CreateNew writes into; a non-empty argument to Load
        /// replaces it.
        /// </summary>
        private String folder = "";
        /// <summary>
        /// Holds the message from the last failed file listing in Load.
        /// </summary>
        private String error = "";
        private PMSControl pmsControl = null;

        public List<GfiInfoItem> Items
        {
            get { return items; }
            // The list is never left null: a null assignment is replaced by an empty list.
            set
            {
                items = value;
                if (items == null)
                {
                    items = new List<GfiInfoItem>();
                }
            }
        }

        public String Folder
        {
            get { return folder; }
            set { folder = value; }
        }

        public PMSControl PMSControl
        {
            get { return pmsControl; }
            set { pmsControl = value; }
        }

        public GFIList()
        {
        }

        // Clear list.
        private void ClearList()
        {
            while (items.Count > 0)
            {
                items.RemoveAt(0);
            }
        }

        // Load GFI files.
        public void Load(String folderPath = "")
        {
            // An empty argument keeps the current Folder, so Load() with no argument rescans the
            // same directory.
            if (!String.IsNullOrEmpty(folderPath))
            {
                folder = folderPath;
            }

            ClearList();

            // The placeholder is added before the directory check, so a missing folder still
            // leaves a one-entry list.
            GfiInfoItem item = new GfiInfoItem();
            item.Name = Properties.Resources.none;
            items.Add(item);

            if (!Directory.Exists(folder)) return;

            String[] pathArr = null;
            // If listing fails, the message goes to error and the list keeps only the placeholder.
            try
            {
                pathArr = Directory.GetFiles(folder, "*.gfi");
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }

            if (pathArr == null) return;

            foreach (String path in pathArr)
            {
                AddFile(path);
            }

        }


        // Return the item which has the name of gfiName.
        public GfiInfoItem GetFromName(String gfiName)
        {
            // Returns the first match ignoring case, so "Invoice" finds "invoice"; an empty name
            // or no match gives null.
            if (String.IsNullOrEmpty(gfiName)) return null;
            foreach (GfiInfoItem item in items)
            {
                if (item.Name.ToLower() == gfiName.ToLower())
                {
                    return item;
                }
            }
            return null;
        }


        // Return the GFI names.
        public List<String> GetGFINames()
        {
            List<String> retNames = new List<string>();
            if (items != null)
            {
                foreach (GfiInfoItem item in items)
                {
                    retNames.Add(item.Name);
                }
            }

            return retNames;
        }


        // Add the item unless its name or path is already in the list. The "none" entry has no
        // path to compare.
        public Boolean AddItem(GfiInfoItem item)
        {
            if (items == null) items = new List<GfiInfoItem>();
            foreach (GfiInfoItem itm in items)
            {
                // Names are compared without case, so an existing "Scan" blocks "SCAN".
                if (itm.ToString().ToLower() == item.ToString().ToLower()) return false;
                // Entries with no path, such as the placeholder, are skipped. Other paths are
                // expanded first, so a relative "x.gfi" matches the same file given in full form;
                // the expanded strings are compared with case.
                if (!String.IsNullOrEmpty(itm.FilePath) && Path.GetFullPath(itm.FilePath) == Path.GetFullPath(item.FilePath)) return false;
            }
            items.Add(item);
            return true;
        }

        // Find the GFI settings file from the path and read them.
        public GfiInfoItem AddFile(String path)
        {
            // The name comes from the file name without its extension, and the description from
            // the file when it can be read. The item is added without AddItem's duplicate checks.
            GfiInfoItem item = new GfiInfoItem();
            item.SetGfiFromPath(path);
            item.GetGfiSettings();
            items.Add(item);
            return item;
        }

        // Create a new GFI from the name and save the gfi file.
        public GfiInfoItem CreateNew(String name, PMSControl pmsControl)
        {
            // The message returned by Save is dropped here, and the item is not added to items.
            GfiInfoItem item = new GfiInfoItem();
            item.SetGfiFromName(Folder, name);
            item.Save(pmsControl);
            return item;
        }
    }
}
