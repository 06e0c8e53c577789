// Stand-in for the outside library Ac.Products: the product definition that ships beside the
// add-in's assembly (Product.xml), its components, and the installed package found from the
// location of an assembly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Ac.Mui;

namespace Ac.Products
{
    public class ItemDefinition
    {
        public ItemDefinition(string id)
        {
            Id = id;
        }

        public string Id { get; }
    }

    public class Component
    {
        public Component(ItemDefinition definition, string assemblyFile)
        {
            Definition = definition;
            AssemblyFile = assemblyFile;
        }

        public ItemDefinition Definition { get; }
        public string AssemblyFile { get; }
    }

    public class Components
    {
        private readonly List<Component> _components;

        public Components(IEnumerable<Component> components) { _components = components.ToList(); }

        public IEnumerable<Component> All => _components;

        public Component GetComponent(string id) =>
            _components.FirstOrDefault(c => string.Equals(c.Definition.Id, id, StringComparison.OrdinalIgnoreCase));
    }

    public class Package
    {
        public const string DefinitionFileName = "Product.xml";

        private Package(ItemDefinition definition, Components components, string folder)
        {
            Definition = definition;
            Components = components;
            Folder = folder;
        }

        public ItemDefinition Definition { get; }
        public Components Components { get; }

        /// <summary>The folder the definition was read from: where the product is installed.</summary>
        public string Folder { get; }

        /// <summary>
        /// Reads the definition beside the assembly; null when there is none or it does not hold
        /// the component.
        /// </summary>
        public static Package Load(string componentId)
        {
            string folder = Path.GetDirectoryName(typeof(Package).Assembly.Location);
            string file = Path.Combine(folder, DefinitionFileName);
            if (!File.Exists(file))
                return null;
            var xml = new XmlDocument();
            xml.Load(file);
            XmlElement root = xml.DocumentElement;
            var components = root.GetElementsByTagName("Component").Cast<XmlElement>()
                .Select(c => new Component(new ItemDefinition(c.GetAttribute("Id")), c.GetAttribute("Assembly")));
            var package = new Package(new ItemDefinition(root.GetAttribute("Id")), new Components(components), folder);
            return package.Components.GetComponent(componentId) == null ? null : package;
        }
    }

    public class InstalledComponent
    {
        public InstalledComponent(string id, string location)
        {
            Id = id;
            Location = location;
        }

        public string Id { get; }
        public string Location { get; }
    }

    public class InstalledComponents
    {
        private readonly List<InstalledComponent> _components;

        public InstalledComponents(IEnumerable<InstalledComponent> components) { _components = components.ToList(); }

        public InstalledComponent GetInstalledComponent(string id) =>
            _components.FirstOrDefault(c => string.Equals(c.Id, id, StringComparison.OrdinalIgnoreCase));
    }

    public class InstalledPackageBase
    {
        public InstalledPackageBase(string id, string language, InstalledComponents installedComponents)
        {
            Id = id;
            Language = language;
            InstalledComponents = installedComponents;
        }

        public string Id { get; }
        public string Language { get; }
        public InstalledComponents InstalledComponents { get; }
    }

    public static class InstalledPackageAnalizer
    {
        /// <summary>
        /// The package counts as installed where the assembly sits in the package's folder; its
        /// installed components are those whose assembly file is there. Null elsewhere.
        /// </summary>
        public static InstalledPackageBase GetInstalledPackage(Package package, string assemblyLocation)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(assemblyLocation));
            if (!string.Equals(folder, Path.GetFullPath(package.Folder), StringComparison.OrdinalIgnoreCase))
                return null;
            var installed = package.Components.All
                .Select(c => new InstalledComponent(c.Definition.Id, Path.Combine(folder, c.AssemblyFile)))
                .Where(c => File.Exists(c.Location));
            return new InstalledPackageBase(package.Definition.Id, Localization.Language, new InstalledComponents(installed));
        }
    }
}
