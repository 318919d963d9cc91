/*
 * Adds a task through the task list form and marks it done. It then checks that the task is gone
 * both from that form and from a freshly opened one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dalritor.Forms;
using Xunit;

namespace Dalritor.Tests
{
    public class TaskTests
    {
        private static ListView Tasks(FormTaskList form) => Ui.Get<ListView>(form, "tasksListView");

        [Fact]
        public void AddedTaskShowsUntilItIsMarkedDone()
        {
            // The GUID suffix keeps the description unique in the shared test database, so Single
            // matches exactly this task.
            string description = "Call lab " + Guid.NewGuid().ToString("N");
            using (var form = new FormTaskList())
            {
                form.Show();
                Ui.Set(form, "descriptionTextBox", description);
                Ui.Get<DateTimePicker>(form, "dueDateTimePicker").Value = DateTime.Today.AddDays(1);
                Ui.Click(form, "addButton_Click");
                var item = Tasks(form).Items.Cast<ListViewItem>().Single(i => i.Text == description);
                // The second column shows the due date in short date format.
                Assert.Equal(DateTime.Today.AddDays(1).ToShortDateString(), item.SubItems[1].Text);

                item.Selected = true;
                Ui.Click(form, "doneButton_Click");
                Assert.DoesNotContain(Tasks(form).Items.Cast<ListViewItem>(), i => i.Text == description);
            }
            // A new form rebuilds its list from storage, so this shows the done state was saved
            // and not just removed from the view.
            using (var form = new FormTaskList())
                Assert.DoesNotContain(Tasks(form).Items.Cast<ListViewItem>(), i => i.Text == description);
        }
    }
}
