using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SoltaRia.ViewModels.Services.NewRequest;

namespace SoltaRia.Definitions.Models
{
    /// <summary>
    /// A help desk request template as HdNewRequestTemplateBuilder builds it: the template, the requester, all
    /// template fields and the fields currently shown.
    /// </summary>
    public class NewRequestTemplateModel
    {
        public DataModel.HelpDesk.Value TemplateDetails { get; set; }

        public DataModel.Directory2.UserModel CurrentUser { get; set; }

        /// <summary>
        /// The fields shown on the page, in display order.
        /// </summary>
        public ObservableCollection<FieldItemViewModel> FieldsCollection { get; } = new ObservableCollection<FieldItemViewModel>();

        /// <summary>
        /// Every field of the template, shown or not.
        /// </summary>
        public IEnumerable<FieldItemViewModel> AllFieldsCollection { get; set; } = new List<FieldItemViewModel>();

        public bool TemplateHasComment => !string.IsNullOrWhiteSpace(TemplateDetails?.Comment);

        /// <summary>
        /// A request can be created from any template that is not archived.
        /// </summary>
        public bool TemplateHasCreateRequestButton => TemplateDetails != null && TemplateDetails.IsArchive != true;

        /// <summary>
        /// Shown by a field with no value.
        /// </summary>
        public string EmptyFieldPlaceholder { get; } = "Не выбрано";

        /// <summary>
        /// Fills fields from name-value pairs (for example a scanned link's query string); a pair whose name
        /// matches no field name is skipped.
        /// </summary>
        public void TrySetFields(IDictionary<string, string> values)
        {
            if (values is null)
                return;

            foreach (var pair in values)
            {
                var field = AllFieldsCollection?.FirstOrDefault(item =>
                    string.Equals(item.Field?.Field?.Name, pair.Key, StringComparison.OrdinalIgnoreCase));

                if (field != null)
                    field.FieldValue = pair.Value;
            }
        }
    }
}
