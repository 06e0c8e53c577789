/*
 * Holds one miter end lengthening as a Revit plane plus a lengthen type, with optional serialized
 * settings created on the first SetSetting call and stored by key.
 */
using Autodesk.Revit.DB;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        public AdditionalSerializableSettingsBase Settings { get; set; }
        public EndLengthenType LengthenType;
        public readonly Plane Plane;
        
        /// <summary>
        /// Without an explicit type, the lengthen type is AutoCalculatedFromProfile.
        /// </summary>
        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }
        
        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }

        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            // Always returns a new instance whose plane is shifted along the normal: origin
            // (0,0,0), normal (1,0,0) and distance 2 give a plane through (2,0,0), marked
            // ExternallyLengthenedByOtherElements.
            return new EndLengthen(normal, origin + normal * distance, EndLengthenType.ExternallyLengthenedByOtherElements);
        }
        public void SetSetting<T>(string key, T value)
        {
            // Settings stays null until the first key is set.
            if (this.Settings == null)
            {
                this.Settings = new AdditionalSerializableSettingsBase();
            }
            this.Settings.SetSerializedSetting(key, value);
        }
    }
}
