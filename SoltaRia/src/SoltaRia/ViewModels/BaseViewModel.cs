/*
 * Base view model that adds a command to focus a view element on the main thread, no-op
 * preparation hooks for subclasses, and validation driven by data-annotation attributes. Reading
 * IsValid reruns validation and replaces ValidationResult with the messages it finds.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels
{
    public abstract class BaseViewModel : NotifyPropertyChanged
    {
        public ICommand FocusVisualElementCommand { get; set; }

        public BaseViewModel()
        {
            FocusVisualElementCommand = new Command<VisualElement>((VisualElement visualElement) =>
            {
                // A null element is ignored, because of the null-conditional call.
                Device.BeginInvokeOnMainThread(() => visualElement?.Focus());
            });
        }

        /// <summary>
        /// Each read revalidates; the property is not cached.
        /// </summary>
        public virtual bool IsValid => Validate(this);

        /// <summary>
        /// Null until the first validation, then replaced on every run.
        /// </summary>
        public List<ValidationResult> ValidationResult { get; private set; }
        
        public virtual void Prepare(object parameter) { }

        public virtual Task PrepareAsync(object parameter) { return Task.CompletedTask; }

        protected bool Validate(object @object)
        {
            ValidationResult = new List<ValidationResult>();

            var context = new ValidationContext(@object, null, null);

            // Passing true checks every validation attribute, not only Required.
            return System.ComponentModel.DataAnnotations.Validator.TryValidateObject(@object, context, ValidationResult, true);
        }
    }
}
