/*
 * Checks that the date-time format dialog, given the stored pattern "yyyy-MM-dd HH", shows it as
 * the combo box's selected item, and that checking the time box and clicking OK reports that same
 * pattern with UseTime on.
 */
using System.Windows.Forms;
using JalviVan.Objects.Editors;
using Xunit;

namespace RenreRo.Tests
{
    public class DateTimeFormatTests
    {
        [Fact]
        public void StoredPatternMissingFromListIsAddedSelectedAndKeptOnOk()
        {
            using (var form = new frmDateTimeFormat { Format = "yyyy-MM-dd HH" })
            {
                form.Show();
                var combo = Ui.Find<ComboBox>(form, "cmb_DateFormat");
                Assert.Equal("yyyy-MM-dd HH", combo.SelectedItem);
                // The time box is set just before OK, so the final UseTime assert checks the value
                // taken from this box.
                Ui.Find<CheckBox>(form, "check_time").Checked = true;
                Ui.Find<Button>(form, "btOk").PerformClick();
                Assert.Equal("yyyy-MM-dd HH", form.Format);
                Assert.True(form.UseTime);
            }
        }
    }
}
