/*
 * Loads and saves image generator options as an XML file whose folder is fixed at construction.
 * Get and Persist use the same path, so saved options are what later Get calls read.
 */
using System.IO;
using RalraTra.Revit.FramingExtensions4D;
using RalraTra.Utilities.AppDomainUtils;
using RalraTra.WorkshopDrawings.Image;
namespace RalraTra.Revit.SmartAssemblies.TMP.Rebars.Options
{
    public class RebarImageOptionsProvider
    {
        private readonly string _path;

        public RebarImageOptionsProvider()
        {
            _path = GLOBAL_PARAMETERS.GetRootFolderOfWorkshopAndDimensioning();

            // When this check is true, the file lives in an Assemblies subfolder instead of the
            // root.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                _path = Path.Combine(_path, "Assemblies");
            }
        }
        public ImageGeneratorOptions Get()
        {
            var serializerResult = ApplicationData.DeserializeXmlFromPath(typeof(ImageGeneratorOptions), GetFullPath(), false) as ImageGeneratorOptions;

            // The as cast also turns a result of another type into null, and defaults replace it,
            // so Get never returns null.
            if (serializerResult == null)
            {
                serializerResult = new ImageGeneratorOptions();
            }

            return serializerResult;
        }

        public void Persist(ImageGeneratorOptions options)
        {
            ApplicationData.SerializeXmlWithPath(options, GetFullPath());
        }

        private string GetFullPath()
        {
            return Path.Combine(_path, "RebarImageConfiguration.xml");
        }
    }
}
