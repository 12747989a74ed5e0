// Stand-in for the suite maker's product-package library (Ac.Products): the installed package is
// found by looking for its components' files in the folder of the given assembly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Ac.Products
{
    public class InstalledPackageBase
    {
        public InstalledPackageBase(string id, InstalledComponentCollection installedComponents)
        {
            Id = id;
            InstalledComponents = installedComponents;
        }

        public string Id { get; }
        public InstalledComponentCollection InstalledComponents { get; }
    }

    public class InstalledComponentCollection : List<InstalledComponent>
    {
        public InstalledComponent GetInstalledComponent(string id)
        {
            return this.FirstOrDefault(c => string.Equals(c.Id, id, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// A component whose file is in the folder, with the version of that file.
    /// </summary>
    public class InstalledComponent
    {
        public InstalledComponent(string id, Version version)
        {
            Id = id;
            Version = version;
        }

        public string Id { get; }
        public Version Version { get; }
    }

    public static class InstalledPackageAnalizer
    {
        /// <summary>
        /// Null when none of the package's component files is in the folder.
        /// </summary>
        public static InstalledPackageBase GetInstalledPackage(Package package, string assemblyLocation)
        {
            var folder = Path.GetDirectoryName(assemblyLocation);
            var installed = new InstalledComponentCollection();
            foreach (var component in package.Components)
            {
                var path = Path.Combine(folder, component.FileName);
                if (File.Exists(path))
                    installed.Add(new InstalledComponent(component.Definition.Id, AssemblyName.GetAssemblyName(path).Version));
            }
            return installed.Count == 0 ? null : new InstalledPackageBase(package.Definition.Id, installed);
        }
    }
}
