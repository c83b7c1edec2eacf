// Stand-in for Realms.RealmObject (Realm package, not served here).
using System.ComponentModel;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Realms
{
    /// <summary>
    /// Base of the stored classes. Its public auto-properties are what the store keeps; properties with their own
    /// bodies are not stored. After each committed write a managed object raises PropertyChanged for every stored
    /// property that changed, on the synchronization context of its first subscriber.
    /// </summary>
    public abstract class RealmObject : INotifyPropertyChanged
    {
        private PropertyChangedEventHandler _propertyChanged;
        private SynchronizationContext _context;

        /// <summary>
        /// The realm that manages this object; null while it is not stored.
        /// </summary>
        public Realm Realm { get; internal set; }

        public bool IsManaged => Realm != null;

        /// <summary>
        /// Stored values as last seen by a commit; kept only while someone listens.
        /// </summary>
        internal JObject Snapshot { get; set; }

        internal bool HasListeners => _propertyChanged != null;

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                lock (this)
                {
                    _context ??= SynchronizationContext.Current;
                    _propertyChanged += value;
                    if (Snapshot == null && IsManaged)
                    {
                        Snapshot = RealmStore.TakeSnapshot(this);
                    }
                }
            }
            remove
            {
                lock (this)
                {
                    _propertyChanged -= value;
                }
            }
        }

        internal void RaisePropertyChanged(string propertyName)
        {
            var handler = _propertyChanged;
            var context = _context;
            if (handler == null)
            {
                return;
            }

            if (context != null && context != SynchronizationContext.Current)
            {
                context.Post(_ => handler(this, new PropertyChangedEventArgs(propertyName)), null);
            }
            else
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
