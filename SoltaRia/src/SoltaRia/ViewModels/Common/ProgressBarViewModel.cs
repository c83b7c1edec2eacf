/*
 * Tracks a count against a fixed total and exposes the fraction done; setting Count raises change
 * notices for both Count and Progress.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public class ProgressBarViewModel : BaseViewModel
    {
        private int _count;

        public ProgressBarViewModel(int countAll)
        {
            CountAll = countAll;
        }

        /// <summary>
        /// A total of zero yields 0 instead of dividing by zero; for example, 3 of 4 gives 0.75. No
        /// clamp is applied, so a Count above CountAll gives more than 1.
        /// </summary>
        public double Progress => CountAll == 0 ? 0 : (double)Count / CountAll;
        public int CountAll { get; }
        public int Count
        {
            get => _count;
            set
            {
                _count = value;
                OnPropertyChanged(nameof(Count));
                OnPropertyChanged(nameof(Progress));
            }
        }
    }
}
