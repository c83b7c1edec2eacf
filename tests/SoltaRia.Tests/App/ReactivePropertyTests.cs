/*
 * Checks that WidgetFooterViewModel.Label raises PropertyChanged with its own name on a change and
 * keeps the value.
 */
using System.Collections.Generic;
using SoltaRia.ViewModels.Widgets;
using Xunit;

namespace SoltaRia.Tests.App
{
    public class ReactivePropertyTests
    {
        [Fact]
        public void ReactiveProperty_OfAnAppViewModel_RaisesPropertyChangedOncePerChange()
        {
            var viewModel = new WidgetFooterViewModel();
            var changed = new List<string>();
            viewModel.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

            viewModel.Label = "Все сотрудники";
            // Assigning the same value again must raise nothing, so the recorded list holds one
            // name, not two.
            viewModel.Label = "Все сотрудники";

            Assert.Equal(new[] { nameof(WidgetFooterViewModel.Label) }, changed);
            Assert.Equal("Все сотрудники", viewModel.Label);
        }
    }
}
