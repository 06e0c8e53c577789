/*
 * Describes one configurable view entry: dimensioning and tagging templates, view template and
 * view type, name, number, layer type, selection state and the document it is bound to, with
 * validation through IDataErrorInfo and its own change event.
 */
using RalraTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using RalraTra.Revit.FramingExtensions4D.Classes.WorkShop.CustomViews;
using RalraTra.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using RalraTra.Revit.FramingExtensions4D.Frame.Layers;
using Autodesk.Revit.DB;
using System.ComponentModel;

namespace RalraTra.Revit.FramingExtensions4D.Classes.WorkShop.SmartViews
{
  public interface IViewConfigItem : IDataErrorInfo
  {
    DimensioningConfigItem DimensioningTemplate { get; set; }

    DimensioningConfigItem DimensioningTemplateUnitDependent { get; set; }

    RevitAssemblyViewType AssemblieViewType { get; set; }

    bool CreateFreeView { get; set; }

    AssemblyViewViewNumberId ViewNumber { get; set; }

    string ViewName { get; set; }

    ViewTemplateConfigItem ViewTemplate { get; set; }

    bool TagOtherCategories { get; }

    FrameLayerType LayerType { get; set; }

    bool IsCreateViewOrCreateFreeView();

    /// <summary>
    /// Overload that takes a WorkshopViewType, unlike the parameterless form.
    /// </summary>
    bool IsCreateViewOrCreateFreeView(WorkshopViewType workshopViewType);

    /// <summary>
    /// Returns a bool; all parameters after the name are optional.
    /// </summary>
    bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true);

    bool IsViewDimensionable();

    bool IsSelected { get; set; }

    /// <summary>
    /// Settable directly as well as through SetDoc.
    /// </summary>
    Document _doc { get; set; }

    ViewTypeConfigItem ViewTypeTemplate { get; set; }

    void SetDoc(Document doc);

    /// <summary>
    /// Declared here rather than inherited from INotifyPropertyChanged, so the interface type
    /// itself is not an INotifyPropertyChanged.
    /// </summary>
    event PropertyChangedEventHandler PropertyChanged;

    TaggingConfigItem TaggingTemplate { get; set; }

    /// <summary>
    /// Read-only, unlike its dimensioning counterpart.
    /// </summary>
    TaggingConfigItem TaggingTemplateUnitDependent { get; }
  }
}
