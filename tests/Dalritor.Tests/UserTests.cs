/*
 * Drives the user dialog through its properties and accept handler, with Error overridden to
 * record the message and the control it names. It round-trips users through
 * DialogSettings.SaveUser and LoadUser. The tests cover the order of the input checks and the rule
 * that a login may be reused only by the user who owns it. They also cover the guards against
 * demoting or deactivating yourself or the last active administrator.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Dalritor.Tests
{
    public class UserTests
    {
        /// <summary>
        /// Keeps the last Error message and its control, so tests can check both the text and which
        /// field gets focus.
        /// </summary>
        private class UserDialog : DialogUser
        {
            public string Message;
            public Control Focused;
            protected override void Error(string message, Control control = null)
            {
                Message = message;
                Focused = control;
            }
        }

        /// <summary>
        /// Returns the new user's id, which Db.Scalar takes from the insert's last inserted id.
        /// </summary>
        private static int AddUser(string name, string username, bool administrator = false) =>
            (int)Db.Scalar("INSERT INTO `users` (`name`, `username`, `password`, `user_group_id`, `administrator`) VALUES (?p0, ?p1, 'pw', 1, ?p2)", name, username, administrator);

        [Fact]
        public void NewAndEditedUsersAreSavedWithEveryField()
        {
            Db.SignInAdministrator();
            int id;
            using (var dialog = new UserDialog())
            {
                // Each text box's MaxLength must equal the users column length read from
                // information_schema, so the form never accepts more than the column holds.
                foreach (var column in new[] { "name", "username", "password", "code", "specialization", "phone", "email", "address" })
                    Assert.Equal(Convert.ToInt32(Db.Scalar("SELECT CHARACTER_MAXIMUM_LENGTH FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'users' AND COLUMN_NAME = ?p0", column)), Ui.Get<TextBox>(dialog, column + "TextBox").MaxLength);
                dialog.FullName = "Dr. Bakker";
                dialog.UserName = "bakker";
                // Leading and trailing spaces are kept: the stored password and the later sign-in
                // both use them unchanged.
                dialog.Password = " secret ";
                dialog.Code = "B1";
                dialog.Email = "bakker@example.org";
                dialog.Provider = true;
                Ui.Click(dialog, "acceptButton_Click");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                // SaveUser returns the id. Saving the loaded user again returns the same id, so an
                // edit updates the row rather than adding one.
                id = DialogSettings.SaveUser(dialog);
            }
            using (var dialog = new UserDialog())
            {
                DialogSettings.LoadUser(dialog, id);
                Assert.Equal("bakker@example.org", dialog.Email);
                Assert.True(dialog.Provider);
                dialog.Phone = "020-1234567";
                Ui.Click(dialog, "acceptButton_Click");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(id, DialogSettings.SaveUser(dialog));
            }
            Assert.Equal("020-1234567", Db.Scalar("SELECT `phone` FROM `users` WHERE `id` = ?p0", id));
            Assert.Equal(" secret ", Db.Scalar("SELECT `password` FROM `users` WHERE `id` = ?p0", id));

            // Signs out and back in as the new user to show the saved password works for login.
            Program.User = null;
            using (var login = new FormLogin())
            {
                Ui.Set(login, "userNameTextBox", "bakker");
                Ui.Set(login, "passwordTextBox", " secret ");
                Ui.Click(login, "acceptButton_Click");
            }
            Assert.Equal(id, Program.User.Id);
        }

        [Fact]
        public void ChecksRunInOrderAndALoginMayOnlyBeKeptByItsOwnUser()
        {
            Db.SignInAdministrator();
            int other = AddUser("Taken Login", "taken");
            using (var dialog = new UserDialog())
            {
                // The checks fire one per accept in a fixed order: full name, login, whether
                // another user has taken the login (named in the message), then group.
                Ui.Click(dialog, "acceptButton_Click");
                Assert.Equal(Strings.user_name_not_specified, dialog.Message);
                Assert.Same(Ui.Get<TextBox>(dialog, "nameTextBox"), dialog.Focused);

                dialog.FullName = "Someone";
                Ui.Click(dialog, "acceptButton_Click");
                Assert.Equal(Strings.user_username_not_specified, dialog.Message);

                dialog.UserName = "taken";
                Ui.Click(dialog, "acceptButton_Click");
                Assert.Equal(string.Format(Strings.user_username_taken, "Taken Login"), dialog.Message);

                // Making the dialog edit the user who owns the login lets that login pass, so the
                // group check is reached next.
                dialog.UserId = other;
                Ui.Get<ComboBox>(dialog, "userGroupComboBox").SelectedIndex = -1;
                Ui.Click(dialog, "acceptButton_Click");
                Assert.Equal(Strings.user_group_not_specified, dialog.Message);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
            }
        }

        [Fact]
        public void NeitherYouNorTheOnlyActiveAdministratorCanBeDemotedOrDeactivated()
        {
            Db.SignInAdministrator();
            using (var dialog = new UserDialog())
            {
                DialogSettings.LoadUser(dialog, Db.AdministratorId);
                // Setting these properties runs the guards at once: the message is raised and the
                // value goes back to true.
                dialog.Administrator = false;
                Assert.Equal(Strings.user_unable_to_demote_self, dialog.Message);
                Assert.True(dialog.Administrator);
                dialog.Active = false;
                Assert.Equal(Strings.user_unable_to_deactivate_self, dialog.Message);
                Assert.True(dialog.Active);
            }

            // Deactivates every other administrator, leaving the seeded one as the only active
            // administrator.
            Db.Scalar("UPDATE `users` SET `active` = 0 WHERE `administrator` = 1 AND `id` <> ?p0", Db.AdministratorId);
            int helper = AddUser("Helper", "helper-admin");
            // Signs in as a different user, so the self guards no longer apply and the
            // last-administrator guards take over.
            Program.User = new User(helper, "Helper", "", true, false, false, "helper-admin");
            using (var dialog = new UserDialog())
            {
                DialogSettings.LoadUser(dialog, Db.AdministratorId);
                dialog.Administrator = false;
                Assert.Equal(Strings.user_unable_to_demote, dialog.Message);
                Assert.True(dialog.Administrator);
                dialog.Active = false;
                Assert.Equal(Strings.user_unable_to_deactivate, dialog.Message);
                Assert.True(dialog.Active);
            }
        }
    }
}
