/*
 * Wraps a model and forwards each property read or write to the model's property of the same name
 * by reflection. A write raises PropertyChanged afterwards, so a wrapper property only needs to
 * call GetValue or SetValue.
 */
using System.Runtime.CompilerServices;
using RalraTra.Wpf.Extensions.Base;

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Exposes the model's properties by name and tells bound views when one is set.
    /// </summary>
    public class ModelWrapper<T> : NotifyPropertyChangedBase
    {
        public ModelWrapper(T model)
        {
            Model = model;
        }

        public T Model { get; }

        protected TValue GetValue<TValue>([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName supplies the wrapper property's name, which is then looked up on T.
            // If T has no public property by that name, GetProperty returns null and this line
            // throws. If the stored type differs from TValue, the cast throws.
            return (TValue)typeof(T).GetProperty(propertyName).GetValue(Model);
        }

        protected void SetValue<TValue>(TValue value, [CallerMemberName] string propertyName = null)
        {
            typeof(T).GetProperty(propertyName).SetValue(Model, value);
            // This is raised on every write, even when the value is unchanged, unlike SetProperty
            // in the base class.
            OnPropertyChanged(propertyName);
        }
    }
}
