/*
 * Base for tree tabs that show an inner 2D preview image and an outer 3D preview image, and swap
 * both while the mouse is over a group caption. A derived constructor sets BaseImagePath and
 * BaseImageName, then calls SetDefaultImages. Each image path is built from the folder returned by
 * GetBaseImagePath, the base name, a 2D or 3D marker and an optional suffix. MouseEnterCommand
 * applies the suffixes carried by a UiGroupCaption, and MouseLeaveCommand restores the defaults.
 */
using System;
using System.Windows.Input;
using RalraTra.CommonControls.UI.TreeConfiguration.Classes;
using RalraTra.Wpf.Extensions.Base;
using RalraTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        /// <summary>
        /// Should be overriden in derived class
        /// </summary>
        public string BaseImagePath = "";
        /// <summary>
        /// Appended straight after the folder with no separator added, so BaseImagePath must end
        /// with one, as every derived path here does.
        /// </summary>
        public string BaseImageName = "";

        public int SelectedTypeTabIndex { get; set; }

        /// <summary>
        /// Mouse enter handler
        /// </summary>
        private ICommand _mouseEnterCommand;
        /// <summary>
        /// Mouse leave handler
        /// </summary>
        private ICommand _mouseLeaveCommand;

        public MouseMoveChangeImageTabBase() : base()
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {

        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        /// <summary>
        /// Sets the outer image, then the inner image, to their plain names. For example, with a
        /// wood host and no steel tool, base name CNC_Nailing_Tab1 gives
        /// "...\Tabs\CNC\CNC_Nailing_Tab1_2D.png" as the inner image and "..._3D.png" as the outer
        /// one.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        private void SetSecondaryImage(string parameter)
        {
            // A blank or whitespace suffix falls back to the plain 3D image; otherwise suffix "A"
            // gives "<folder><name>_3D_A.png". SetPrimaryImage does the same for the inner image
            // with "_2D".
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Rewrites the image root inside BaseImagePath according to the global host type and tool.
        /// It is evaluated again on every image change, so the images follow whatever state holds
        /// at that moment.
        /// </summary>
        private string GetBaseImagePath()
        {
            string oldImageString = @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images";
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                oldImageString =  @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images";
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FrameHostTypeEnum.Wood)
                {
                    // Non-wood host: the steel tool picks ImagesFloorMetal, otherwise
                    // ImagesFloorWood. Replace leaves the path unchanged if it lacks the root
                    // string.
                    return GLOBAL_STATE.IsSteelTool()
                        ? BaseImagePath.Replace(oldImageString,@"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal")
                        : BaseImagePath.Replace(oldImageString,@"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood");
                }

                return GLOBAL_STATE.IsSteelTool() ?
                        BaseImagePath.Replace(oldImageString, @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM") : BaseImagePath;
            }
            else
            {
                // Same choice for the ordinary root. For example, with a wood host and the steel
                // tool, "...Resources\Images\Tabs\CNC\" becomes "...Resources\ImagesM\Tabs\CNC\".
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FrameHostTypeEnum.Wood)
                {
                    return GLOBAL_STATE.IsSteelTool()
                        ? BaseImagePath.Replace(oldImageString, @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal")
                        : BaseImagePath.Replace(oldImageString, @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood");
                }
                return GLOBAL_STATE.IsSteelTool() ?
                        BaseImagePath.Replace(oldImageString, @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM") : BaseImagePath;
            }
        }

        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }

        /// <summary>
        /// Main Maed Enter Handler for Tab User Control UI
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ICommand MouseEnterCommand
        {
            // The command is created on first read and then kept. The setter lets a caller replace
            // it, and XmlIgnore keeps it out of XML serialization.
            get { return _mouseEnterCommand ?? (_mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param))); }
            set { _mouseEnterCommand = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get { return _mouseLeaveCommand ?? (_mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param))); }
            set { _mouseLeaveCommand = value; }
        }

        private void MouseEnter(object param)
        {
            // Any exception raised while building or assigning the paths is caught and dropped, so
            // the tab keeps the images it had before.
            try
            {
                // Only a UiGroupCaption argument changes anything; null or any other type leaves
                // the current images in place.
                if (param != null)
                {
                    var groupCaption = param as UiGroupCaption;
                    if (groupCaption != null)
                    {
                        // Each image is handled on its own, so a caption with only a secondary
                        // image still resets the inner image to its default.
                        if (!string.IsNullOrWhiteSpace(groupCaption.DisplayImage))
                        {
                            SetPrimaryImage(groupCaption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(groupCaption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(groupCaption.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                //ignore
            }
        }

        private void MouseLeave(object param)
        {
            // The argument is ignored; leaving always restores both default images.
            SetDefaultImages();
        }
    }
}
