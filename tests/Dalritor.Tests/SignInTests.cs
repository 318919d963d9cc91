/*
 * Drives the sign-in dialog and the user switch dialog through their designer controls and click
 * handlers, then checks Program.User. Each test resets or sets Program.User first because it is
 * shared static state.
 */
using System.Windows.Forms;
using Xunit;

namespace Dalritor.Tests
{
    public class SignInTests
    {
        /// <summary>
        /// Overrides Error to keep the last message in a field, so a failed sign-in can be asserted
        /// on.
        /// </summary>
        private class Login : FormLogin
        {
            public string Message;
            protected override void Error(string message, Control control = null) => Message = message;
        }

        [Fact]
        public void SeededAdministratorSignsIn()
        {
            // Cleared first so a user left over from an earlier test cannot satisfy the
            // assertions.
            Program.User = null;
            using (var form = new Login())
            {
                Ui.Set(form, "userNameTextBox", "admin");
                Ui.Set(form, "passwordTextBox", "admin");
                Ui.Click(form, "acceptButton_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(Db.AdministratorId, Program.User.Id);
            Assert.True(Program.User.Administrator);
        }

        /// <summary>
        /// The upper-case and trailing-space cases show the password must match exactly, with no
        /// case folding or trimming.
        /// </summary>
        [Theory]
        [InlineData("wrong")]
        [InlineData("ADMIN")]
        [InlineData("admin  ")]
        public void WrongPasswordShowsAnErrorAndKeepsTheDialogOpen(string password)
        {
            Program.User = null;
            using (var form = new Login())
            {
                Ui.Set(form, "userNameTextBox", "admin");
                Ui.Set(form, "passwordTextBox", password);
                Ui.Click(form, "acceptButton_Click");
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.NotNull(form.Message);
            }
            Assert.Null(Program.User);
        }

        [Fact]
        public void SwitchingUserMakesTheChosenUserCurrentAndLetsThemSwitchBack()
        {
            // The switch starts from a signed-in administrator, and the final assertions expect
            // the chosen user to carry IsAdminLoggedAsUser while not being an administrator.
            Db.SignInAdministrator();
            int id = (int)Db.Scalar("INSERT INTO `users` (`name`, `username`, `password`, `user_group_id`) VALUES ('Assistant Switch', 'switch', 'x', 1)");
            using (var dialog = new Dalritor.Forms.DialogSelectUser())
            {
                var list = Ui.Get<ListBox>(dialog, "usersListBox");
                // Items are User objects, so the new row is found by the id that Db.Scalar
                // returned from the insert.
                foreach (User user in list.Items)
                    if (user.Id == id)
                        list.SelectedItem = user;
                Ui.Click(dialog, "acceptButton_Click");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            Assert.Equal(id, Program.User.Id);
            Assert.False(Program.User.Administrator);
            Assert.True(Program.User.IsAdminLoggedAsUser);
        }
    }
}
