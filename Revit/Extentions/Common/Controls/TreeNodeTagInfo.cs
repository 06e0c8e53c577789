/*
 * Holds the Revit ids of a category, an optional family and a type, together with a preview
 * bitmap, as a mutable record of public get/set properties over private fields.
 */
using Autodesk.Revit.DB;

using System.Drawing;

namespace RalraTra.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// 节点标签信息
    /// </summary>
    public class TreeNodeTagInfo
    {
        /// <summary>
        /// Backing fields for the properties below; nothing here checks them for null.
        /// </summary>
        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        /// <summary>
        /// Starts false and is independent of the preview image; it is never set from whether the
        /// bitmap is null.
        /// </summary>
        public bool NoImage { set; get; } = false;

        /// <summary>
        /// This form leaves the family id null until it is assigned through FamilyId.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            this._categoryId = catId;
            this._typeId = typeId;

            this._previewImage = image;
        }

        /// <summary>
        /// The family id comes between category and type here, so argument order differs from the
        /// shorter constructor.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            this._categoryId = catId;
            this._typeId = typeId;
            this._familyId = famId;

            this._previewImage = image;
        }

        public ElementId TypeId
        {
            set
            {
                this._typeId = value;
            }
            get
            {
                return this._typeId;
            }
        }

        public ElementId FamilyId
        {
            set
            {
                this._familyId = value;
            }
            get
            {
                return this._familyId;
            }
        }

        /// <summary>
        /// The caller's Bitmap reference is stored and returned as is; this class never disposes
        /// it.
        /// </summary>
        public Bitmap PreviewImage
        {
            set
            {
                this._previewImage = value;
            }
            get
            {
                return this._previewImage;
            }
        }

        public ElementId CategoryId
        {
            set
            {
                this._categoryId = value;
            }
            get
            {
                return this._categoryId;
            }
        }
    }
}
