/*
 * Holds one view position's dimensioning settings for binding and XML storage: whether to create
 * dimensions there, whether to join dimensions between positions, and a localized display label.
 * Only CreateDimensions notifies listeners when it changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using RalraTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using RalraTra.Revit.FramingExtensions4D.Annotations;
using Ac.Mui;

namespace RalraTra.Revit.FramingExtensions4D
{
    public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
    {
        public DimensionElementsInViewPosition Position;
        private bool _createDimensions;

        public bool CreateDimensions
        {
            get { return _createDimensions; }

            set
            {
                _createDimensions = value;
                // Fires on every set, even when the value is unchanged; CallerMemberName passes
                // "CreateDimensions" as the property name.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This is an auto-property, so changing it raises no PropertyChanged and bound views are
        /// not told.
        /// </summary>
        public bool JoinDimensionsBetweenPositions { get; set; }

        /// <summary>
        /// Excluded from XML because it is computed from Position and the current localization.
        /// </summary>
        [XmlIgnore]
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                switch (Position)
                {
                    case DimensionElementsInViewPosition.Front:
                        return Localization.GetString("labelFrontElementsInView");
                    case DimensionElementsInViewPosition.Back:
                        return Localization.GetString("labelBackElementsInView");
                    case DimensionElementsInViewPosition.Side:
                        return Localization.GetString("labelSideElementsInView");
                    default:
                        // Positions without a label key show their enum member name.
                        return Position.ToString();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
