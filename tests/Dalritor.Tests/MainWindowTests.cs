using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dalritor.Theme.Controls;
using Xunit;

namespace Dalritor.Tests
{
    public class MainWindowTests
    {
        internal static FormMain ShowMain()
        {
            var form = new FormMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static bool RailShows(FormMain form, string key) => form.Controls.OfType<NavRail>().Single().Controls[key].Visible;

        [Fact]
        public void TitleAndRailFollowTheSignedInUser()
        {
            Db.SignInAdministrator();
            using (var settings = new DialogSettings())
            {
                Ui.Set(settings, "clinicNameTextBox", "Smile Clinic");
                Ui.Click(settings, "acceptButton_Click");
            }
            Preferences.Set("license.first_start", DateTime.Today.AddDays(170).ToString("yyyy-MM-dd"));
            using (var form = ShowMain())
            {
                var rail = form.Controls.OfType<NavRail>().Single();
                rail.Compact = true;
                var chip = rail.Controls.OfType<Label>().Single();
                Assert.True(chip.Visible);
                Assert.Contains("Trial — 30 days remaining", chip.Text);
                Assert.StartsWith("Logged in as: Administrator, Smile Clinic", form.Text);
                Assert.True(RailShows(form, "financial"));
                Assert.True(RailShows(form, "management"));
                Assert.True(RailShows(form, "settings"));
                Assert.True(RailShows(form, "agenda"));
            }

            int groupId = (int)Db.Scalar("INSERT INTO `user_groups` (`description`) VALUES ('Front desk')");
            int userId = (int)Db.Scalar("INSERT INTO `users` (`name`, `username`, `user_group_id`) VALUES ('Desk', 'desk', ?p0)", groupId);
            Program.User = new User(userId, "Desk", "", true, false, false, "desk");
            using (var form = ShowMain())
            {
                Assert.False(RailShows(form, "financial"));
                Assert.False(RailShows(form, "management"));
                Assert.False(RailShows(form, "settings"));
            }
            Preferences.Set("license.first_start", "soon");
            Assert.Equal(0, LicenseManager.TrialDaysRemaining());
        }

        private class Service : IService
        {
            public int Started, Stopped;
            public void Start() => Started++;
            public void Stop() => Stopped++;
        }

        [Fact]
        public void ServicesFromTheFilterStartWithTheWindowAndStopWhenItCloses()
        {
            Db.SignInAdministrator();
            var service = new Service();
            Plugin.AddFilter<List<IService>>("get_services", list => { list.Add(service); return list; });
            Plugin.AddFilter<List<IService>>("get_services", list => { list.Add(null); return list; });
            var form = ShowMain();
            Assert.Equal(1, service.Started);
            var unsaved = new Form { MdiParent = form };
            unsaved.FormClosing += (s, e) => e.Cancel = true;
            unsaved.Show();
            form.Close();
            Assert.Equal(0, service.Stopped);
            unsaved.Dispose();
            form.Close();
            Assert.Equal(1, service.Stopped);
        }

        [Fact]
        public void ActionsRunByNameAndAnUnknownNameDoesNothing()
        {
            object[] received = null;
            Plugin.RegisterAction("test_action", args => received = args);
            Plugin.DoAction("test_action", 7, "x");
            Assert.Equal(new object[] { 7, "x" }, received);
            Plugin.DoAction("no_such_action", 1);
        }

        [Fact]
        public void FullScreenIsKeptAcrossStarts()
        {
            Db.SignInAdministrator();
            try
            {
                using (var form = ShowMain())
                {
                    Ui.Click(form, "ToggleFullScreen", new object[0]);
                    Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                }
                using (var form = ShowMain())
                {
                    Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                    Ui.Click(form, "ToggleFullScreen", new object[0]);
                }
                Assert.False(FullScreen.IsPersisted());
            }
            finally
            {
                FullScreen.Persist(false);
            }
        }

        [Fact]
        public void UpdateCheckComparesThePublishedVersionWithTheRunningOne()
        {
            string address = UpdateChecker.Address;
            string newer = Path.GetTempFileName();
            try
            {
                Assert.Null(UpdateChecker.NewerVersion());
                File.WriteAllText(newer, "99.1\n");
                UpdateChecker.Address = newer;
                Assert.Equal(new Version(99, 1), UpdateChecker.NewerVersion());
            }
            finally
            {
                UpdateChecker.Address = address;
                File.Delete(newer);
            }
        }

        [Fact]
        public void NavigationKeepsPagesAndActionsInOrder()
        {
            var navigation = new FormNavigation();
            var page = navigation.Add("Agenda", new UserControl());
            var action = navigation.Add("Refresh", () => { });
            navigation.Add((FormNavigationItem)null);
            Assert.Equal(FormNavigationItemType.Page, page.Type);
            Assert.Equal(FormNavigationItemType.Action, action.Type);
            Assert.Equal(new[] { page, action, null }, navigation.ToArray());
        }
    }
}
