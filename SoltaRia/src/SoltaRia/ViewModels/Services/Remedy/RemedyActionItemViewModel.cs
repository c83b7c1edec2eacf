/*
 * Wraps a RemedyAction for a list row; ActionTapCommand is not set by the constructor and stays
 * null until assigned.
 */
using System.Windows.Input;
using SoltaRia.Definitions.Models;

namespace SoltaRia.ViewModels.Services.Remedy
{
    public class RemedyActionItemViewModel
    {
        public RemedyAction Action { get; }

        public ICommand ActionTapCommand { get; set; }

        public RemedyActionItemViewModel(RemedyAction action)
        {
            Action = action;
        }
    }
}
