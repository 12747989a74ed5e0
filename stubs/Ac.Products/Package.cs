// Stand-in for the suite maker's product-package library (Ac.Products): the package description
// is read from ProductPackage.xml beside the calling assembly (null when the file is missing).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Ac.Products
{
    public class Definition
    {
        public Definition(string id)
        {
            Id = id;
        }

        public string Id { get; }
    }

    public class Package
    {
        public const string FileName = "ProductPackage.xml";

        public Definition Definition { get; private set; }
        public ComponentCollection Components { get; } = new ComponentCollection();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Package Load()
        {
            var path = Path.Combine(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location), FileName);
            if (!File.Exists(path))
                return null;

            var root = XDocument.Load(path).Root;
            var package = new Package { Definition = new Definition((string)root.Attribute("Id")) };
            foreach (var element in root.Elements("Component"))
            {
                var component = new Component(
                    new Definition((string)element.Attribute("Id")),
                    (string)element.Attribute("DisplayName"),
                    Version.Parse((string)element.Attribute("Version")),
                    (string)element.Attribute("File"));
                foreach (var parameter in element.Elements("Parameter"))
                    component.Parameters[(string)parameter.Attribute("Name")] = (string)parameter.Attribute("Value");
                package.Components.Add(component);
            }
            return package;
        }
    }

    public class ComponentCollection : List<Component>
    {
        public Component GetComponent(string id)
        {
            return this.FirstOrDefault(c => string.Equals(c.Definition.Id, id, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// A component that the package offers: the version on offer and the file it installs.
    /// </summary>
    public class Component
    {
        public Component(Definition definition, string displayName, Version version, string fileName)
        {
            Definition = definition;
            DisplayName = displayName;
            Version = version;
            FileName = fileName;
        }

        public Definition Definition { get; }
        public string DisplayName { get; }
        public Version Version { get; }
        public string FileName { get; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
    }

    public class ParameterCollection : Dictionary<string, string>
    {
        /// <summary>
        /// Null when the component has no such parameter.
        /// </summary>
        public string GetValue(string name)
        {
            return TryGetValue(name, out var value) ? value : null;
        }
    }
}
