/*
 * Tab for CNC sheathing nailing that uses one localization key for both its caption and its group
 * box caption, and takes its images from the CNC tab folder with base name CNC_Nailing_Tab1.
 */
using RalraTra.Revit.FramingDimensioning;
using Ac.Mui;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Runs after both image fields are set, because it builds the image paths from them.
            SetDefaultImages();
        }
    }
}
