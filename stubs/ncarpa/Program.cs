// Stand-in for ncarpa.exe, the IIS virtual-directory tool the setup wizard and HHTOP run from SysTools:
//   ncarpa.exe "<virtual directory>" "<physical folder>" [-repair | -version v4.0.30319]
// It records the directory as an application of "Default Web Site" in the applicationHost.config-style file of the
// IIS stand-in (stubs/WebAdministration; path: appSetting "ApplicationHostConfig", default applicationHost.config in
// the current folder) and, like the tool, exits with 1 when the directory is set (2 otherwise).
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2 || args[0].Trim().Length == 0)
        {
            Console.WriteLine("usage: ncarpa.exe <virtual directory> <physical folder> [-repair | -version <version>]");
            return 2;
        }
        string path = Path.GetFullPath(ConfigurationManager.AppSettings["ApplicationHostConfig"] ?? "applicationHost.config");
        XDocument doc = File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("configuration"));
        XElement sites = Child(Child(doc.Root, "system.applicationHost"), "sites");
        XElement site = sites.Elements("site").FirstOrDefault(s => (string)s.Attribute("name") == "Default Web Site");
        if (site == null)
            sites.Add(site = new XElement("site", new XAttribute("name", "Default Web Site")));
        string appPath = "/" + args[0].Trim('/');
        site.Elements("application").Where(a => (string)a.Attribute("path") == appPath).Remove();
        site.Add(new XElement("application", new XAttribute("path", appPath),
            new XElement("virtualDirectory", new XAttribute("path", "/"), new XAttribute("physicalPath", args[1]))));
        doc.Save(path);
        Console.WriteLine("{0} -> {1}", appPath, args[1]);
        return 1;
    }

    static XElement Child(XElement parent, string name)
    {
        XElement e = parent.Element(name);
        if (e == null)
            parent.Add(e = new XElement(name));
        return e;
    }
}
