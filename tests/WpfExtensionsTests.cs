/*
 * Subclasses NotifyDataErrorInfoBase to reach its protected error table and ClearErrors, then
 * checks the per-field error lists, HasErrors, the empty answer for unknown or null fields, and
 * the ErrorsChanged events that clearing raises.
 */
using System.Collections.Generic;
using System.Linq;
using FenvoMex.Wpf.Extensions.ValidationBase;
using Xunit;

namespace FenvoMex.Tests
{
    public class WpfExtensionsTests
    {
        private class Validated : NotifyDataErrorInfoBase
        {
            public void SetErrors(string field, params string[] messages) => Errors[field] = messages.ToList();

            public void Clear() => ClearErrors();
        }

        [Fact]
        public void NotifyDataErrorInfoBase_ReportsAndClearsErrorsPerField()
        {
            var model = new Validated();
            Assert.Empty(model.GetErrors(null));
            Assert.False(model.HasErrors);

            model.SetErrors("Name", "required", "too short");
            model.SetErrors("Size", "negative");
            Assert.True(model.HasErrors);
            Assert.Equal(new[] { "required", "too short" }, model.GetErrors("Name").Cast<string>());
            Assert.Empty(model.GetErrors("Unknown"));

            var raised = new List<string>();
            model.ErrorsChanged += (sender, e) =>
            {
                // Each field's errors must already be gone when its event is raised.
                Assert.Empty(model.GetErrors(e.PropertyName));
                raised.Add(e.PropertyName);
            };
            model.Clear();

            // Sorting the names accepts any raising order; each field with errors is reported
            // once.
            Assert.Equal(new[] { "Name", "Size" }, raised.OrderBy(n => n));
            Assert.False(model.HasErrors);
        }
    }
}
