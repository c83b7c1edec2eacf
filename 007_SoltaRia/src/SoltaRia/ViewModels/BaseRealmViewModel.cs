using Realms;
using System.ComponentModel;

namespace SoltaRia.ViewModels
{
    /// <summary>
    /// Forwards every change notification of the stored record as this view model's own, using the
    /// same property name.
    /// </summary>
    public abstract class BaseRealmViewModel<TModel> : BaseViewModel where TModel : RealmObject
    {
        private readonly TModel _source;

        public BaseRealmViewModel(TModel source)
        {
            _source = source;

            _source.PropertyChanged += RealmObjectPropertyChanged;
        }

        /// <summary>
        /// The handler is removed only at finalization; while the record holds the handler, this
        /// view model stays reachable from it.
        /// </summary>
        ~BaseRealmViewModel()
        {
            _source.PropertyChanged -= RealmObjectPropertyChanged;
        }

        protected TModel Source => _source;

        private void RealmObjectPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            OnPropertyChanged(args.PropertyName);
        }
    }
}
