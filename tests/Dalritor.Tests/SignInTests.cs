using System.Windows.Forms;
using Xunit;

namespace Dalritor.Tests
{
    public class SignInTests
    {
        [Fact]
        public void SeededAdministratorSignsIn()
        {
            Program.User = null;
            using (var form = new FormLogin())
            {
                Ui.Set(form, "userNameTextBox", "admin");
                Ui.Set(form, "passwordTextBox", "admin");
                Ui.Click(form, "acceptButton_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.True(Program.User.Administrator);
        }
    }
}
