/*
 * Sets the page's scan date limits: neither picker goes before 1 January 2000, and the till
 * picker's minimum follows the chosen from date.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.UniversalGateway
{
    public partial class UgSearchDocumentPackagesPage : ViewControls.Base.BasePage
    {
        public UgSearchDocumentPackagesPage()
        {
            InitializeComponent();
            scanFromDatePicker.MinimumDate = new DateTime(2000, 1, 1);
            // When ScannedFrom is null, TargetNullValue keeps the till picker at the same 2000
            // floor as the from picker.
            scanTillDatePicker.SetBinding(Common.SuperDatePickerView.MinimumDateProperty, new Binding("ScannedFrom", BindingMode.Default, null, null, null, null) { TargetNullValue = new DateTime(2000, 1, 1) });
        }
    }
}
