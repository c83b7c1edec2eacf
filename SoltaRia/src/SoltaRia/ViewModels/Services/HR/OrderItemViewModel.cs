/*
 * Abstract base for HR order list items, holding a raw Date and Status and exposing the date as
 * culture-formatted text.
 */
using System;
using TalvoNex.Core.Definitions;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.HR
{
    public abstract class OrderItemViewModel : BaseViewModel
    {
        public DateTime Date { get; set; }

        public string RegistrationDate => Date.ToString("dd MMMM yyyy, HH:mm", DefaultSettings.CurrentCultureInfo);

        public string Status { get; set; }
    }
}
