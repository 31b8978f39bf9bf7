// Stand-in for the PDFCreator COM server (PDFCreator.clsPDFCreator): virtual printers and their option profiles, kept in an XML file in the user's application data folder.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace PDFCreator
{
    public class clsPDFCreator
    {
        // <printers><printer name=".."><option name=".." type="long|string">value</option></printer></printers>
        static string StoreFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PDFCreator", "printers.xml"); }
        }

        static XElement Load()
        {
            return File.Exists(StoreFile) ? XElement.Load(StoreFile) : new XElement("printers");
        }

        static void Store(XElement root)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(StoreFile));
            root.Save(StoreFile);
        }

        static XElement Printer(XElement root, string name)
        {
            return root.Elements("printer").FirstOrDefault(p => (string)p.Attribute("name") == name);
        }

        public VBA.Collection cGetPDFCreatorPrinters()
        {
            var printers = new VBA.Collection();
            foreach (var p in Load().Elements("printer"))
                printers.Add((string)p.Attribute("name"));
            return printers;
        }

        // Registers a virtual printer (with an empty profile of the same name); false when the name is empty or taken.
        public bool cAddPDFCreatorPrinter(string printerName)
        {
            printerName = (printerName ?? "").Trim();
            var root = Load();
            if (printerName.Length == 0 || Printer(root, printerName) != null)
                return false;
            root.Add(new XElement("printer", new XAttribute("name", printerName)));
            Store(root);
            return true;
        }

        // An option of a profile: whole numbers come back as long, text as string, an unset option as null.
        public object this[string profile, string option]
        {
            get
            {
                var p = Printer(Load(), profile);
                var o = p == null ? null : p.Elements("option").FirstOrDefault(e => (string)e.Attribute("name") == option);
                if (o == null) return null;
                return (string)o.Attribute("type") == "long" ? (object)long.Parse(o.Value) : o.Value;
            }
            set
            {
                var root = Load();
                var p = Printer(root, profile);
                if (p == null) root.Add(p = new XElement("printer", new XAttribute("name", profile)));
                p.Elements("option").Where(e => (string)e.Attribute("name") == option).Remove();
                if (value != null)
                {
                    bool number = value is long || value is int || value is short || value is byte || value is bool;
                    p.Add(new XElement("option", new XAttribute("name", option), new XAttribute("type", number ? "long" : "string"),
                        number ? Convert.ToInt64(value).ToString() : value.ToString()));
                }
                Store(root);
            }
        }
    }
}
