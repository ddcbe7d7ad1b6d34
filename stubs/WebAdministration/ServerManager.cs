// Stand-in for Microsoft.Web.Administration (IIS's admin API), which is not served and does not run here.
// It reads and writes an applicationHost.config-style XML file whose path is the appSetting
// "ApplicationHostConfig" of the program's .config (default: applicationHost.config in the current folder).
// Only the members the programs call.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public enum ProcessModelIdentityType { LocalSystem, LocalService, NetworkService, SpecificUser, ApplicationPoolIdentity }

    public enum ManagedPipelineMode { Integrated, Classic }

    public class ServerManager : IDisposable
    {
        private readonly string path;
        private readonly XDocument doc;

        public ServerManager()
        {
            path = Path.GetFullPath(ConfigurationManager.AppSettings["ApplicationHostConfig"] ?? "applicationHost.config");
            doc = File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("configuration"));
        }

        private XElement Pools
        {
            get { return Child(Child(doc.Root, "system.applicationHost"), "applicationPools"); }
        }

        public ApplicationPool ApplicationPoolDefaults
        {
            get { return new ApplicationPool(Child(Pools, "applicationPoolDefaults")); }
        }

        public List<ApplicationPool> ApplicationPools
        {
            get { return Pools.Elements("add").Select(e => new ApplicationPool(e)).ToList(); }
        }

        public Configuration GetApplicationHostConfiguration()
        {
            return new Configuration(doc.Root);
        }

        public void CommitChanges()
        {
            doc.Save(path);
        }

        public void Dispose()
        {
        }

        internal static XElement Child(XElement parent, string name)
        {
            XElement e = parent.Element(name);
            if (e == null)
                parent.Add(e = new XElement(name));
            return e;
        }
    }

    public class ApplicationPool
    {
        private readonly XElement element;

        internal ApplicationPool(XElement element)
        {
            this.element = element;
        }

        public string Name
        {
            get { return (string)element.Attribute("name"); }
        }

        public ManagedPipelineMode ManagedPipelineMode
        {
            get { return (ManagedPipelineMode)Enum.Parse(typeof(ManagedPipelineMode), (string)element.Attribute("managedPipelineMode") ?? "Integrated"); }
            set { element.SetAttributeValue("managedPipelineMode", value.ToString()); }
        }

        public ProcessModel ProcessModel
        {
            get { return new ProcessModel(ServerManager.Child(element, "processModel")); }
        }
    }

    public class ProcessModel
    {
        private readonly XElement element;

        internal ProcessModel(XElement element)
        {
            this.element = element;
        }

        public ProcessModelIdentityType IdentityType
        {
            get { return (ProcessModelIdentityType)Enum.Parse(typeof(ProcessModelIdentityType), (string)element.Attribute("identityType") ?? "ApplicationPoolIdentity"); }
            set { element.SetAttributeValue("identityType", value.ToString()); }
        }
    }

    public class Configuration
    {
        private readonly XElement root;

        internal Configuration(XElement root)
        {
            this.root = root;
        }

        /// <summary>The section (e.g. "system.webServer/asp") inside &lt;location path="locationPath"&gt;.</summary>
        public ConfigurationSection GetSection(string sectionPath, string locationPath)
        {
            XElement location = root.Elements("location").FirstOrDefault(l => (string)l.Attribute("path") == locationPath);
            if (location == null)
                root.Add(location = new XElement("location", new XAttribute("path", locationPath)));
            XElement e = location;
            foreach (string name in sectionPath.Split('/'))
                e = ServerManager.Child(e, name);
            return new ConfigurationSection(e);
        }
    }

    public class ConfigurationSection
    {
        private readonly XElement element;

        internal ConfigurationSection(XElement element)
        {
            this.element = element;
        }

        public ConfigurationAttribute GetAttribute(string attributeName)
        {
            return new ConfigurationAttribute(element, attributeName);
        }
    }

    public class ConfigurationAttribute
    {
        private readonly XElement element;
        private readonly string name;

        internal ConfigurationAttribute(XElement element, string name)
        {
            this.element = element;
            this.name = name;
        }

        public object Value
        {
            get { return (string)element.Attribute(name); }
            set { element.SetAttributeValue(name, value); }
        }
    }
}
