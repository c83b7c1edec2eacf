using Realms;
using System;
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

        private readonly PropertyChangedEventHandler _sourceHandler;

        public BaseRealmViewModel(TModel source)
        {
            _source = source;

            _sourceHandler = CreateWeakHandler(new WeakReference<BaseRealmViewModel<TModel>>(this));
            _source.PropertyChanged += _sourceHandler;
        }

        private static PropertyChangedEventHandler CreateWeakHandler(WeakReference<BaseRealmViewModel<TModel>> weakSelf)
        {
            return (sender, args) =>
            {
                BaseRealmViewModel<TModel> self;
                if (weakSelf.TryGetTarget(out self))
                {
                    self.RealmObjectPropertyChanged(sender, args);
                }
            };
        }

        /// <summary>
        /// The handler is removed only at finalization; the record's handler refers to this view
        /// model only weakly, so it does not keep this view model reachable.
        /// </summary>
        ~BaseRealmViewModel()
        {
            _source.PropertyChanged -= _sourceHandler;
        }

        protected TModel Source => _source;

        private void RealmObjectPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            OnPropertyChanged(args.PropertyName);
        }
    }
}
