/*
 * Keeps typed settings in memory and maps them to and from one XML file. The root element is named
 * ApplicationName, with one child element per section and, inside it, one element per property
 * holding the value as invariant-culture text. Load resets every property to its default before
 * reading, so values from an earlier load don't survive into the next one. Save rebuilds the whole
 * document from the current values, so elements that no section or property registers are dropped
 * from the file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace AppConfig
{
    /// <summary>
    /// Settings kept in an XML file: sections of typed properties with defaults. A subclass adds its
    /// sections in InitConfig, which the constructor calls.
    /// </summary>
    public abstract class ConfigFile
    {
        private readonly List<ConfigSection> sections = new List<ConfigSection>();

        protected ConfigFile()
        {
            // A virtual call from the base constructor: the subclass override runs before the
            // subclass constructor's body, so it can't rely on anything that body sets.
            InitConfig();
        }

        protected abstract string ApplicationName { get; }

        protected virtual void InitConfig()
        {
            // Clearing lets a repeated call start from an empty list instead of adding every
            // section twice.
            sections.Clear();
        }

        protected ConfigSection AddSection(string name, bool visible, string description)
        {
            ConfigSection section = new ConfigSection(name, description);
            // Sections keep the order they were added in, which is the order Save writes them.
            // Names aren't checked: two sections with one name are both written, and on Load both
            // read the first matching element.
            sections.Add(section);
            return section;
        }

        /// <summary>
        /// Reads the file over the defaults. A missing file, section or value keeps its default.
        /// </summary>
        public virtual void Load(string filePath)
        {
            foreach (ConfigSection section in sections) section.Reset();
            if (!File.Exists(filePath)) return;
            XmlDocument doc = new XmlDocument();
            // A malformed file throws out of Load here, after the reset above, so every property
            // is left at its default.
            doc.Load(filePath);
            foreach (ConfigSection section in sections)
            {
                // The indexer gives the first child element with that name, or null when there is
                // none.
                XmlElement element = doc.DocumentElement[section.Name];
                if (element != null) section.Read(element);
            }
        }

        public virtual void Save(string filePath)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement(ApplicationName);
            doc.AppendChild(root);
            foreach (ConfigSection section in sections)
            {
                root.AppendChild(section.Write(doc));
            }
            // GetFullPath lets a bare file name resolve against the current directory.
            // CreateDirectory does nothing for folders that already exist.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(filePath)));
            doc.Save(filePath);
        }
    }

    public class ConfigSection
    {
        private readonly Dictionary<string, ConfigProperty> properties = new Dictionary<string, ConfigProperty>();

        public string Name { get; private set; }
        public string Description { get; private set; }

        internal ConfigSection(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public ConfigProperty AddProperty(string name, Type type, object defaultValue)
        {
            ConfigProperty property = new ConfigProperty(name, type, defaultValue);
            // An existing name is replaced; a ConfigProperty returned earlier for that name is
            // then no longer part of the section.
            properties[name] = property;
            return property;
        }

        public ConfigProperty this[string name]
        {
            // An unregistered name throws KeyNotFoundException.
            get { return properties[name]; }
        }

        internal void Reset()
        {
            foreach (ConfigProperty property in properties.Values) property.Value = property.DefaultValue;
        }

        internal void Read(XmlElement element)
        {
            foreach (ConfigProperty property in properties.Values)
            {
                XmlElement value = element[property.Name];
                if (value == null) continue;
                try
                {
                    // Converts the element's text to the property's type, so "42" becomes 42 for
                    // Int32 and "True" becomes true for Boolean. An empty element gives a
                    // FormatException for a number and keeps the reset value. Only FormatException
                    // is caught: a number too large for Int32, such as "99999999999", throws
                    // OverflowException out of Read and Load.
                    property.Value = Convert.ChangeType(value.InnerText, property.Type, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    // A value that does not parse keeps its default.
                }
            }
        }

        internal XmlElement Write(XmlDocument doc)
        {
            XmlElement element = doc.CreateElement(Name);
            // Written for the reader of the file only; Read never looks at it.
            element.SetAttribute("description", Description);
            foreach (ConfigProperty property in properties.Values)
            {
                XmlElement value = doc.CreateElement(property.Name);
                // A null value gives "" and an empty element. On Load, "" converts back to "" for
                // a string property, so a null default comes back as an empty string.
                string text = Convert.ToString(property.Value, CultureInfo.InvariantCulture);
                if (text.Length > 0) value.InnerText = text;
                element.AppendChild(value);
            }
            return element;
        }
    }

    public class ConfigProperty
    {
        public string Name { get; private set; }
        public Type Type { get; private set; }
        public object DefaultValue { get; private set; }
        public object Value { get; set; }

        internal ConfigProperty(string name, Type type, object defaultValue)
        {
            Name = name;
            Type = type;
            DefaultValue = defaultValue;
            Value = defaultValue;
        }

        public string StringValue
        {
            get { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
            // The setters store the given object unconverted, whatever Type says. An int property
            // set through StringValue holds a string, and IntValue then converts it on each read:
            // "12" gives 12, while "abc" throws FormatException.
            set { Value = value; }
        }

        public int IntValue
        {
            get { return Convert.ToInt32(Value, CultureInfo.InvariantCulture); }
            set { Value = value; }
        }

        public bool BoolValue
        {
            // A string converts only from "True" or "False", ignoring case. A number converts to
            // true when it is non-zero.
            get { return Convert.ToBoolean(Value, CultureInfo.InvariantCulture); }
            set { Value = value; }
        }
    }
}
