using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Exposes the model's properties by name and tells bound views when one is set.
    /// </summary>
    public class ModelWrapper<T> : INotifyPropertyChanged
    {
        public ModelWrapper(T model)
        {
            Model = model;
        }

        public T Model { get; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected TValue GetValue<TValue>([CallerMemberName] string propertyName = null)
        {
            return (TValue)typeof(T).GetProperty(propertyName).GetValue(Model);
        }

        protected void SetValue<TValue>(TValue value, [CallerMemberName] string propertyName = null)
        {
            typeof(T).GetProperty(propertyName).SetValue(Model, value);
            OnPropertyChanged(propertyName);
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
