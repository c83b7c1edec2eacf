/*
 * Generic fluent builder for popup dialog links. Each subclass passes itself as TBuilder, so every
 * base setter returns the derived builder and its own setters can follow in the same chain.
 */
using System.Windows.Input;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Builds a popup dialog link: each setter writes to Instance and returns the builder, Build returns the link.
    /// </summary>
    public abstract class PopupDialogVMLinkBuilder<TBuilder, TLink>
        where TBuilder : PopupDialogVMLinkBuilder<TBuilder, TLink>
        where TLink : BasePopupDialogVMLink, new()
    {
        /// <summary>
        /// Each builder creates one link. Build returns this same instance, so setter calls made
        /// after Build still change it.
        /// </summary>
        protected TLink Instance { get; } = new TLink();

        public TBuilder SetPositiveButtonText(string text)
        {
            Instance.PositiveButtonText = text;

            // The cast succeeds only when the subclass names itself as TBuilder.
            return (TBuilder)this;
        }

        public TBuilder SetPositiveButtonCommand(ICommand command)
        {
            Instance.PositiveButtonCommand = command;

            return (TBuilder)this;
        }

        public TBuilder SetNegativeButtonText(string text)
        {
            Instance.NegativeButtonText = text;

            return (TBuilder)this;
        }

        public TBuilder SetNegativeButtonCommand(ICommand command)
        {
            Instance.NegativeButtonCommand = command;

            return (TBuilder)this;
        }

        public TLink Build() => Instance;
    }
}
