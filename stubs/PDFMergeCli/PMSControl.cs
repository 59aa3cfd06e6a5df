// Stand-in for PDFMergeCli.PMSControl, the maker's profile-settings control, which can't be had.
// Only SaveXml is called: it writes the settings elements that GFIUtils reads back, with empty
// values, since this stand-in has no settings to edit.
using System.Windows.Forms;
using System.Xml;

namespace PDFMergeCli
{
    public class PMSControl : UserControl
    {
        public void SaveXml(XmlElement root)
        {
            AddElement(root, "underlay", "file");
            AddElement(root, "overlay", "file");
            AddElement(root, "TOC", "TocTemplate", "TocOverlayFile", "TocUnderlayFile");
            AddElement(root, "CoverPage", "CoverPageOverlayFile", "CoverPageUnderlayFile", "CoverPageFile");
            AddElement(root, "files");
        }

        private static void AddElement(XmlElement root, string name, params string[] attributes)
        {
            XmlElement element = root.OwnerDocument.CreateElement(name);
            foreach (string attribute in attributes)
            {
                element.SetAttribute(attribute, "");
            }
            root.AppendChild(element);
        }
    }
}
